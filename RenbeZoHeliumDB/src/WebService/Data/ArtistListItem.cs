/*
 * Holds an artist for XML output, with optional discography and appearance lists of AlbumItem.
 * Both lists start empty and are written only when they contain items. PopulateFromWSArtistItem
 * copies the scalar fields. When isExtended is true it also converts every album in the source's
 * two lists with duplicates enabled, so each nested album writes year, duration and album-artist
 * instead of release-year, length and artist.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using RenbeZo.Helium.DB.Data.WS;

namespace RenbeZo.Helium.DB.WebService.Data
{
    public class ArtistListItem
    {
        [XmlElement(ElementName = "artist-id")]
        public int ArtistID { get; set; }

        [XmlElement(ElementName = "artist-name")]
        public string ArtistName { get; set; }

        [XmlElement(ElementName = "total-items")]
        public int TotalItems { get; set; }

        [XmlElement(ElementName = "rating")]
        public int Rating { get; set; }

        [XmlElement(ElementName = "is-favourite")]
        public string IsFavourite { get; set; }

        [XmlElement(ElementName = "country")]
        public string Country { get; set; }

        [XmlArray(ElementName = "discography-items")]
        [XmlArrayItem(ElementName = "discography-item")]
        public List<AlbumItem> Discography
        { get; set; }

        /// <summary>
        /// Both arrays use "discography-item" for their entries. ShouldSerializeApperances has to
        /// keep exactly the property's spelling, or XmlSerializer will not pair it with this
        /// property.
        /// </summary>
        [XmlArray(ElementName = "appearances")]
        [XmlArrayItem(ElementName = "discography-item")]
        public List<AlbumItem> Apperances //yes - the id is correct. don't know why it's not spelt correctly, but hey.
        { get; set; }

        [XmlElement(ElementName = "name")]
        public string Name { get; set; }

        [XmlElement(ElementName = "born-name")]
        public string BornName { get; set; }

        [XmlElement(ElementName = "web-page")]
        public string WebPage { get; set; }

        [XmlElement(ElementName = "biography")]
        public string Biography { get; set; }

        [XmlElement(ElementName = "is-artist")]
        public int IsArtist { get; set; }

        [XmlElement(ElementName = "formed")]
        public int Formed { get; set; }

        [XmlElement(ElementName = "disbanded")]
        public int Disbanded { get; set; }

        [XmlElement(ElementName = "avg-rating")]
        public int AvgRating { get; set; }

        /// <summary>
        /// Both lists are created here so the ShouldSerialize methods and the extended population
        /// can use Count and Add directly.
        /// </summary>
        public ArtistListItem()
        {
            Discography = new List<AlbumItem>();
            Apperances = new List<AlbumItem>();
        }

        public bool ShouldSerializeDiscography()
        {
            return Discography.Count > 0;
        }

        public bool ShouldSerializeApperances()
        {
            return Apperances.Count > 0;
        }
        /// <summary>
        /// populate the artist with values from a WSArtistListItem object
        /// </summary>
        /// <param name="item"></param>
        public void PopulateFromWSArtistItem(WSArtistListItem item, bool isExtended)
        {
            ArtistID = item.ArtistID;
            ArtistName = item.ArtistName;
            Country = item.Country;
            
            // The favourite flag becomes the string "true" or "false".
            if (item.IsFavourite)
                IsFavourite = "true";
            else
                IsFavourite = "false";

            Rating = item.Rating;
            TotalItems = item.TotalItems;
            Name = item.Name;
            BornName = item.BornName;
            WebPage = item.WebPage;
            Biography = item.Biography;
            IsArtist = item.IsArtist;
            Formed = item.Formed;
            Disbanded = item.Disbanded;
            AvgRating = item.AvgRating;

            // When isExtended is false the source lists are not read, and both lists here stay
            // empty, so they are left out of the XML.
            if (isExtended)
            {
                //process the discogrpahy
                foreach (var p in item.Discography)
                {
                    AlbumItem discographyItem = new AlbumItem();
                    discographyItem.PopulateFromWSAlbumItem(p, true); //use duplciates because the artist object can share the values
                    Discography.Add(discographyItem);
                }

                //process the apperances
                foreach (var p in item.Apperences)
                {
                    // The source list is named Apperences, which is spelled differently from this
                    // class's Apperances property.
                    AlbumItem appearanceItem = new AlbumItem();
                    appearanceItem.PopulateFromWSAlbumItem(p, true); //use duplciates because the artist object can share the values
                    Apperances.Add(appearanceItem);
                }
            }
        }
    }
}
