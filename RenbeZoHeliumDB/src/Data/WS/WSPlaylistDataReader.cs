/*
 * Loads the playlists and smart playlists a user can see, and defines the row objects returned for
 * playlists and tracks. WSPlaylistDataReader runs one query per list and fills a WSPlaylistItem
 * per row. For ordinary playlists it also asks WSHelpers.GetPlaylistStatistics for length, count
 * and rating. WSTrackListItem builds itself from a reader whose columns must follow a fixed order
 * of 18 positions.
 */
using System;
using System.Collections.Generic;
using RenbeZo.Helium.DB.Data;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data.WS {
    public class WSPlaylistDataReader {
        /// <summary>
        /// A playlist is listed when it is not a system playlist and either belongs to the user or
        /// is shared. {0} is filled with userId by string.Format.
        /// </summary>
        private const string DB_GET_ALL_PLAYLISTS = "SELECT Playlist_ID, Name, Comment, Shared, Sync FROM tblPlaylists WHERE System = 0 AND ((User_ID = {0}) OR (Shared = 1)) ORDER BY Name";
        /// <summary>
        /// Smart playlists use the same owner-or-shared rule but have no System filter, and only
        /// id, name and comment are selected.
        /// </summary>
        private const string SQL_GET_SMP = "SELECT SMP_ID, Name, Comment FROM tblSmps WHERE (User_ID = {0}) OR (Shared = 1) ORDER BY Name";

        private Connection _conn;

        public WSPlaylistDataReader(Connection conn) {
            // Keeps conn.Clone() cast with as, so _conn is null if the clone is not a Connection.
            _conn = conn.Clone() as Connection;
        }

        public List<WSPlaylistItem> GetPlaylistsForUser(int userId) {
            List<WSPlaylistItem> lst = new List<WSPlaylistItem>();

            Command cmd = new Command(_conn);
            DbConnection conn = _conn.GetActiveConnection();
            try {
                string sql = string.Format(DB_GET_ALL_PLAYLISTS, userId);

                DbDataReader reader = cmd.ExecuteReader(sql, conn);

                while (reader.Read()) {
                    WSPlaylistItem playlist = new WSPlaylistItem();
                    playlist.ID = reader.GetDbInt(0);
                    playlist.Name = reader.GetDbString(1);
                    playlist.Comment = reader.GetDbString(2);
                    // Column 3, Shared, is selected but not read; Sync comes from column 4.
                    playlist.Sync = reader.GetDbInt(4);

                    // Called once per row while the reader is still open, passing _conn rather
                    // than the open DbConnection.
                    PlaylistStatistics stats = WSHelpers.GetPlaylistStatistics(playlist.ID, userId, _conn);
                    playlist.Length = stats.Length;
                    playlist.Count = stats.Count;
                    playlist.Rating = stats.Rating;

                    lst.Add(playlist);
                }
            } finally {
                conn.Dispose();
            }

            return lst;
        }

        public List<WSPlaylistItem> GetSmartPlaylistsForUser(int userId) {
            List<WSPlaylistItem> lst = new List<WSPlaylistItem>();

            Command cmd = new Command(_conn);
            DbConnection conn = _conn.GetActiveConnection();
            try {
                string sql = string.Format(SQL_GET_SMP, userId);

                DbDataReader reader = cmd.ExecuteReader(sql, conn);

                while (reader.Read()) {
                    // Smart playlist items leave Length null and Count, Rating and Sync at 0.
                    WSPlaylistItem playlist = new WSPlaylistItem();
                    playlist.ID = reader.GetDbInt(0);
                    playlist.Name = reader.GetDbString(1);
                    playlist.Comment = reader.GetDbString(2);

                    lst.Add(playlist);
                }
            } finally {
                conn.Dispose();
            }

            return lst;
        }

    }

    /// <summary>
    /// Length is a string taken from PlaylistStatistics, while Count and Rating are integers.
    /// </summary>
    public class WSPlaylistItem {
        public string Length { get; set; }
        public string Name { get; set; }
        public string Comment { get; set; }
        public int Count { get; set; }
        public int Rating { get; set; }
        public int ID { get; set; }
        public int Sync { get; set; }
    }

    public class WSTrackListItem {
        public int Length { get; set; }
        public int Rating { get; set; }
        public string Title { get; set; }
        public int Index { get; set; }
        public string Artist { get; set; }
        public int DatabaseID { get; set; }
        public string Album { get; set; }
        public bool IsFavourite { get; set; }
        public int FileFormat { get; set; }
        public int CurrentCD { get; set; }
        public int CurrentTrack { get; set; }
        public int TotalTracks { get; set; }
        public int AlbumID { get; set; }
        public int ArtistID { get; set; }
        public string Genre { get; set; }
        public bool HasSubtracks { get; set; }
        public int Year { get; set; }
        public string Filename { get; set; }

        /// <summary>
        /// The reader must supply, by position: 0 id, 1 artist, 2 track name, 3 length, 4 rating, 5
        /// version, 6 subtitle, 7 album, 8 favourite flag, 9 file name, 10 CD, 11 track, 12 total
        /// tracks, 13 album id, 14 artist id, 15 genre, 16 subtrack flag, 17 year.
        /// </summary>
        public WSTrackListItem(DbDataReader reader) {
            // Index starts at 0 because the row carries no position to set it from.
            this.Index = 0;
            this.Artist = reader.GetDbString(1);
            string trackname = reader.GetDbString(2);
            string subtitle = reader.GetDbString(6);
            string version = reader.GetDbString(5);
            // The track name, subtitle (column 6) and version (column 5) are combined into one
            // title by HelperFunctions.GetTitleString.
            this.Title = HelperFunctions.GetTitleString(trackname, subtitle, version);
            this.Length = reader.GetDbInt(3);
            this.Rating = reader.GetDbByte(4);
            this.DatabaseID = reader.GetDbInt(0);
            this.Album = reader.GetDbString(7);
            // True only for the integer 1; any other value, such as 2, reads as false.
            this.IsFavourite = reader.GetDbInt(8) == 1;
            // FileFormat is derived from column 9's string by WSHelpers.GetFileFormat; Filename
            // itself is not set here.
            this.FileFormat = WSHelpers.GetFileFormat(reader.GetDbString(9));
            this.CurrentCD = reader.GetDbInt(10);
            this.CurrentTrack = reader.GetDbInt(11);
            this.TotalTracks = reader.GetDbInt(12);
            this.AlbumID = reader.GetDbInt(13);
            this.ArtistID = reader.GetDbInt(14);
            this.Genre = reader.GetDbString(15);
            // True only when the byte in column 16 equals 1.
            this.HasSubtracks = reader.GetDbByte(16) == 1;
            // The year is read as a 16-bit integer and widened to int.
            this.Year = reader.GetDbInt16(17);
        }
    }
}
