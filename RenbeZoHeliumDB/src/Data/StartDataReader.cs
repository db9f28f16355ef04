/*
 * Builds the text of a start page from a series of database reads. StartDataReader runs each query
 * on its stored connection and switches between TOP and LIMIT by database type. It turns the rows
 * into helper objects and passes them to one of three text templates through a Session dictionary.
 * GetMIBStartDocument must call getExistingIdList before getExistingItems, because the first fills
 * IdList and the second reads it to fill _artistList. That list is then written to a temp file,
 * which GetMIBStartDocumentCached reads back instead of drawing a new random pick.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Web;
using RenbeZo.Helium.DB.PageTemplates;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Every public query method follows the same pattern: it gets an active connection, runs one
    /// formatted SQL string, and disposes the connection in a finally block so it is released even
    /// when reading throws.
    /// </summary>
    public class StartDataReader
    {
        /// <summary>
        /// Every Command and active connection in this class is created from this value, set once
        /// in the constructor.
        /// </summary>
        Connection _conn;
        /// <summary>
        /// {0} takes the SQL Server style row cap ("TOP 10" or empty), {1} is the user ID and is
        /// used twice, and {2} takes the MySQL style "LIMIT 10" or empty. Rows come back newest
        /// play first, and RecentlyPlayedTrack.FillData reads them by column position.
        /// </summary>
        const string SQL_RECENT_TRACKS = "SELECT {0} tblDetail.Detail_ID, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, Count(tblHistory.History_ID) AS AntalförHistory_ID, tblHistory.History_ID, tblRating.rating, tblHistory.PlayedDate, tblRating.IsFavourite FROM (tblDetail INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE tblRating.User_ID = {1} AND tblHistory.User_ID = {1} GROUP BY tblDetail.Detail_ID, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblHistory.History_ID, tblRating.rating, tblHistory.PlayedDate, tblRating.IsFavourite ORDER BY tblHistory.PlayedDate DESC {2}";
        /// <summary>
        /// {0} must be a comma-separated list of already quoted artist names, such as those
        /// collected by GetRecentlyPlayedTracks and GetTopArtistsThisWeek.
        /// </summary>
        const string SQL_ARTIST_PICTURES = "SELECT Artist_ID, ArtistName, ArtistPicture, ArtistPicturePath  FROM tblArtists WHERE ArtistName in ({0})";
        /// <summary>
        /// {0} is the TOP clause, {1} a full date predicate built in GetTopArtistsThisWeek, {2} the
        /// user ID, {3} the column to sort by and {4} the LIMIT clause; column 1 is the play count
        /// read by GetInt32(1).
        /// </summary>
        const string SQL_TRACKS = "SELECT DISTINCT {0} tblDetail.artist, count(tblHistory.detail_id) as antal FROM tblDetail INNER JOIN tblHistory ON   tblDetail.detail_id = tblHistory.detail_id WHERE {1} AND (tblDetail.artist <> '') AND (tblHistory.User_ID = {2}) GROUP BY tblDetail.artist ORDER BY {3} DESC, tblDetail.artist {4} ";
        /// <summary>
        /// Unlike the other templates, {1} is the LIMIT clause and {2} the user ID, so callers pass
        /// arguments in the order TOP, LIMIT, user.
        /// </summary>
        const string SQL_LATEST_5_ALBUMS_LIST = "SELECT {0} tblAlbums.Album_ID, tblAlbums.AlbumName, tblAlbums.AlbumArtist, tblAlbums.AlbumPicture, tblAlbumRating.isfavourite, tblAlbumRating.Rating, tblAlbums.ReleaseYear, tblAlbums.AlbumPicturePath, tblAlbums.AlbumSubtitle, tblAlbums.ReleaseType, tblAlbums.TotalItems FROM tblAlbums INNER JOIN tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID WHERE (tblAlbumRating.User_ID = {2}) AND (tblAlbums.downloaded = 0) ORDER BY tblAlbums.Album_ID DESC {1}";
        const string SQL_GET_ADDED_DATE_FOR_ALBUM = "SELECT Max(tblDetail.AddedDate) AS MaxOfAddedDate FROM tblDetail WHERE (tblDetail.Album_ID={0}) GROUP BY tblDetail.Album_ID;";
        /// <summary>
        /// Sums PlayCounter per album, counting only albums with more than 3 items and track rows
        /// under 80000, and sorts ascending so the least played albums come first; {0} is TOP, {1}
        /// LIMIT and {2} the user ID.
        /// </summary>
        const string SQL_NOT_PLAYED = "SELECT {0} tblAlbums.Album_ID, tblAlbums.AlbumName, tblAlbums.AlbumArtist, Sum(tblDetail.PlayCounter) AS SummaforPlayCounter, tblAlbumRating.isfavourite, tblAlbumRating.rating, tblAlbums.ReleaseYear, tblAlbums.AlbumSubtitle FROM tblDetail INNER JOIN tblAlbums ON tblDetail.Album_ID = tblAlbums.Album_ID INNER JOIN tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID WHERE (((tblAlbums.TotalItems)>3) AND (tblDetail.PlayCounter < 80000)) AND (tblAlbumRating.User_ID = {2})  GROUP BY tblAlbums.Album_ID, tblAlbums.AlbumName, tblAlbums.AlbumArtist, tblAlbums.TotalItems, tblAlbumRating.isfavourite, tblAlbumRating.rating, tblAlbums.ReleaseYear, tblAlbums.AlbumSubtitle ORDER BY SummaforPlayCounter ASC {1}";
        const string SQL_EMPTY_DB = "SELECT Count(Detail_ID) as Antal FROM tblDetail";
        const string SQL_GET_ALL_ARTISTS = "SELECT Artist_ID FROM tblArtists WHERE (tblArtists.TotalItems > 0)";
        /// <summary>
        /// The join through tblArtist_x_Detail can return the same artist once per linked detail
        /// row, which is why getExistingIdList removes duplicates itself.
        /// </summary>
        const string SQL_GET_MAIN_IDS = "SELECT tblID.ReferenceID, tblID.ID FROM tblArtists INNER JOIN " +
" tblID ON tblArtists.Artist_ID = tblID.ReferenceID INNER JOIN tblArtist_x_Detail ON tblArtist_x_Detail.Artist_ID = tblArtists.Artist_Id WHERE (tblID.IDType = 2) AND (tblArtists.TotalItems > 0)";
        const string SQL_GET_ARTIST_NAME = "SELECT ArtistName FROM tblArtists WHERE Artist_Id = {0}";
        /// <summary>
        /// {0} is the comma-separated ID list from getInString and {1} the user ID; an empty {0}
        /// would give an empty IN list, so getExistingItems returns before running it.
        /// </summary>
        const string SQL_GET_ARTISTS = "SELECT tblArtists.Artist_ID, tblArtists.ArtistName, tblArtists.ArtistPicture, tblArtists.TotalItems, tblArtistRating.Rating, tblArtistRating.isfavourite, tblArtists.ArtistPicturePath, tblArtists.Formed, tblArtists.Disbanded, tblArtists.HasPicture, tblArtists.HasBiography FROM tblArtistRating INNER JOIN tblArtists ON tblArtistRating.Artist_ID = tblArtists.Artist_ID WHERE (tblArtistRating.User_ID = {1}) and (tblArtists.artist_id in ({0}));";

        const string ALBUMS_NEVER_PLAYED = "start_albumsneverplayed.bin";
        /// <summary>
        /// File name appended to GeneralHelper.TempPath(); GetMIBStartDocument writes the
        /// serialized artist list here and GetMIBStartDocumentCached reads it back.
        /// </summary>
        const string ARTIST_RECOMMENDATIONS = "start_artists.bin";
        const string ARTIST_TAG_CLOUD = "start_artisttagcloud.bin";
        
        /// <summary>
        /// Holds the randomly chosen artist IDs between getExistingIdList, which fills it, and
        /// getInString, which turns it into the SQL IN list.
        /// </summary>
        List<int> IdList = new List<int>();
        string mbid = string.Empty;

        public StartDataReader(Connection conn)
        {
            // The Clone result is cast with as, so _conn holds whatever Connection the clone
            // returns.
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Returns up to 10 of the user's most recent plays and, through artistList, the distinct
        /// quoted artist names of those plays, ready to join into the IN list for
        /// GetRecentPictures.
        /// </summary>
        public List<RecentlyPlayedTrack> GetRecentlyPlayedTracks(out  List<string> artistList, int userID)
        {
            List<string> artists = new List<string>();
            List<RecentlyPlayedTrack> recentIDs = new List<RecentlyPlayedTrack>();

            Command cmd = new Command(_conn);
            DbConnection _connection = _conn.GetActiveConnection();
            try
            {
                // SQL Server style databases cap rows with TOP in front of the column list; MySQL
                // needs LIMIT at the end instead, so the string is rebuilt with the slots swapped.
                string sql = string.Format(SQL_RECENT_TRACKS, "TOP 10", userID, "");
                if (_conn.dbtype == DatabaseType.MySQL)
                {
                    sql = string.Format(SQL_RECENT_TRACKS, "", userID, "LIMIT 10");
                }
                DbDataReader reader = cmd.ExecuteReader(sql, _connection);
                while (reader.Read())
                {
                    RecentlyPlayedTrack rpt = new RecentlyPlayedTrack(reader, _conn);
                    // A track with several linked artists is keyed by its first one, otherwise by
                    // the plain artist column, so the picture lookup matches names in tblArtists.
                    string aquote = string.Empty;
                    if (rpt.Artists.Count > 0)
                    {
                        aquote = DatabaseHelper.QuotedString(rpt.Artists[0].Name, true);
                    }
                    else
                    {
                        aquote = DatabaseHelper.QuotedString(rpt.Artist, true);
                    }
                    // IndexOf compares the quoted strings, so two plays by the same artist add
                    // only one name and the IN list stays free of duplicates.
                    if (artists.IndexOf(aquote) == - 1)
                    {
                        artists.Add(aquote);
                    }
                    recentIDs.Add(rpt);
                }
            } finally
            {
                _connection.Dispose();
            }

            artistList = artists;
            return recentIDs;
        }
        
        /// <summary>
        /// Looks up picture data for the artists in artistArg, which must not be null because Trim
        /// is called on it; blank or whitespace input returns an empty list without touching the
        /// database.
        /// </summary>
        public List<TopArtistHelper> GetRecentPictures(string artistArg)
        {
            List<TopArtistHelper> ret = new List<TopArtistHelper>();
            if (artistArg.Trim() == string.Empty)
            {
                return ret;
            }

            Command cmd = new Command(_conn);
            DbConnection _connection = _conn.GetActiveConnection();
            try
            {
                string sql = string.Format(SQL_ARTIST_PICTURES, artistArg);
                DbDataReader reader = cmd.ExecuteReader(sql, _connection);
                if (reader != null)
                {
                    while (reader.Read())
                    {
                        TopArtistHelper tah = new TopArtistHelper(reader);
                        // Artists with no stored picture get the template's placeholder image, so
                        // every returned entry has a file name to show.
                        if (string.IsNullOrEmpty(tah.PictureFilename))
                        {
                            tah.PictureFilename = GeneralHelper.TemplatePath + @"\images/no-artist-small.png";
                        }
                        ret.Add(tah);
                    }
                }
            } finally
            {
                _connection.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Ranks the artists the user played most during the current week, up to 10, and returns
        /// the distinct quoted artist names through artistList as GetRecentlyPlayedTracks does.
        /// </summary>
        public List<MostPlayedArtistHelper> GetTopArtistsThisWeek(out  List<string> artistList, int userID)
        {
            List<string> artists = new List<string>();
            List<MostPlayedArtistHelper> recentIDs = new List<MostPlayedArtistHelper>();

            Command cmd = new Command(_conn);
            DbConnection _connection = _conn.GetActiveConnection();
            try
            {
                DateTime weekPeriod = DateTime.Now;
                // The week bounds are integers that the WHERE clause compares against a
                // per-database integer form of PlayedDate.
                int wStart = GeneralHelper.startOfWeekDate(weekPeriod);
                int wEnd = GeneralHelper.endOfWeekDate(weekPeriod);
                string between = "BETWEEN";
                string PlayedAsInt = "tblHistory.PlayedDate";
                string castInt = string.Empty;
                string orderColumn = string.Empty;
                switch (_conn.dbtype)
                {
                    case DatabaseType.SqlServer:
                        // For SQL Server only, both bounds are lowered by 2 before use; the other
                        // database types use the values from GeneralHelper unchanged.
                        wStart = wStart - 2;
                        wEnd = wEnd - 2;
                        castInt = string.Format("Cast(Convert(Float, {0}) AS INT)", PlayedAsInt);
                        orderColumn = "count(tblhistory.detail_id)";
                        break;
                    case DatabaseType.MySQL:
                        // MySQL gets a day count via datediff from a fixed base date, while the
                        // Cast(Convert(Float ...)) forms yield an integer from the stored date
                        // value.
                        castInt = string.Format("datediff({0}, '1899-12-30')", PlayedAsInt);
                        orderColumn = "antal";
                        break;
                    case DatabaseType.SqlServerCompact:
                        castInt = string.Format("Cast(Convert(Float, {0}) AS INT)", PlayedAsInt);
                        orderColumn = "antal";
                        break;
                    default:
                        break;
                }
                // With bounds 100 and 106 on SQL Server Compact this gives "(Cast(Convert(Float,
                // tblHistory.PlayedDate) AS INT) BETWEEN 100 AND 106)".
                string where = string.Format("({0} {1} {2} AND {3})", castInt, between, wStart, wEnd);
                string sql = string.Format(SQL_TRACKS, "TOP 10", where, userID, orderColumn, "");
                if (_conn.dbtype == DatabaseType.MySQL)
                {
                    sql = string.Format(SQL_TRACKS, "", where, userID, orderColumn, "LIMIT 10");
                }
                DbDataReader reader = cmd.ExecuteReader(sql, _connection);
                int i = 1;
                int pos = 0;
                int lowestPlayCount = -1;
                int lastPlayCount = 0;
                int playCount = 0;
                int lineWidth = 0;
                while (reader.Read())
                {
                    lastPlayCount = playCount;
                    playCount = reader.GetInt32(1);
                    // Ties share a rank: counts 9, 9, 5 give positions 1, 1, 2, because pos only
                    // moves to the next i when the count changes.
                    if (playCount != lastPlayCount)
                    {
                        pos = i;
                        i++;
                    }
                    // Set only from the first row, which under the descending sort holds the
                    // largest count.
                    if (lowestPlayCount == -1)
                    {
                        lowestPlayCount = playCount;
                    }
                    // Bar width is scaled against the first row's count so that row gets 120; for
                    // a first count of 12, a row with 6 plays gets 60.
                    lineWidth = (int)(((double)playCount / (double)lowestPlayCount) * (double)120);

                    MostPlayedArtistHelper mpah = new MostPlayedArtistHelper(reader, pos, playCount, lineWidth, _conn);
                    recentIDs.Add(mpah);

                    string aquote = string.Empty;
                    if (mpah.Artists.Count > 0)
                    {
                        aquote = DatabaseHelper.QuotedString(mpah.Artists[0].Name, true);
                    }
                    else
                    {
                        aquote = DatabaseHelper.QuotedString(mpah.Artist, true);
                    }
                    if (artists.IndexOf(aquote) == -1)
                    {
                        // The stored name is trimmed, while the duplicate check above compares the
                        // untrimmed value.
                        artists.Add(aquote.Trim());
                    }
                }
            } finally
            {
                _connection.Dispose();
            }

            artistList = artists;
            return recentIDs;
        }

        /// <summary>
        /// Returns the latest AddedDate among the album's tracks, or the current time when the
        /// album has no tracks and the query yields no row.
        /// </summary>
        public DateTime GetAlbumAddedDate(int albumID)
        {
            DateTime retDate = DateTime.Now;
            Command cmd = new Command(_conn);
            DbConnection _connection = _conn.GetActiveConnection();
            try
            {
                DbDataReader reader = cmd.ExecuteReader(string.Format(SQL_GET_ADDED_DATE_FOR_ALBUM, albumID), _connection);
                while (reader.Read())
                {
                    retDate = reader.GetDateTime(0);
                }
            } finally
            {
                _connection.Dispose();
            }
            return retDate;
        }

        /// <summary>
        /// Collects the user's most recently added, not downloaded albums, newest Album_ID first,
        /// reading at most 36 rows and stopping once NUM_ITEMS_LANDING_PAGES distinct albums are
        /// found.
        /// </summary>
        public List<TopAlbumHelper> GetRecentAddedAlbums(int userId)
        {
            List<TopAlbumHelper> tahList = new List<TopAlbumHelper>();
            Command cmd = new Command(_conn);
            DbConnection _connection = _conn.GetActiveConnection();
            try
            {
                string sql = string.Format(SQL_LATEST_5_ALBUMS_LIST, "TOP 36", "", userId);
                if (_conn.dbtype == DatabaseType.MySQL)
                {
                    sql = string.Format(SQL_LATEST_5_ALBUMS_LIST, "", "LIMIT 36", userId);
                }
                DbDataReader reader = cmd.ExecuteReader(sql, _connection);
                List<int> fromDB = new List<int>();
                while (reader.Read())
                {
                    int albumID = reader.GetDbInt(0);
                    // An album can appear in several rows of the rating join, so only the first
                    // row per Album_ID is kept.
                    if (fromDB.IndexOf(albumID) == -1)
                    {
                        fromDB.Add(albumID);
                        TopAlbumHelper tah = new TopAlbumHelper(reader, 1);
                        // Runs one extra query per kept album, inside the loop, while this reader
                        // is still open.
                        tah.Added = GetAlbumAddedDate(tah.AlbumID).ToString();
                        tahList.Add(tah);
                        if (tahList.Count >= GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                        {
                            break;
                        }
                    }
                }
            } finally
            {
                _connection.Dispose();
            }
            return tahList;
        }

        /// <summary>
        /// Returns albums with a zero play sum among the 100 least played, capped at
        /// NEVER_PLAYED_MAX by random choice, with their IDs as strings through albumIDList and
        /// picture file names filled in.
        /// </summary>
        public List<TopAlbumHelper> GetAlbumsNeverPlayed(out List<string> albumIDList, int userID)
        {
            List<TopAlbumHelper> tahList = new List<TopAlbumHelper>();
            Command cmd = new Command(_conn);
            DbConnection _connection = _conn.GetActiveConnection();
            try
            {
                string sql = string.Format(SQL_NOT_PLAYED, "TOP 100", "", userID);
                if (_conn.dbtype == DatabaseType.MySQL)
                {
                    sql = string.Format(SQL_NOT_PLAYED, "", "LIMIT 100", userID);
                }
                DbDataReader reader = cmd.ExecuteReader(sql, _connection);
                while (reader.Read())
                {
                    TopAlbumHelper tah = new TopAlbumHelper(reader, 0);
                    // The query only sorts by play sum; this check keeps just the albums whose
                    // summed PlayCounter is exactly 0.
                    if (tah.PlayCount == 0)
                    {
                        tahList.Add(tah);
                    }
                }
            } finally
            {
                _connection.Dispose();
            }

            List<TopAlbumHelper> recommendBase = new List<TopAlbumHelper>();
            List<string> albumIDs = new List<string>();
            // Fewer candidates than the cap are all kept in query order; at the cap or above, the
            // else branch draws randomly.
            if (tahList.Count < SQL.StartSql.NEVER_PLAYED_MAX)
            {
                foreach (TopAlbumHelper tah in tahList)
                {
                    recommendBase.Add(tah);
                    albumIDs.Add(tah.AlbumID.ToString());
                }
                albumIDList = albumIDs;

            } else
            {
                Random rnd = new Random();
                while (recommendBase.Count < SQL.StartSql.NEVER_PLAYED_MAX)
                {
                    // Removing each drawn entry prevents repeats, and the loop ends after exactly
                    // NEVER_PLAYED_MAX draws because the list holds at least that many.
                    int recIndex = rnd.Next(tahList.Count);
                    recommendBase.Add(tahList[recIndex]);
                    tahList.RemoveAt(recIndex);
                }
                foreach (TopAlbumHelper tah in recommendBase)
                {
                    albumIDs.Add(tah.AlbumID.ToString());
                }
                albumIDList = albumIDs;
            }

            //get the album pictures
            foreach (TopAlbumHelper tah in recommendBase)
            {
                tah.PictureFilename = HelperFunctions.GetAlbumPictureEx(tah.AlbumID, _conn);
                if (string.IsNullOrEmpty(tah.PictureFilename))
                {
                    tah.PictureFilename = GeneralHelper.TemplatePath + @"\images/no-album.png";
                }
            }

            return recommendBase;
        }

        /// <summary>
        /// Reports the database as empty unless tblDetail holds at least one row, which decides
        /// between the full page and the empty page.
        /// </summary>
        public bool GetIsDBEmpty()
        {
            bool isEmpty = true;
            Command cmd = new Command(_conn);
            DbConnection _connection = _conn.GetActiveConnection();
            try
            {
                string sql = SQL_EMPTY_DB;
                DbDataReader reader = cmd.ExecuteReader(sql, _connection);
                while (reader.Read())
                {
                    if (reader.GetDbInt(0) > 0)
                    {
                        isEmpty = false;
                    }
                }
            } finally
            {
                _connection.Dispose();
            }
            return isEmpty;
        }

        /// <summary>
        /// Refills IdList with up to NUM_ITEMS_LANDING_PAGES random artist IDs, first from artists
        /// with an IDType 2 entry and then, if short, from all artists with items.
        /// </summary>
        private void getExistingIdList()
        {
            IdList.Clear();
            List<int> allIDList = new List<int>();
            Command cmd = new Command(_conn);
            DbConnection _connection = _conn.GetActiveConnection();
            try
            {
                string sql = string.Format(SQL_GET_MAIN_IDS);
                DbDataReader reader = cmd.ExecuteReader(sql, _connection);
                while (reader.Read())
                {
                    int referenceID =  reader.GetDbInt(0);
                    // A reference ID of -1 is skipped, and repeats from the join are dropped
                    // before the random draw.
                    if (referenceID != -1 && allIDList.IndexOf(referenceID) == -1)
                    {
                        allIDList.Add(referenceID);
                    }
                }
                // The first reader is closed before the second query runs on the same connection,
                // since an open reader generally blocks further commands on that connection.
                reader.Close();
                Random rand = new Random();
                while(IdList.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES && allIDList.Count > 0)
                {
                    int randNo = rand.Next(allIDList.Count);
                    IdList.Add(allIDList[randNo]);
                    allIDList.RemoveAt(randNo);
                }
                // Top-up pass: draws from every artist with items, skipping IDs already chosen,
                // until the target count is met or the candidates run out.
                if (IdList.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                {
                    sql = string.Format(SQL_GET_ALL_ARTISTS);
                    List<int> all = new List<int>();
                    reader = cmd.ExecuteReader(sql, _connection);
                    while (reader.Read())
                    {
                        all.Add(reader.GetDbInt(0));
                    }
                    reader.Close();
                    while ((all.Count > 0) && (IdList.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES))
                    {
                        int randNo = rand.Next(all.Count);
                        int num = all[randNo];
                        if (IdList.IndexOf(num) == -1)
                        {
                            IdList.Add(num);
                        }
                        all.RemoveAt(randNo);
                    }
                }
            } finally
            {
                _connection.Dispose();
            }
        }

        /// <summary>
        /// Joins IdList into an IN list, so IDs 4 and 7 give "4,7".
        /// </summary>
        private string getInString()
        {
            string retString = string.Empty;
            foreach (int num in IdList)
            {
                retString = retString + num + ",";
            }
            // With no ids the string is empty and is returned as it is.
            if (retString.Length == 0)
            {
                return retString;
            }
            // Drops the trailing comma left by the loop.
            return retString.Substring(0, retString.Length - 1);
        }

        /// <summary>
        /// Artist entries shown in the ArtistList section; filled by getExistingItems or replaced
        /// by the deserialized list in GetMIBStartDocumentCached.
        /// </summary>
        List<TopArtistHelper> _artistList = new List<TopArtistHelper>();
        /// <summary>
        /// Reloads _artistList with rating and picture data for the IDs in IdList, so
        /// getExistingIdList must run first.
        /// </summary>
        private void getExistingItems(int userId)
        {
            string inString = getInString();
            string sql = string.Format(SQL_GET_ARTISTS, inString, userId);
            // The list is cleared before the empty check, so an empty IdList leaves _artistList
            // empty rather than holding stale entries.
            _artistList.Clear();
            if (inString == string.Empty)
            {
                return;
            }
            int record = 0;

            //Create Command object
            Command cmd = new Command(_conn);
            DbConnection _connection = _conn.GetActiveConnection();
            try
            {
                DbDataReader reader = cmd.ExecuteReader(sql, _connection);
                while (reader.Read())
                {
                    int artistID = reader.GetDbInt(0);
                    // Rows whose ID reads as -1 are skipped.
                    if (artistID != -1)
                    {
                        TopArtistHelper tah = new TopArtistHelper(reader, true);
                        _artistList.Add(tah);
                    }
                    record++;
                }
            } finally
            {
                _connection.Dispose();
            }
        }

        /// <summary>
        /// Joins the artist IDs with commas for the out parameter; an empty list gives an empty
        /// string.
        /// </summary>
        private string GetIDList(List<TopArtistHelper> inData)
        {
            List<string> stringList = new List<string>();
            foreach (TopArtistHelper tah in inData)
            {
                stringList.Add(tah.ArtistID.ToString());
            }
            string list = string.Join(",", stringList.ToArray());
            return list;
        }

        /// <summary>
        /// Builds the full start page with a fresh random artist selection, saves that selection
        /// for the cached variant, and returns the artist IDs through artistIDList; an empty
        /// database yields the empty page instead.
        /// </summary>
        public string GetMIBStartDocument(int userID, int activeTrack, out string artistIDList)
        {
            bool isEmpty = GetIsDBEmpty();
            if (!isEmpty)
            {
                getExistingIdList();
                getExistingItems(userID);

                List<string> artists = new List<string>();
                List<RecentlyPlayedTrack> recentTracks = GetRecentlyPlayedTracks(out artists, userID);
                // The quoted names are joined into one string that fills the IN clause of
                // SQL_ARTIST_PICTURES.
                string artistArg = string.Join(",", artists.ToArray());
                List<TopArtistHelper> recentImages = GetRecentPictures(artistArg);

                artistIDList = GetIDList(_artistList);
                
                // The names list is reused as the out target of the next call, which replaces it
                // anyway.
                artists.Clear();
                List<MostPlayedArtistHelper> topArtists = GetTopArtistsThisWeek(out artists, userID);
                artistArg = string.Join(",", artists.ToArray());
                List<TopArtistHelper> topImages = GetRecentPictures(artistArg);

                List<TagCloudItem> GenresCloud = new List<TagCloudItem>();
                TagCloud genreCloud = new TagCloud();
                genreCloud.GetGenreTagCloud(_conn);
                GenresCloud = genreCloud.itemList;

                List<TagCloudItem> ArtistsCloud = new List<TagCloudItem>();
                TagCloud artistsCloud = new TagCloud();
                artistsCloud.GetArtistTagCloud(_conn);
                ArtistsCloud = artistsCloud.itemList;

                List<TopAlbumHelper> recentAdded = GetRecentAddedAlbums(userID);

                try
                {
                    // FileMode.Create overwrites any earlier file; a failed write is ignored, and
                    // later cached calls then read whatever file exists.
                    using (Stream stream = File.Open(GeneralHelper.TempPath() + ARTIST_RECOMMENDATIONS, FileMode.Create))
                    {
                        DataContractSerializer serializer = new DataContractSerializer(typeof(List<TopArtistHelper>));
                        serializer.WriteObject(stream, _artistList);
                    }
                } catch (IOException) { }

                // The first tab is always active on a freshly built page.
                string activeTab = "tab1";
                // Both templates get the same Session keys; the setting only picks which layout
                // renders them.
                if (GeneralHelper.GetShowItemsAsDetails())
                {
                    BSMIBStartDetailsPage t = new BSMIBStartDetailsPage();
                    t.Session = new Dictionary<string, object>
                    {
                        {"RecentTracks", recentTracks},
                        {"RecentImages", recentImages},
                        {"TopArtists", topArtists},
                        {"TopImages", topImages},
                        {"GenresCloud", GenresCloud},
                        {"ArtistsCloud", ArtistsCloud},
                        {"RecentAlbums", recentAdded},
                        {"ArtistList", _artistList},
                        {"ActiveTrack", activeTrack},
                        {"ActiveTab", activeTab}
                    };
                    // Session must be set before Initialize, which reads the template parameters
                    // from it, and TransformText then produces the page text.
                    t.Initialize();
                    return t.TransformText();
                } else
                {
                    BSMIBStartPage t = new BSMIBStartPage();
                    t.Session = new Dictionary<string, object>
                    {
                        {"RecentTracks", recentTracks},
                        {"RecentImages", recentImages},
                        {"TopArtists", topArtists},
                        {"TopImages", topImages},
                        {"GenresCloud", GenresCloud},
                        {"ArtistsCloud", ArtistsCloud},
                        {"RecentAlbums", recentAdded},
                        {"ArtistList", _artistList},
                        {"ActiveTrack", activeTrack},
                        {"ActiveTab", activeTab}
                    };
                    t.Initialize();
                    return t.TransformText();
                }
            }
            // The out parameter must be assigned on every path, so the empty page case returns an
            // empty ID list.
            artistIDList = string.Empty;
            BSMIBStartEmptyPage t2 = new BSMIBStartEmptyPage();
            t2.Session = new Dictionary<string, object> { { "Temp", "" } };
            t2.Initialize();
            return t2.TransformText();
        }

        /// <summary>
        /// Renders the empty page alone, with a single placeholder Session entry, without checking
        /// the database.
        /// </summary>
        public string GetMIBStartEmptyPage()
        {
            BSMIBStartEmptyPage t = new BSMIBStartEmptyPage();
            t.Session = new Dictionary<string, object> { { "Temp", "" } };
            t.Initialize();
            return t.TransformText();
        }

        /// <summary>
        /// Rebuilds the start page like GetMIBStartDocument but reuses the artist selection saved
        /// in the temp file instead of drawing a new one, and keeps the caller's tab when one is
        /// given.
        /// </summary>
        public string GetMIBStartDocumentCached(int userID, int activeTrack, string tabName, out string artistIDList)
        {
            bool isEmpty = GetIsDBEmpty();
            if (!isEmpty)
            {
                List<string> artists = new List<string>();
                List<RecentlyPlayedTrack> recentTracks = GetRecentlyPlayedTracks(out artists, userID);
                string artistArg = string.Join(",", artists.ToArray());
                List<TopArtistHelper> recentImages = GetRecentPictures(artistArg);

                artists.Clear();
                List<MostPlayedArtistHelper> topArtists = GetTopArtistsThisWeek(out artists, userID);
                artistArg = string.Join(",", artists.ToArray());
                List<TopArtistHelper> topImages = GetRecentPictures(artistArg);

                List<TagCloudItem> GenresCloud = new List<TagCloudItem>();
                TagCloud genreCloud = new TagCloud();
                genreCloud.GetGenreTagCloud(_conn);
                GenresCloud = genreCloud.itemList;

                List<TagCloudItem> ArtistsCloud = new List<TagCloudItem>();
                TagCloud artistsCloud = new TagCloud();
                artistsCloud.GetArtistTagCloud(_conn);
                ArtistsCloud = artistsCloud.itemList;

                List<TopAlbumHelper> recentAdded = GetRecentAddedAlbums(userID);

                List<TopAlbumHelper> albumsNotplayed = new List<TopAlbumHelper>();
                try
                {
                    // A missing or unreadable file leaves _artistList as it was before this call,
                    // an empty list on a new instance.
                    using (Stream stream = File.Open(GeneralHelper.TempPath() + ARTIST_RECOMMENDATIONS, FileMode.Open))
                    {
                        DataContractSerializer serializer = new DataContractSerializer(typeof(List<TopArtistHelper>));
                        _artistList = (List<TopArtistHelper>)serializer.ReadObject(stream);
                    }
                } catch (IOException)  { }
                catch (SerializationException) { }
                
                // Picture file names are looked up again for the deserialized entries rather than
                // taken from the file.
                foreach (TopArtistHelper tah in _artistList)
                {
                    tah.PictureFilename = HelperFunctions.GetArtistPictureEx(tah.ArtistID, _conn);
                }
                foreach (TopAlbumHelper tah in albumsNotplayed)
                {
                    tah.PictureFilename = HelperFunctions.GetAlbumPictureEx(tah.AlbumID, _conn);
                }

                artistIDList = GetIDList(_artistList);

                // A null or empty tab name falls back to the first tab.
                if (string.IsNullOrEmpty(tabName))
                {
                    tabName = "tab1";
                }

                if (GeneralHelper.GetShowItemsAsDetails())
                {
                    BSMIBStartDetailsPage t = new BSMIBStartDetailsPage();
                    t.Session = new Dictionary<string, object>
                    {
                        {"RecentTracks", recentTracks},
                        {"RecentImages", recentImages},
                        {"TopArtists", topArtists},
                        {"TopImages", topImages},
                        {"GenresCloud", GenresCloud},
                        {"ArtistsCloud", ArtistsCloud},
                        {"RecentAlbums", recentAdded},
                        {"NeverPlayed", albumsNotplayed},
                        {"ArtistList", _artistList},
                        {"ActiveTrack", activeTrack},
                        {"ActiveTab", tabName}
                    };
                    t.Initialize();
                    return t.TransformText();
                }
                else
                {
                    BSMIBStartPage t = new BSMIBStartPage();
                    t.Session = new Dictionary<string, object>
                    {
                        {"RecentTracks", recentTracks},
                        {"RecentImages", recentImages},
                        {"TopArtists", topArtists},
                        {"TopImages", topImages},
                        {"GenresCloud", GenresCloud},
                        {"ArtistsCloud", ArtistsCloud},
                        {"RecentAlbums", recentAdded},
                        {"NeverPlayed", albumsNotplayed},
                        {"ArtistList", _artistList},
                        {"ActiveTrack", activeTrack},
                        {"ActiveTab", tabName}
                    };
                    t.Initialize();
                    return t.TransformText();
                }
            }
            artistIDList = string.Empty;
            BSMIBStartEmptyPage t2 = new BSMIBStartEmptyPage();
            t2.Session = new Dictionary<string, object> { { "Temp", "" } };
            t2.Initialize();
            return t2.TransformText();
        }
    }

    /// <summary>
    /// One recently played track as read from SQL_RECENT_TRACKS, together with its linked artists.
    /// </summary>
    public class RecentlyPlayedTrack
    {
        public int DetailID { get; set; }
        public string Artist { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Remix { get; set; }
        public int PlayCounter { get; set; }
        public int Rating { get; set; }
        public string PlayedDate { get; set; }
        public bool IsFavourite { get; set; }

        /// <summary>
        /// Filled by FillData with the track's linked artists; the start page queries use the first
        /// entry's name when the list is not empty.
        /// </summary>
        public List<MultipleArtistHelper> Artists;

        public string TitleString
        {
            get
            {
                // Combines title, subtitle and remix through the shared helper, so templates do
                // not assemble the display title themselves.
                return HelperFunctions.GetTitleString(Title, Subtitle, Remix);
            }
        }

        public RecentlyPlayedTrack(DbDataReader reader, Connection _conn)
        {
            FillData(reader, _conn);
        }

        /// <summary>
        /// Reads columns by position, so the select list order in SQL_RECENT_TRACKS must stay in
        /// step with these ordinals.
        /// </summary>
        public void FillData(DbDataReader reader, Connection _conn)
        {
            DetailID = reader.GetInt32(0);
            Artist = reader.GetString(1);
            Title = reader.GetString(2);
            Subtitle = reader.GetString(3);
            Remix = reader.GetString(4);
            // Column 5 is the query's Count aggregate; column 6, History_ID, is not read.
            PlayCounter = reader.GetInt32(5);
            Rating = reader.GetDbByte(7);
            DateTime dt = reader.GetDateTime(8);
            IsFavourite = (reader.GetDbInt(9) == 1);
            // The play date is kept only as text produced by DateTimeHelper from the raw value.
            PlayedDate = DateTimeHelper.GetBetweenString(dt);

            // Runs one more lookup per track row while the caller's reader is still open.
            Artists = GeneralHelper.getMultipleArtists(_conn, DetailID);
        }

        
    }

    public class StartHelperTypes
    {
        public StartHelperTypes()
        {
        }
    }
}
