namespace RenbeZo.Helium.DB.Services
{
    /// <summary>
    /// ArtistImage is 0, so an ImageType that was never set reads as an artist image.
    /// </summary>
    public enum ImageType
    {
        /// <summary>
        /// The image in this file is an artist's image
        /// </summary>
        ArtistImage = 0,
        /// <summary>
        /// The image in this file is an album cover image
        /// </summary>
        AlbumImage = 1,
        /// <summary>
        /// The image in this file is a user's image
        /// </summary>
        UserImage = 2
    }
}
