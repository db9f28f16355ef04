namespace Helium.Models.DTOs
{
    /// <summary>
    /// a user's playlist folder
    /// </summary>
    public class PlaylistFolderDto
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
        
        /// <summary>
        /// Gets or sets the Id of the parent folder
        /// </summary>
        /// <value>The Id of the parent folder, or <c>null</c> for the root.</value>
        public int? ParentId { get; set; }
    }
}
