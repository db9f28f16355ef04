/*
 * Carries one artist's fields as plain settable properties with no logic or validation.
 */
namespace RenbeZo.Helium.DB.DTOs
{
    public class ArtistDto
    {
        /// <summary>
        /// String properties here default to null when a caller leaves them unset.
        /// </summary>
        public string Artist { get; set; }
        public string Country { get; set; }
        public string PicturePath { get; set; }
        public string ArtistUrl { get; set; }
        public string BornName { get; set; }
        /// <summary>
        /// Numeric fields like this one default to 0 when a caller never sets them.
        /// </summary>
        public int BornYear { get; set; }
        public int ArtistId { get; set; }
        public int TotalTracks { get; set; }
        public int ArtistRating { get; set; }
        public int Formed { get; set; }
        public int Disbanded { get; set; }
        public bool IsFavourite { get; set; }
        public bool HasPicture { get; set; }
        public bool IsArtist { get; set; }
        public bool HasBiography { get; set; }
    }
}
