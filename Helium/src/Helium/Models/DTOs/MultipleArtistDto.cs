namespace Helium.Models.DTOs
{
    /// <summary>
    /// Class MultipleArtistDto
    /// </summary>
    public class MultipleArtistDto
    {
        /// <summary>
        /// Gets or sets the artist id.
        /// </summary>
        /// <value>The artist id.</value>
        public int ArtistId { get; set; }

        /// <summary>
        /// Gets or sets the separator.
        /// </summary>
        /// <value>The separator.</value>
        public string Separator { get; set; }

        /// <summary>
        /// Gets or sets the artist.
        /// </summary>
        /// <value>The artist.</value>
        public string Name { get; set; }
    }
}
