/*
 * Serves as the flat track row in every track list these services return, and can be nested inside
 * AlbumItem. Three methods fill it from different sources: a WSTrackListItem, a nullable Track and
 * a TrackHelper. Clone copies it from another TrackListItem. Boolean flags are stored as the
 * strings "true" and "false". There are no ShouldSerialize methods, so every value-type element is
 * always written. A missing number from a Track, and the index from a TrackHelper, become -1.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using RenbeZo.Helium.DB.Data.WS;

namespace RenbeZo.Helium.DB.WebService.Data
{
    public class TrackListItem
    {
        [XmlElement(ElementName = "length")]
        public int Length { get; set; }

        [XmlElement(ElementName = "rating")]
        public int Rating { get; set; }

        [XmlElement(ElementName = "title")]
        public string Title { get; set; }

        [XmlElement(ElementName = "index")]
        public int Index { get; set; }

        [XmlElement(ElementName = "artist")]
        public string Artist { get; set; }

        [XmlElement(ElementName = "database-id")]
        public int DatabaseID { get; set; }

        [XmlElement(ElementName = "album")]
        public string Album { get; set; }

        [XmlElement(ElementName = "is-favourite")]
        public string IsFavourite { get; set; }

        [XmlElement(ElementName = "file-format")]
        public int FileFormat { get; set; }

        [XmlElement(ElementName = "cd")]
        public int CurrentCD { get; set; }

        [XmlElement(ElementName = "current-track")]
        public int CurrentTrack { get; set; }

        [XmlElement(ElementName = "total-tracks")]
        public int TotalTracks { get; set; }

        [XmlElement(ElementName = "album-id")]
        public int AlbumID { get; set; }

        [XmlElement(ElementName = "artist-id")]
        public int ArtistID { get; set; }

        [XmlElement(ElementName = "genre")]
        public string Genre { get; set; }

        [XmlElement(ElementName = "has-subtracks")]
        public string HasSubtracks { get; set; }

        [XmlElement(ElementName = "year")]
        public int Year { get; set; }

        [XmlElement(ElementName = "filename")]
        public string Filename { get; set; }

        /// <summary>
        /// Copies field for field; only the two boolean flags are converted, into the strings
        /// "true" and "false".
        /// </summary>
        public void PopulateFromWSTrackListItem(WSTrackListItem item)
        {
            Album = item.Album;
            AlbumID = item.AlbumID;
            Artist = item.Artist;
            ArtistID = item.ArtistID;
            CurrentCD = item.CurrentCD;
            CurrentTrack = item.CurrentTrack;
            DatabaseID = item.DatabaseID;
            FileFormat = item.FileFormat;
            Filename = item.Filename;
            Genre = item.Genre;
            if (item.HasSubtracks)
                HasSubtracks = "true";
            else
                HasSubtracks = "false";

            Index = item.Index;

            if (item.IsFavourite)
                IsFavourite = "true";
            else
                IsFavourite = "false";

            Length = item.Length;
            Rating = item.Rating;
            Title = item.Title;
            TotalTracks = item.TotalTracks;
            Year = item.Year;
        }

        /// <summary>
        /// Each nullable number falls back to -1. For example, an AlbumID of null gives -1, while 7
        /// stays 7.
        /// </summary>
        public void PopulateFromSmpTrackItem(Track item)
        {
            Album = item.Album;
            AlbumID = item.AlbumID ?? -1;
            Artist = item.Artist;
            ArtistID = item.ArtistID ?? -1;
            CurrentCD = item.CurrentCD ?? -1;
            CurrentTrack = item.CurrentTrack ?? -1;
            DatabaseID = item.TrackID ?? -1;
            Filename = item.Filename;
            // The format comes from the file name through WSHelpers.GetFileFormat, not from
            // Track.FileFormat, which is a string.
            FileFormat = DB.Data.WS.WSHelpers.GetFileFormat(item.Filename);
            Genre = item.Genre;

            // Comparing with == true treats a null flag the same as false.
            if (item.HasSubtracks == true)
                HasSubtracks = "true";
            else
                HasSubtracks = "false";

            Index = item.Index ?? -1;

            if (item.IsFavourite == true)
                IsFavourite = "true";
            else
                IsFavourite = "false";

            Length = item.TrackLength ?? -1;
            Rating = item.Rating ?? -1;
            Title = item.Title;
            TotalTracks = item.TotalTracks ?? -1;
            // Year is taken from ReleaseYear; RecordingYear is not used.
            Year = item.ReleaseYear ?? -1;
        }

        /// <summary>
        /// Source names differ from the ones here: ArtistId goes to ArtistID, DetailID to
        /// DatabaseID and SongLengthInt to Length.
        /// </summary>
        public void PopulateFromWSTrackHelper(DB.Data.TrackHelper item)
        {
            Album = item.Album;
            AlbumID = item.AlbumID;
            Artist = item.Artist;
            ArtistID = item.ArtistId;
            CurrentCD = item.CurrentCD;
            CurrentTrack = item.CurrentTrack;
            DatabaseID = item.DetailID;
            // The format is computed from item.Filename rather than from this object's Filename,
            // so it does not matter that it is set before Filename.
            FileFormat = DB.Data.WS.WSHelpers.GetFileFormat(item.Filename);
            Filename = item.Filename;
            Genre = item.Genre;

            if (item.HasSubtracks)
                HasSubtracks = "true";
            else
                HasSubtracks = "false";

            // -1 matches the value PopulateFromSmpTrackItem uses for a missing index.
            Index = -1; //n/a

            if (item.IsFavourite)
                IsFavourite = "true";
            else
                IsFavourite = "false";

            Length = item.SongLengthInt;
            Rating = item.Rating;
            Title = item.Title;
            TotalTracks = item.TotalTracks;
            Year = item.Year;
        }

        /// <summary>
        /// Copy data from one trakc item object to this one
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public void Clone(TrackListItem source)
        {
            // Copies every serialized property. A new property must be added here and in each
            // Populate method, or copies will silently drop it.
            Album = source.Album;
            AlbumID = source.AlbumID;
            Artist = source.Artist;
            ArtistID = source.ArtistID;
            CurrentCD = source.CurrentCD;
            CurrentTrack = source.CurrentTrack;
            DatabaseID = source.DatabaseID;
            FileFormat = source.FileFormat;
            Filename = source.Filename;
            Genre = source.Genre;
            HasSubtracks = source.HasSubtracks;
            Index = source.Index;
            IsFavourite = source.IsFavourite;
            Length = source.Length;
            Rating = source.Rating;
            Title = source.Title;
            TotalTracks = source.TotalTracks;
            Year = source.Year;
        }
    }
}
