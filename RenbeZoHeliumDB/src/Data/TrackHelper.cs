/*
 * Wraps rows of track queries. FavTrackHelper and TrackHelper each read their fields from fixed
 * column positions of a DbDataReader's current row. They then load the track's artists by DetailID
 * through a further lookup on the given connection. Their read-only properties build display text
 * from these fields, such as combined artist strings, a joined title, quote-escaped text and a
 * favourite marker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class FavTrackHelper
    {
        public int DetailID { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Remix { get; set; }
        public string Artist { get; set; }
        public int Count { get; set; }

        /// <summary>
        /// Set by the constructor from DetailID, and passed to the GeneralHelper formatter by
        /// ArtistString.
        /// </summary>
        public List<MultipleArtistHelper> Artists;
        public string ArtistString
        {
            get
            {
                return GeneralHelper.MultipleArtistString(Artists, "");
            }
        }
        public string TitleString
        {
            get
            {
                return HelperFunctions.GetTitleString(Title, Subtitle, Remix);
            }
        }
        /// <summary>
        /// FillData must come before the artist lookup, because the lookup needs DetailID from
        /// column 0.
        /// </summary>
        public FavTrackHelper(DbDataReader reader, Connection _conn)
        {
            FillData(reader);
            this.Artists = GeneralHelper.getMultipleArtists(_conn, DetailID);
        }

        /// <summary>
        /// Expects, in order, the ID, title, subtitle, remix, artist and count in columns 0 to 5.
        /// Column 0 is read with GetInt32 and not with a GetDb helper.
        /// </summary>
        public void FillData(DbDataReader reader)
        {
            this.DetailID = reader.GetInt32(0);
            this.Title = reader.GetDbString(1);
            this.Subtitle = reader.GetDbString(2);
            this.Remix = reader.GetDbString(3);
            this.Artist = reader.GetDbString(4);
            this.Count = reader.GetDbInt(5);
        }
    }

    public class TrackHelper
    {
        public int CurrentCD { get; set; }
        public string Path { get; set; }
        public string Filename { get; set; }
        public int CurrentTrack { get; set; }
        public string Artist { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Remix { get; set; }
        public string SongLength { get; set; }
        public string Genre { get; set; }
        public int ReleaseYear { get; set; }
        public int RecYear { get; set; }
        public string Publisher { get; set; }
        public int Rating { get; set; }
        public int DetailID { get; set; }
        public bool HasSubtracks { get; set; }
        public bool IsSubtrack { get; set; }
        public int AlbumID { get; set; }
        public string Album { get; set; }
        public bool IsFavourite { get; set; }
        public int TotalTracks { get; set; }
        public int ArtistId { get; set; }
        public int SongLengthInt { get; set; }

        public int Year
        {
            get
            {
                // A positive release year wins. Otherwise the recording year is used, so 0 and
                // 1998 give 1998.
                if (ReleaseYear > 0) return ReleaseYear;
                return RecYear;
            }
        }
        public string ArtistString
        {
            get
            {
                return GeneralHelper.MultipleArtistString(Artists, "");
            }
        }
        public string ArtistStringUnlinked
        {
            get
            {
                return GeneralHelper.MultipleArtistStringUnlinked(Artists, "");
            }
        }
        public string ArtistStringSimilar
        {
            get
            {
                var amat = GeneralHelper.MultipleArtistStringSimilar(Artists,"");
                return amat;
            }
        }

        public string TitleEsc
        {
            get
            {
                // Only single quotes are replaced, by the HTML entity &#39;, and a null Title
                // throws here.
                return Title.Replace("'", "&#39;");
            }
        }
        public string ArtistEsc
        {
            get
            {
                return Artist.Replace("'", "&#39;");
            }
        }
        public string TitleString
        {
            get
            {
                return HelperFunctions.GetTitleString(Title, Subtitle, Remix);
            }
        }
        public string FavouriteString
        {
            get
            {
                // Markup is returned in both cases, and only the hidden class differs.
                if (IsFavourite)
                {
                    return "<div class=\"favourite\"></div>";
                }
                return "<div class=\"favourite hidden\"></div>";
            }
        }
        public List<MultipleArtistHelper> Artists;
        /// <summary>
        /// Starts empty, and neither the constructor nor FillData adds to it.
        /// </summary>
        public List<TrackHelper> SubTracks = new List<TrackHelper>();
        /// <summary>
        /// DetailID here comes from column 14, and it is read before the artist lookup uses it.
        /// </summary>
        public TrackHelper(DbDataReader reader, Connection _conn)
        {
            FillData(reader);
            this.Artists = GeneralHelper.getMultipleArtists(_conn, DetailID);
        }

        public void FillData(DbDataReader reader)
        {
            this.CurrentCD = reader.GetInt32(0);
            this.Path = reader.GetDbString(1);
            this.Filename = reader.GetDbString(2);
            this.CurrentTrack = reader.GetInt32(3);
            this.Artist = reader.GetDbString(4);
            this.Title = reader.GetDbString(5);
            this.Subtitle = reader.GetDbString(6);
            this.Remix = reader.GetDbString(7);
            // The flag passed to FormatTime is true only for values above 3600, so 3700 gives true
            // and 3600 gives false.
            int songlength = reader.GetInt32(8);
            SongLength = songlength.FormatTime(songlength > 3600);
            this.Genre = reader.GetDbString(9);
            this.ReleaseYear = reader.GetDbInt16(10);
            this.RecYear = reader.GetInt16(11);
            this.Publisher = reader.GetDbString(12);
            this.Rating = reader.GetDbByte(13);
            this.DetailID = reader.GetInt32(14);
            // The subtrack and favourite flags are true only when the stored value is exactly 1.
            this.HasSubtracks = reader.GetDbByte(15) == 1;
            this.IsFavourite = reader.GetDbInt(16) == 1;
            // Column 8 is read again to keep the raw integer next to the formatted SongLength.
            this.SongLengthInt = reader.GetInt32(8);
        }
    }
}
