/*
 * Builds one appearance of an artist from a data reader row whose columns sit at fixed positions,
 * up to index 17. Both constructors read the same album, track and file columns. The first decides
 * from the combined artist string whether the row is a subtrack, and if so replaces title, track
 * number and remix with later columns. The second marks every row a subtrack. Availability comes
 * from a file check on disk, and the artist list is fetched through the passed connection by
 * detail ID, so the reader row and the connection must both be usable during construction.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB;

namespace RenbeZo.Helium.DB.Data
{
    [Serializable]
    public class ArtistApperancesItem
    {
        public string AlbumName { get; set; }
        public int AlbumID { get; set; }
        public string Publisher { get; set; }
        public int Rating { get; set; }
        public int ReleaseYear { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Remix { get; set; }
        public int DetailID { get; set; }
        public bool Available { get; set; }
        public bool IsSubtrack { get; set; }
        public int CurrentTrack { get; set; }
        public int ArtistID { get; set; }
        public bool IsExact { get; set; }
        public bool IsFavourite { get; set; }
        public List<MultipleArtistHelper> Artists;

        public ArtistApperancesItem(DbDataReader reader, Connection conn, string artist)
        {
            AlbumName = DatabaseHelper.GetDbString(reader, 0);
            AlbumID = reader.GetInt32(1);
            // Column 2 must hold a 16-bit integer here; the value widens to int.
            ReleaseYear = reader.GetInt16(2);
            Publisher = DatabaseHelper.GetDbString(reader, 3);
            Rating = DatabaseHelper.GetDbByte(reader, 4);
            Title = DatabaseHelper.GetDbString(reader, 5);
            ArtistID = reader.GetInt32(7);
            DetailID = reader.GetInt32(8);
            string fullpath = DatabaseHelper.GetDbString(reader, 9);
            string filename = DatabaseHelper.GetDbString(reader, 10);
            string combinedartists = DatabaseHelper.GetDbString(reader, 11);
            Remix = DatabaseHelper.GetDbString(reader, 15);
            // The folder and file name are joined with a backslash, and File.Exists returns false
            // rather than throwing when the file is missing or the path is bad.
            Available = System.IO.File.Exists(fullpath + @"\" + filename);
            // The match ignores case through ToLower, so "ABC" and "abc" count as equal; on a
            // match, columns 12, 13 and 16 overwrite the title and remix read above.
            if (artist.ToLower() == combinedartists.ToLower())
            {
                Title = DatabaseHelper.GetDbString(reader, 12);
                CurrentTrack = reader.GetInt32(13);
                Remix = DatabaseHelper.GetDbString(reader, 16);
                this.IsSubtrack = true;
            }
            else
                this.IsSubtrack = false;

            Artists = GeneralHelper.getMultipleArtists(conn, DetailID);
            // Only a value of exactly 1 in column 17 marks a favourite; any other value gives
            // false.
            IsFavourite = DatabaseHelper.GetDbInt(reader, 17) == 1;
        }

        /// <summary>
        /// Keeps the title and remix from columns 5 and 15, takes the track number from column 13,
        /// and marks the item a subtrack whatever the flag argument says.
        /// </summary>
        public ArtistApperancesItem(DbDataReader reader, Connection conn, string artist, bool isSubtrack)
        {
            AlbumName = DatabaseHelper.GetDbString(reader, 0);
            AlbumID = reader.GetInt32(1);
            ReleaseYear = reader.GetInt16(2);
            Publisher = DatabaseHelper.GetDbString(reader, 3);
            Rating = DatabaseHelper.GetDbByte(reader, 4);
            Title = DatabaseHelper.GetDbString(reader, 5);
            ArtistID = reader.GetInt32(7);
            DetailID = reader.GetInt32(8);
            string fullpath = DatabaseHelper.GetDbString(reader, 9);
            string filename = DatabaseHelper.GetDbString(reader, 10);
            string combinedartists = DatabaseHelper.GetDbString(reader, 11);
            Remix = DatabaseHelper.GetDbString(reader, 15);
            Available = System.IO.File.Exists(fullpath + @"\" + filename);
            this.IsSubtrack = true;
            CurrentTrack = reader.GetInt32(13);

            Artists = GeneralHelper.getMultipleArtists(conn, DetailID);
            IsFavourite = DatabaseHelper.GetDbInt(reader, 17) == 1;
        }

        /// <summary>
        /// Subtitle is not set by either constructor, so it reaches the helper as null unless
        /// assigned afterwards.
        /// </summary>
        public string TitleString { get { return HelperFunctions.GetTitleString(Title, Subtitle, Remix); } }
    }
}
