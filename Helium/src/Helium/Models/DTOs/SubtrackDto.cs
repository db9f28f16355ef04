namespace Helium.Models.DTOs
{
    /// <summary>
    /// Class for the subtrack items
    /// </summary>
    public class SubtrackDto : TrackDto
    {
        /// <summary>
        /// Gets or sets the offset.
        /// </summary>
        /// <value>The offset.</value>
        public int Offset { get; set; }
    }
}
