/*
 * Holds a playlist summary for XML output. PopulateFromWSPlaylistItem copies every field straight
 * from a WSPlaylistItem. Length is a string here, unlike the integer lengths on the track and
 * album items.
 */
using System.Xml.Serialization;
using RenbeZo.Helium.DB.Data.WS;

namespace RenbeZo.Helium.DB.WebService.Data
{
    public class PlaylistItem
    {
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }

        [XmlElement(ElementName = "name")]
        public string Name { get; set; }

        [XmlElement(ElementName = "comment")]
        public string Comment { get; set; }

        [XmlElement(ElementName = "count")]
        public int Count { get; set; }

        [XmlElement(ElementName = "rating")]
        public int Rating { get; set; }

        /// <summary>
        /// The id is written under the element name "playlist-id".
        /// </summary>
        [XmlElement(ElementName = "playlist-id")]
        public int ID { get; set; }

        [XmlElement(ElementName = "sync")]
        public int Sync { get; set; }

        public void PopulateFromWSPlaylistItem(WSPlaylistItem item)
        {
            Comment = item.Comment;
            Count = item.Count;
            ID = item.ID;
            Length = item.Length;
            Name = item.Name;
            Rating = item.Rating;
            Sync = item.Sync;
        }
    }
}
