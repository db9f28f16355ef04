/*
 * Holds an album summary for list output, with an optional nested AlbumItem. The scalar ID,
 * rating, favourite, item count and year elements are written only when AlbumName is non-empty.
 * AlbumInfo is written only when its own AlbumName is non-empty. PopulateFromWSAlbumItem fills
 * only the summary fields and leaves AlbumInfo as the empty object made in the constructor, so
 * AlbumInfo stays out of the XML unless a caller fills it.
 */
using System.Linq;
using System.Xml.Serialization;
using RenbeZo.Helium.DB.Data.WS;

namespace RenbeZo.Helium.DB.WebService.Data
{
    public class AlbumListItem
    {
        [XmlElement(ElementName = "album-id")]
        public int AlbumID { get; set; }

        [XmlElement(ElementName = "rating")]
        public int Rating { get; set; }

        [XmlElement(ElementName = "is-favourite")]
        public string IsFavourite { get; set; }

        [XmlElement(ElementName = "total-items")]
        public int TotalItems { get; set; }

        [XmlElement(ElementName = "album-name")]
        public string AlbumName { get; set; }

        [XmlElement(ElementName = "year")]
        public int Year { get; set; }

        [XmlElement(ElementName = "album-artist")]
        public string AlbumArtist { get; set; }

        [XmlElement(ElementName = "album-info")]
        public AlbumItem AlbumInfo { get; set; }

        /// <summary>
        /// AlbumInfo must not be null, because ShouldSerializeAlbumInfo reads AlbumInfo.AlbumName
        /// without a check.
        /// </summary>
        public AlbumListItem()
        {
            AlbumInfo = new AlbumItem();
        }

        /// <summary>
        /// AlbumID, Rating, IsFavourite, TotalItems and Year all follow this rule based on
        /// AlbumName; AlbumName and AlbumArtist have no such rule.
        /// </summary>
        public bool ShouldSerializeAlbumID()
        {
            return !string.IsNullOrEmpty(AlbumName);
        }

        public bool ShouldSerializeRating()
        {
            return !string.IsNullOrEmpty(AlbumName);
        }

        public bool ShouldSerializeIsFavourite()
        {
            return !string.IsNullOrEmpty(AlbumName);
        }
        public bool ShouldSerializeTotalItems()
        {
            return !string.IsNullOrEmpty(AlbumName);
        }
        public bool ShouldSerializeYear()
        {
            return !string.IsNullOrEmpty(AlbumName);
        }

        public bool ShouldSerializeAlbumInfo()
        {
            return !string.IsNullOrEmpty(AlbumInfo.AlbumName);
        }

        /// <summary>
        /// populate an AlbumListItem from a WSAlbumListItem object
        /// </summary>
        /// <param name="item"></param>
        public void PopulateFromWSAlbumItem(WSAlbumListItem item)
        {
            AlbumArtist = item.AlbumArtist;
            AlbumID = item.AlbumID;
            AlbumName = item.AlbumName;
            
            // The favourite flag is written as the string "true" or "false".
            if (item.IsFavourite)
                IsFavourite = "true";
            else
                IsFavourite = "false";

            Rating = item.Rating;
            TotalItems = item.TotalItems;
            Year = item.Year;
        }
    }
}
