namespace RenbeZo.Helium.DB.DTOs
{
    /// <summary>
    /// a virtual folder for aggregating sets of playlists
    /// </summary>
    public class FolderDto
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name{get;set;}

        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        /// <value>The path.</value>
        public string Path { get; set; }
    }
}
