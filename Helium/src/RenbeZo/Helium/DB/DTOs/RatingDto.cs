namespace RenbeZo.Helium.DB.DTOs
{
    /// <summary>
    /// Rating DTO
    /// </summary>
    public class RatingDto
    {
        /// <summary>
        /// Gets or sets the rating.
        /// </summary>
        /// <value>The rating.</value>
        public int Rating { get; set; }

        /// <summary>
        /// Gets or sets the total tracks.
        /// </summary>
        /// <value>The total tracks.</value>
        public int TotalTracks { get; set; }
    }
}
