/*
 * Describes a single track in which every value-type field is nullable. IsNullable=true on each
 * element makes XmlSerializer write a null value as an empty element marked xsi:nil rather than
 * leaving it out, and read such an element back as null. Title is the exception: a null Title is
 * left out. TrackListItem.PopulateFromSmpTrackItem turns these nullable values into plain fields,
 * replacing each missing number with -1. Several fields have no counterpart there.
 */
using System.Xml;
using System.Xml.Serialization;

namespace RenbeZo.Helium.DB.WebService.Data
{
    /// <summary>
    /// XmlRoot IsNullable=true lets a null Track be written as a nil root element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true)]
    public class Track
    {
        [XmlElement(ElementName = "album", IsNullable=true)]
        public string Album
        {
            get;
            set;
        }

        [XmlElement(ElementName = "bpm", IsNullable=true)]
        public string BPM
        {
            get;
            set;
        }
        
        /// <summary>
        /// Written as "database-id"; TrackListItem stores this value in DatabaseID.
        /// </summary>
        [XmlElement(ElementName = "database-id", IsNullable=true)]
        public int? TrackID
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "exists", IsNullable=true)]
        public bool? Exists
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "filename", IsNullable=true)]
        public string Filename
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "index", IsNullable=true)]
        public int? Index
        {
            get;
            set;
        }
        
        /// <summary>
        /// Written as "length"; TrackListItem stores this value in Length.
        /// </summary>
        [XmlElement(ElementName = "length", IsNullable=true)]
        public int? TrackLength
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "mood", IsNullable=true)]
        public string Mood
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "popularity", IsNullable=true)]
        public int? Popularity
        {
            get;
            set;
        }
        
        /// <summary>
        /// TrackListItem does not read RecordingYear; its Year comes from ReleaseYear.
        /// </summary>
        [XmlElement(ElementName = "recording-year", IsNullable=true)]
        public int? RecordingYear
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "release-year", IsNullable=true)]
        public int? ReleaseYear
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "situation", IsNullable=true)]
        public string Situation
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "publisher", IsNullable=true)]
        public string Publisher
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "format", IsNullable=true)]
        public string Format
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is a string, while TrackListItem.FileFormat is an int. PopulateFromSmpTrackItem
        /// ignores this field and derives the format from Filename.
        /// </summary>
        [XmlElement(ElementName = "file-format", IsNullable=true)]
        public string FileFormat
        {
            get;
            set;
        }
        
        /// <summary>
        /// IsSubtrack and SubtrackIndex are not copied into TrackListItem.
        /// </summary>
        [XmlElement(ElementName = "is-subtrack", IsNullable=true)]
        public bool? IsSubtrack
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "is-favourite", IsNullable=true)]
        public bool? IsFavourite
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "release-type", IsNullable=true)]
        public int? ReleaseType
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "subtrack-index", IsNullable=true)]
        public int? SubtrackIndex
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "artist", IsNullable=true)]
        public string Artist
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "genre", IsNullable=true)]
        public string Genre
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "rating", IsNullable=true)]
        public int? Rating
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is the only element with IsNullable=false, so a null title produces no element at
        /// all.
        /// </summary>
        [XmlElement(ElementName = "title", IsNullable=false)]
        public string Title
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "has-subtracks", IsNullable=true)]
        public bool? HasSubtracks
        {
            get;
            set;
        }

        [XmlElement(ElementName = "album-id", IsNullable = true)]
        public int? AlbumID
        {
            get;
            set;
        }
        [XmlElement(ElementName = "artist-id", IsNullable = true)]
        public int? ArtistID
        {
            get;
            set;
        }
        
        /// <summary>
        /// Written under the short element name "cd".
        /// </summary>
        [XmlElement(ElementName = "cd", IsNullable = true)]
        public int? CurrentCD
        {
            get;
            set;
        }
        
        [XmlElement(ElementName = "current-track", IsNullable = true)]
        public int? CurrentTrack
        {
            get;
            set;
        }
        
        [XmlElement(ElementName="total-tracks", IsNullable=true)]
        public int? TotalTracks
        {
            get;
            set;
        }
        
        /// <summary>
        /// SubTitle and Remix give no ElementName, so their elements take the property names.
        /// </summary>
        [XmlElement(IsNullable=true)]
        public string SubTitle
        {
            get;
            set;
        }
        
        [XmlElement(IsNullable=true)]
        public string Remix
        {
            get;
            set;
        }
    }
}
