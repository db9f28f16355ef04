namespace RenbeZo.Helium.DB.DTOs
{
    /// <summary>
    /// Playlist DTO
    /// </summary>
    public class PlaylistDto
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the folder id.
        /// </summary>
        public int? FolderId { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the total tracks.
        /// </summary>
        /// <value>The total tracks.</value>
        public int TotalTracks { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PlaylistDto"/> is shared.
        /// </summary>
        /// <value><c>true</c> if shared; otherwise, <c>false</c>.</value>
        public bool Shared { get; set; }
    }
}
