namespace RenbeZo.Helium.DB.DTOs
{
    /// <summary>
    /// Genre DTO
    /// </summary>
    public class GenreDto
    {
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the genre name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the total tracks.
        /// </summary>
        public int TotalTracks{get;set;}
    }
}
