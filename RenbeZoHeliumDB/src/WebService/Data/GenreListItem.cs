/*
 * Holds a genre's name, id and item count for XML output; PopulateFromWSGenreItem copies the same
 * three fields from a WSGenreListItem with no conversion.
 */
using System.Linq;
using System.Xml.Serialization;
using RenbeZo.Helium.DB.Data.WS;

namespace RenbeZo.Helium.DB.WebService.Data
{
    public class GenreListItem
    {
        [XmlElement(ElementName = "genre-name")]
        public string GenreName { get; set; }

        [XmlElement(ElementName = "genre-id")]
        public int GenreID { get; set; }

        [XmlElement(ElementName = "total-items")]
        public int TotalItems { get; set; }

        /// <summary>
        /// populate an genreListItem from a WSGenreListItem object
        /// </summary>
        /// <param name="item"></param>
        public void PopulateFromWSGenreItem(WSGenreListItem item)
        {
            // No ShouldSerialize methods exist here, so a zero id or zero count is still written.
            GenreID = item.GenreID;
            GenreName = item.GenreName;
            TotalItems = item.TotalItems;
        }
    }
}
