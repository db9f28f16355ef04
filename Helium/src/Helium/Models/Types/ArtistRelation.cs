namespace Helium.Models.Types
{
    /// <summary>
    /// contains information about the relationship between the current artist and the related arist
    /// </summary>
    public class ArtistRelation
    {
        /// <summary>
        /// the artist ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// the artist's name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// the type of relationship
        /// </summary>
        public RelationType RelationType { get; set; }
    }
}
