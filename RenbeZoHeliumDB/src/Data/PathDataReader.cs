/*
 * Turns rows from a music database into PathData items, which stand either for a folder (path
 * only) or for a track (path plus track details). PathDataReader builds SQL text, opens a
 * DbConnection from its Connection for each call and passes each result row to the PathData reader
 * constructor. GetRoots yields folder items, and GetFilesInFolder yields track items for one
 * folder and one user. Row parsing depends on column 0 being the path and, for tracks, on columns
 * 1 to 10 following the SELECT order of SQL_GET_FILES_IN_PATH.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class PathData
    {
        /// <summary>
        /// Copies all twelve properties from sourceItem, so setting a property on one item later
        /// leaves the other unchanged; a null sourceItem throws NullReferenceException.
        /// </summary>
        public PathData(PathData sourceItem)
        {
            Album = sourceItem.Album;
            AlbumID = sourceItem.AlbumID;
            Artist = sourceItem.Artist;
            ArtistID = sourceItem.ArtistID;
            TrackID = sourceItem.TrackID;
            IsFolder = sourceItem.IsFolder;
            Path = sourceItem.Path;
            Rating = sourceItem.Rating;
            Remix = sourceItem.Remix;
            TrackLength = sourceItem.TrackLength;
            Subtitle = sourceItem.Subtitle;
            Title = sourceItem.Title;
        }

        public PathData(string path)
        {
            Path = path;
        }

        /// <summary>
        /// IsFolder is set before FillPathData runs because it decides whether any track columns
        /// are read.
        /// </summary>
        public PathData(DbDataReader reader, bool isFolder)
        {
            IsFolder = isFolder;
            FillPathData(reader);
        }

        public string Path { get; set; }
        public bool IsFolder { get; set; }

        public int TrackID { get; set; }
        public string Title { get; set; }
        public string Artist { get; set; }
        public int Rating { get; set; }
        public int TrackLength { get; set; }
        public string Album { get; set; }
        public int AlbumID { get; set; }
        public int ArtistID { get; set; }
        public string Subtitle { get; set; }
        public string Remix { get; set; }


        /// <summary>
        /// Probing for a "rating" column decides the row layout; GetOrdinal throws when the name is
        /// absent, which is caught and marked as -1.
        /// </summary>
        private void FillPathData(DbDataReader reader)
        {
            int ordinal = -1;

            //can reader give us this filed?
            try
            {
                ordinal = reader.GetOrdinal("rating");
            }
            catch (Exception)
            {
                ordinal = -1;
            }

            Path = reader.GetString(0);

            // A folder stops after Path, so TrackID is -1 and the other strings stay null rather
            // than empty.
            if (IsFolder)
            {
                TrackID = -1;
                return;
            }

            if (ordinal != -1)
            {
                // A TrackID that cannot be read as Int32 becomes -1 instead of failing the whole
                // row.
                try
                {
                    //can we read it now?
                    TrackID = reader.GetInt32(1);
                }
                catch (Exception)
                {
                    TrackID = -1;            
                }
                
                Title = DatabaseHelper.GetDbString(reader, 2);
                Artist = DatabaseHelper.GetDbString(reader, 3);
                
                try
                {
                    // Rating is read as a byte; if GetByte throws, for example on DBNull, the
                    // rating becomes 0.
                    Rating = reader.GetByte(4);
                }
                catch (Exception)
                {
                    Rating = 0;
                }
                // A DBNull in the remaining columns reads as an empty string or 0, as the track rows do.
                TrackLength = DatabaseHelper.GetDbInt(reader, 5);
                Album = DatabaseHelper.GetDbString(reader, 6);
                AlbumID = DatabaseHelper.GetDbInt(reader, 7);
                ArtistID = DatabaseHelper.GetDbInt(reader, 8);
                Subtitle = DatabaseHelper.GetDbString(reader, 9);
                Remix = DatabaseHelper.GetDbString(reader, 10);
            }
            else
            {
                // Without a rating column, every track property gets a neutral value (-1, 0 or
                // empty), so none stays null.
                TrackID = -1;
                Title = string.Empty;
                Artist = string.Empty;
                Rating = 0;
                TrackLength = 0;
                Album = string.Empty;
                AlbumID = 0;
                ArtistID = 0;
                Subtitle = string.Empty;
                Remix = string.Empty;
            }
        }
    }

    public class PathDataReader
    {
        /// <summary>
        /// Lists each non-empty stored path once, sorted, and each one becomes a folder item.
        /// </summary>
        private const string SQL_GET_ROOTS = "SELECT DISTINCT path FROM tblDetail WHERE path <> '' ORDER BY PATH";
        private const string SQL_GET_PATH_LIKE = "SELECT DISTINCT path FROM tblDetail WHERE path like '{0}%'";
        /// <summary>
        /// The column order here must match indexes 0 to 10 in FillPathData. The inner joins drop
        /// any track that lacks a rating row for the user or an artist link with OrderNumber 1.
        /// </summary>
        private const string SQL_GET_FILES_IN_PATH = 
            "SELECT tblDetail.filename, tblDetail.Detail_ID, tblDetail.title, tblDetail.artist, tblRating.Rating, " +
            "tblDetail.songlength, tblDetail.Album, tblDetail.Album_ID, tblArtist_x_Detail.Artist_ID, tblDetail.Subtitle, " +
            "tblDetail.Remix FROM tblDetail INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID " +
            "INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID " +
            "WHERE path = '{0}' AND tblRating.User_ID = {1} AND tblArtist_x_Detail.OrderNumber = 1";

        Connection _conn;

        public PathDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        public List<PathData> GetRoots()
        {
            List<PathData> pdr = new List<PathData>();

            Command sqlCommand = new Command(_conn);
            using (DbConnection dbConn = _conn.GetActiveConnection())
            {
                DbDataReader dbReader = sqlCommand.ExecuteReader(SQL_GET_ROOTS, dbConn);

                while (dbReader.Read())
                {
                    PathData pd = new PathData(dbReader, true);

                    pdr.Add(pd);
                }
            }

            return pdr;
        }

        /// <summary>
        /// Linear, case-sensitive scan of Path values; a null Path in the list would throw.
        /// </summary>
        private bool itemExist(string s, List<PathData> pdc)
        {
            foreach (PathData pd in pdc)
            {
                if (pd.Path.Equals(s))
                    return true;
            }

            return false;
        }

        public List<PathData> GetFilesInFolder(string startFolder, int userID)
        {
            List<PathData> pd = new List<PathData>();
            List<PathData> lpd = new List<PathData>();

            Command sqlCommand = new Command(_conn);

            using (DbConnection dbConn = _conn.GetActiveConnection())
            {
                // Removes the final character, so "C:\Music\" becomes "C:\Music" to match stored
                // path values; an empty startFolder makes Substring throw
                // ArgumentOutOfRangeException.
                string sf = startFolder.Substring(0, startFolder.Length - 1);
                // {0} receives the escaped folder, which the SQL quotes, and {1} the numeric user ID.
                // MySQL reads the backslashes of a Windows path as escapes, so they are doubled there.
                string sql = string.Format(SQL_GET_FILES_IN_PATH,
                                   DatabaseHelper.QuotedString(sf, false), userID);
                if (_conn.dbtype == DatabaseType.MySQL)
                {
                    sql = DatabaseHelper.EscapeWhereClauseForMySql(sql);
                }
                DbDataReader dbReader = sqlCommand.ExecuteReader(sql, dbConn);

                while (dbReader.Read())
                {
                    // Passing false makes each row parse as a track with the eleven-column layout.
                    PathData pdd = new PathData(dbReader, false);

                    lpd.Add(pdd);
                }
            }

            // When the folder holds no matching tracks, an empty list is returned rather than
            // null.
            return lpd;
        }
    }
}
