namespace RenbeZo.Helium.DB.DTOs
{
    /// <summary>
    /// Year DTO
    /// </summary>
    public class YearDto
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Gets or sets the year.
        /// </summary>
        public int Year { get; set; }
        
        /// <summary>
        /// Gets or sets the total tracks.
        /// </summary>
        public int TotalTracks { get; set; }
    }
}
