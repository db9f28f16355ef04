namespace RenbeZo.Helium.DB.DTOs
{
    /// <summary>
    /// The Publisher DTO
    /// </summary>
    public class PublisherDto
    {
        /// <summary>
        /// The id of the publisher
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The name of the publisher
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// the location of the publisher
        /// </summary>
        public string Country { get; set; }
        
        /// <summary>
        /// A detailed profile text description of the publisher
        /// </summary>
        /// <value>The profile.</value>
        public string Profile { get; set; }

        /// <summary>
        /// A URL for the Publisher
        /// </summary>
        /// <value>The URL.</value>
        public string Url { get; set; }

        /// <summary>
        /// The file path to the publisher's image.
        /// </summary>
        /// <value>The picture path.</value>
        public string PicturePath { get; set; }

        /// <summary>
        /// Gets or sets the total releases.
        /// </summary>
        /// <value>The total releases.</value>
        public int TotalReleases { get; set; }

        /// <summary>
        /// whether there's an image available to display
        /// </summary>
        public bool HasPicture { get; set; }
    }
}
