/*
 * Holds one album for XML output, optionally with its converted track list. XmlSerializer calls
 * the ShouldSerialize methods to decide which elements to write. Tracklist is left out when it is
 * empty. Positive-only numbers are left out when they are zero or negative, and the two artist
 * strings are left out when they are null or empty. PopulateFromWSAlbumItem copies a WSAlbumItem
 * into this object. With useDuplicates it moves the year, length and artist into their alternate
 * fields and clears the originals, so the XML carries only the alternate element names.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using RenbeZo.Helium.DB.Data.WS;

namespace RenbeZo.Helium.DB.WebService.Data
{
    public class AlbumItem
    {
        [XmlElement(ElementName = "release-year")]
        public int ReleaseYear { get; set; }

        [XmlElement(ElementName = "year")]
        public int Year { get; set; }

        [XmlElement(ElementName = "rating")]
        public int Rating { get; set; }

        [XmlElement(ElementName = "artist")]
        public string Artist { get; set; }

        [XmlElement(ElementName = "album-artist")]
        public string AlbumArtist { get; set; }

        [XmlElement(ElementName = "name")]
        public string AlbumName { get; set; }

        [XmlElement(ElementName = "album-id")]
        public int AlbumId { get; set; }

        [XmlElement(ElementName = "total-cds")]
        public int TotalCDs { get; set; }

        [XmlElement(ElementName = "length")]
        public int TotalLength { get; set; }

        [XmlElement(ElementName = "duration")]
        public int Duration { get; set; }

        [XmlElement(ElementName = "genre")]
        public string Genre { get; set; }

        [XmlElement(ElementName = "is-favourite")]
        public string IsFavourite { get; set; }

        [XmlElement(ElementName = "items")]
        public int TotalItems { get; set; }

        [XmlElement(ElementName = "releasetype")]
        public int ReleaseType { get; set; }

        [XmlArray(ElementName = "tracks")]
        [XmlArrayItem(ElementName = "track")]
        public List<TrackListItem> Tracklist { get; set; }

        /// <summary>
        /// The list is created up front so that ShouldSerializeTracklist can read Count and
        /// PopulateFromWSAlbumItem can Add without a null check, as long as nothing sets the
        /// property to null later.
        /// </summary>
        public AlbumItem()
        {
            Tracklist = new List<TrackListItem>();
        }

        public bool ShouldSerializeTracklist()
        {
            return Tracklist.Count > 0;
        }
        /// <summary>
        /// Year, length and duration use the same rule: a value of 0 or less is not written.
        /// </summary>
        public bool ShouldSerializeReleaseYear()
        {
            return ReleaseYear > 0;
        }
        public bool ShouldSerializeYear()
        {
            return Year > 0;
        }
        public bool ShouldSerializeTotalLength()
        {
            return TotalLength > 0;
        }
        public bool ShouldSerializeDuration()
        {
            return Duration > 0;
        }
        public bool ShouldSerializeAlbumArtist()
        {
            return !string.IsNullOrEmpty(AlbumArtist);
        }
        public bool ShouldSerializeArtist()
        {
            return !string.IsNullOrEmpty(Artist);
        }

        public void PopulateFromWSAlbumItem(WSAlbumItem item, bool useDuplicates)
        {
            // Artist is filled from the source's AlbumArtist.
            Artist = item.AlbumArtist;
            AlbumId = item.AlbumId;
            AlbumName = item.AlbumName;
            Genre = item.Genre;
            
            // The boolean becomes the literal string "true" or "false".
            if (item.IsFavourite)
                IsFavourite = "true";
            else
                IsFavourite = "false";

            Rating = item.Rating;
            ReleaseYear = item.ReleaseYear;
            TotalCDs = item.TotalCDs;
            TotalLength = item.TotalLength;
            TotalItems = item.TotalItems;
            ReleaseType = item.ReleaseType;

            // The copies must happen before the clears. For example, release year 1999, length
            // 2400 and artist "A" become Year 1999, Duration 2400 and AlbumArtist "A", while
            // ReleaseYear and TotalLength become 0 and Artist becomes empty. The XML then has
            // year, duration and album-artist but no release-year, length or artist.
            if (useDuplicates)
            {
                //duplicate some of the variables
                Year = ReleaseYear;
                Duration = TotalLength;
                AlbumArtist = Artist;
                ReleaseYear = 0;
                TotalLength = 0;
                Artist = string.Empty;
            }

            // A null source track list is skipped. Tracks are appended to the existing list, so
            // calling this method twice duplicates them.
            if (item.TrackList != null)
            {
                foreach (var track in item.TrackList)
                {
                    TrackListItem newItem = new TrackListItem();
                    newItem.PopulateFromWSTrackListItem(track);
                    Tracklist.Add(newItem);
                }
            }
        }
    }
}
