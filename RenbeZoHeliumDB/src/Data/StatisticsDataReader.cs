/*
 * Builds and runs the SQL behind a statistics page: top-N lists, play counts for today, this week,
 * this month, this year and overall, and library totals. Each top-N template has a slot before the
 * column list and one after ORDER BY. Databases other than MySQL get "TOP n" in the first slot,
 * and MySQL gets "LIMIT n" in the last. Most list queries go through GetGenericTopList, which puts
 * the count column in NameIDClass.ID and the label column in Name. GetMIBStatisticsDocument runs
 * every query, stores the results in a template page's Session dictionary, and returns the
 * rendered text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RenbeZo.Helium.DB.Helpers;
using System.Data.Common;
using System.Threading;
using System.Globalization;
using RenbeZo.Helium.DB.PageTemplates;
using System.IO;

namespace RenbeZo.Helium.DB.Data {
    public class StatisticsDataReader {
        /// <summary>
        /// Counts the history rows per genre name for the user filled into {1}, highest count
        /// first. {0} takes the TOP clause and {2} the LIMIT clause.
        /// </summary>
        private const string SQL_FAV_GENRES =
"SELECT {0} count(tblHistory.History_ID) AS CountOfHistory_ID, tblGenres.GenreName FROM tblGenre_x_Detail " +
"INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID INNER JOIN tblDetail ON tblGenre_x_Detail.Detail_ID = tblDetail.Detail_ID " +
"INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID WHERE (tblHistory.User_ID = {1}) GROUP BY tblGenres.GenreName " +
"ORDER BY CountOfHistory_ID DESC {2}";

        /// <summary>
        /// Same join and filter as SQL_FAV_GENRES, but sorted by genre name. TOP or LIMIT is
        /// applied after this sort, so the rows kept are the first n names alphabetically, not the
        /// n highest counts.
        /// </summary>
        private const string SQL_FAV_GENRES_EX =
"SELECT {0} count(tblHistory.History_ID) AS CountOfHistory_ID, tblGenres.GenreName FROM tblGenre_x_Detail " +
"INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID INNER JOIN tblDetail ON tblGenre_x_Detail.Detail_ID = tblDetail.Detail_ID " +
"INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID WHERE (tblHistory.User_ID = {1}) GROUP BY tblGenres.GenreName " +
"ORDER BY tblGenres.GenreName {2}";
        /// <summary>
        /// Used for every database type. It counts the tblArtist_x_Detail rows per artist name and
        /// skips empty names and 'Various Artists'. Unlike the other templates it has only two
        /// slots: {0} takes TOP and {1} takes LIMIT.
        /// </summary>
        private const string SQL_TOP_ARTISTS_MYSQL = "SELECT {0} Count(tblArtist_x_Detail.Artist_ID) AS AntalförArtist_ID, tblArtist_x_Detail.artist FROM tblArtist_x_Detail " +
"WHERE (tblArtist_x_Detail.artist <> '') AND (tblArtist_x_Detail.artist <>'Various Artists') GROUP BY tblArtist_x_Detail.artist " +
"ORDER BY AntalförArtist_ID DESC {1} ";
        /// <summary>
        /// Counts history rows per artist text in tblDetail for the user in {1}, highest count
        /// first.
        /// </summary>
        private const string SQL_MOST_PLAYED_ARTISTS =
"SELECT {0} Count(tblHistory.Detail_ID) AS CountOfDetail_ID, tblDetail.artist " +
"FROM tblDetail INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID WHERE (((tblHistory.User_ID)={1})) GROUP BY tblDetail.artist " +
"ORDER BY CountOfDetail_ID DESC {2} ";

        /// <summary>
        /// Counts genre links per genre name across all of tblDetail and skips empty names. The
        /// template has no {1} slot, so the userID that callers pass never reaches the SQL.
        /// </summary>
        private const string SQL_TOP_GENRES_MYSQL =
@"SELECT {0} Count(tblGenres.Genre_ID) as CountOfGenre, tblGenres.GenreName FROM tblDetail INNER JOIN tblGenre_x_Detail ON tblDetail.Detail_ID = tblGenre_x_Detail.Detail_ID " +
"INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID WHERE tblGenres.GenreName <> '' GROUP BY tblGenres.GenreName ORDER BY CountOfGenre DESC {2}";

        /// <summary>
        /// Same counts as SQL_TOP_GENRES_MYSQL, ordered by genre name, so TOP or LIMIT keeps the
        /// alphabetically first names.
        /// </summary>
        private const string SQL_TOP_GENRES_MYSQL_EX =
@"SELECT {0} Count(tblGenres.Genre_ID) as CountOfGenre, tblGenres.GenreName FROM tblDetail INNER JOIN tblGenre_x_Detail ON tblDetail.Detail_ID = tblGenre_x_Detail.Detail_ID " +
"INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID WHERE tblGenres.GenreName <> '' GROUP BY tblGenres.GenreName ORDER BY tblGenres.GenreName {2}";

        /// <summary>
        /// Counts tracks per release year and skips years of 0 or less. The relyear column comes
        /// second and is read back with GetInt16. There is no {1} slot, so the result spans the
        /// whole library.
        /// </summary>
        private const string SQL_TOP_YEAR =
"SELECT {0} Count(tblDetail.relyear) AS CountOfrelyear, tblDetail.relyear FROM tblDetail WHERE (((tblDetail.relyear)>0)) GROUP BY tblDetail.relyear ORDER BY CountOfrelyear DESC {2} ";

        /// <summary>
        /// Same year counts as SQL_TOP_YEAR, sorted by year ascending, so TOP or LIMIT keeps the
        /// earliest years.
        /// </summary>
        private const string SQL_TOP_YEAR_EX =
"SELECT {0} Count(tblDetail.relyear) AS CountOfrelyear, tblDetail.relyear FROM tblDetail WHERE (((tblDetail.relyear)>0)) GROUP BY tblDetail.relyear ORDER BY tblDetail.relyear {2} ";

        /// <summary>
        /// The inner query reduces tblDetail to distinct (publisher, Album_ID) pairs, so the outer
        /// count is albums per publisher, not tracks. Empty, NULL and 'N/A' publishers are dropped.
        /// </summary>
        private const string SQL_TOP_PUBLISHERS =
"SELECT {0} Count(tbl1.Album_ID) as antal, tbl1.publisher FROM ( SELECT tblDetail.publisher, tblDetail.Album_ID FROM tblDetail " +
"WHERE (tblDetail.publisher<>'') AND (publisher is Not NULL) AND (publisher <> 'N/A') GROUP BY tblDetail.publisher, tblDetail.Album_ID " +
") AS tbl1 GROUP BY tbl1.publisher ORDER BY antal DESC {2} ";

        /// <summary>
        /// Same album counts per publisher as SQL_TOP_PUBLISHERS, ordered by publisher name before
        /// the row limit.
        /// </summary>
        private const string SQL_TOP_PUBLISHERS_EX =
"SELECT {0} Count(tbl1.Album_ID) as antal, tbl1.publisher FROM ( SELECT tblDetail.publisher, tblDetail.Album_ID FROM tblDetail " +
"WHERE (tblDetail.publisher<>'') AND (publisher is Not NULL) AND (publisher <> 'N/A') GROUP BY tblDetail.publisher, tblDetail.Album_ID " +
") AS tbl1 GROUP BY tbl1.publisher ORDER BY tbl1.publisher {2} ";


        /// <summary>
        /// Joins countries to artists and artist-track links, so each link of an artist from a
        /// country adds one to that country's count. Empty country names are excluded.
        /// </summary>
        private const string SQL_TOP_COUNTRIES =
"SELECT {0} Count(tblArtists.Artist_ID) AS CountForArtist_ID, tblCountries.CountryName FROM (tblCountries INNER JOIN tblArtists ON tblCountries.Country_ID = tblArtists.Country_ID) " +
"INNER JOIN tblArtist_x_Detail ON tblArtists.Artist_ID = tblArtist_x_Detail.Artist_ID WHERE (((tblCountries.CountryName)<>'')) GROUP BY tblCountries.CountryName " +
"ORDER BY CountForArtist_ID DESC {2} ";

        /// <summary>
        /// Same counts as SQL_TOP_COUNTRIES, ordered by country name before the row limit.
        /// </summary>
        private const string SQL_TOP_COUNTRIES_EX =
"SELECT {0} Count(tblArtists.Artist_ID) AS CountForArtist_ID, tblCountries.CountryName FROM (tblCountries INNER JOIN tblArtists ON tblCountries.Country_ID = tblArtists.Country_ID) " +
"INNER JOIN tblArtist_x_Detail ON tblArtists.Artist_ID = tblArtist_x_Detail.Artist_ID WHERE (((tblCountries.CountryName)<>'')) GROUP BY tblCountries.CountryName " +
"ORDER BY tblCountries.CountryName {2} ";

        /// <summary>
        /// Column 1 is Detail_ID, which GetMostPlayedTracks compares between rows. The GROUP BY
        /// includes Artist_ID and the rating and history columns, so one track can produce several
        /// rows. The HAVING clause keeps only tracks without a parent_detail_id whose rating and
        /// history rows both belong to the user in {1}, which is used twice.
        /// </summary>
        private const string SQL_MOST_PLAYED_LIST =
"SELECT {0} Count(tblHistory.Detail_ID) AS CountOfDetail_ID, tblDetail.Detail_ID, tblDetail.artist, tblDetail.title, tblRating.Rating, tblDetail.path, tblDetail.filename, " +
"tblArtist_x_Detail.Artist_ID, tblDetail.remix, tblRating.User_ID, tblHistory.User_ID, tblRating.IsFavourite " +
"FROM ((tblDetail INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID) INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID) " + 
"INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID GROUP BY tblDetail.Detail_ID, tblDetail.artist, tblDetail.title, " +
"tblRating.Rating, tblDetail.path, tblDetail.filename, tblArtist_x_Detail.Artist_ID, tblDetail.remix, tblDetail.parent_detail_id, tblRating.User_ID, tblHistory.User_ID, tblRating.IsFavourite HAVING " +
"(((tblDetail.parent_detail_id) Is Null) AND ((tblRating.User_ID)={1}) AND ((tblHistory.User_ID)={1})) ORDER BY CountOfDetail_ID DESC {2};";

        /// <summary>
        /// Asks SQL Server for the date format of the session's current language.
        /// GetPlayingStatistics passes the result to DateTimeHelper.GetDateString.
        /// </summary>
        private const string SQL_GETDATE_FORMAT = @"select dateformat from sys.syslanguages   where name = @@LANGUAGE;";
        /// <summary>
        /// Run on SQL Server right after the format lookup, so the session reads date literals as
        /// year-month-day.
        /// </summary>
        private const string SQL_SETDATE_MSSQL = "SET DATEFORMAT ymd";
        private const string SQL_TODAY = "SELECT count(tblHistory.Detail_ID) AS PlayedCount FROM tblHistory WHERE tblHistory.PlayedDate >= {0} AND tblHistory.User_ID={1}";
        /// <summary>
        /// SQL Server variant of the count. It casts Detail_ID to bigint inside count().
        /// GetPlayingStatistics uses it for SqlServer and SqlServerCompact, and an inline copy of
        /// the plain query for other types.
        /// </summary>
        private const string SQL_TODAY_MSSQL = "SELECT count(cast(tblHistory.Detail_ID as bigint)) AS PlayedCount FROM tblHistory WHERE tblHistory.PlayedDate >= {0} AND tblHistory.User_ID={1}";
        private const string SQL_TODAY_X = @"SELECT count(tblHistory.Detail_ID) AS PlayedCount FROM tblHistory WHERE tblHistory.PlayedDate >= {0} AND tblHistory.User_ID={1}";
        private const string SQL_PLAYED_TOTAL = "SELECT count(tblHistory.Detail_ID) AS PlayedCount FROM tblHistory WHERE tblHistory.User_ID={0}";
        /// <summary>
        /// The overall count for SQL Server and SQL Server Compact, with the same bigint cast as
        /// SQL_TODAY_MSSQL.
        /// </summary>
        private const string SQL_PLAYED_TOTAL_MSSQL = "SELECT count(cast(tblHistory.Detail_ID as bigint)) AS PlayedCount FROM tblHistory WHERE tblHistory.User_ID={0}";

        /// <summary>
        /// Sums the TotalItems value stored on each album rather than counting tblDetail rows.
        /// </summary>
        private const string SQL_TOTAL_TRACKS = "SELECT SUM(tblAlbums.TotalItems) AS SumTotalItems FROM tblAlbums WHERE tblAlbums.TotalItems > 0;";
        private const string SQL_TOTAL_ARTISTS = "SELECT Count(tblArtists.Artist_ID) AS Antal FROM tblArtists WHERE TotalItems > 0;";
        /// <summary>
        /// Counts only albums that have at least one tblDetail row. The inner join and GROUP BY
        /// yield one row per such album.
        /// </summary>
        private const string SQL_TOTAL_ALBUMS = "SELECT Count(tbl1.Album_ID) AS Antal FROM (SELECT tblAlbums.Album_ID FROM tblAlbums INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID GROUP BY tblAlbums.Album_ID ) AS tbl1;";
        private const string SQL_TOTAL_GENRES = "SELECT Count(tblGenres.genre_id) FROM tblGenres WHERE tblGenres.GenreName <> ''";
        private const string SQL_TOTAL_PUBLISHERS = "SELECT Count(tbl1.publisher) AS Antal FROM (SELECT DISTINCT publisher FROM tblDetail WHERE (publisher <> '') AND (publisher is Not NULL)) AS tbl1";
        private const string SQL_TOTAL_DB_LENGTH = "SELECT Sum(tblDetail.songlength) FROM tblDetail;";
        /// <summary>
        /// Returns one row per distinct album artist. GetLibraryStatistics counts these rows in
        /// memory.
        /// </summary>
        private const string SQL_TOTAL_ALBUM_ARTISTS = "SELECT DISTINCT AlbumArtist FROM tblAlbums";

        /// <summary>
        /// Every query in this class builds its Command from this field and opens its DbConnection
        /// through GetActiveConnection.
        /// </summary>
        private Connection _conn;

        /// <summary>
        /// Keeps the result of conn.Clone() cast with "as". If the clone is not a Connection, the
        /// field is null and the first query fails. A null conn throws here.
        /// </summary>
        public StatisticsDataReader(Connection conn) {
            this._conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Example for count 5: non-MySQL SQL starts "SELECT TOP 5 count(...)" and ends with
        /// nothing after DESC. MySQL SQL starts "SELECT  count(...)" and ends "DESC LIMIT 5". The
        /// userID is formatted in as a number.
        /// </summary>
        public List<NameIDClass> GetMostPlayedGenres(int userID, int count) {
            string sql = string.Format(SQL_FAV_GENRES, string.Format("TOP {0}", count), userID, string.Empty);
            if (_conn.dbtype == DatabaseType.MySQL)
                sql = string.Format(SQL_FAV_GENRES, string.Empty, userID, string.Format("LIMIT {0}", count));
            List<NameIDClass> res = GetGenericTopList(sql);
            return res;
        }

        public List<NameIDClass> GetMostPlayedGenresEx(int userID, int count) {
            string sql = string.Format(SQL_FAV_GENRES_EX, string.Format("TOP {0}", count), userID, string.Empty);
            if (_conn.dbtype == DatabaseType.MySQL)
                sql = string.Format(SQL_FAV_GENRES_EX, string.Empty, userID, string.Format("LIMIT {0}", count));
            List<NameIDClass> res = GetGenericTopList(sql);
            return res;
        }

        /// <summary>
        /// Runs any query whose column 0 is an integer count and column 1 a string. Each row
        /// becomes a NameIDClass with the count in ID and the text in Name, in the query's order. A
        /// query with no rows yields an empty list.
        /// </summary>
        public List<NameIDClass> GetGenericTopList(string sql) {
            List<NameIDClass> result = new List<NameIDClass>();
            Command cmd = new Command(this._conn);
            // The connection is disposed when the block ends, after every row has been read into
            // the list.
            using (DbConnection c = this._conn.GetActiveConnection()) {
                DbDataReader reader = cmd.ExecuteReader(sql, c);
                while (reader.Read()) {
                    NameIDClass elem = new NameIDClass();
                    // GetInt32 requires column 0 to come back as a 32-bit integer.
                    elem.ID = reader.GetInt32(0);
                    elem.Name = DatabaseHelper.GetDbString(reader, 1);
                    result.Add(elem);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the two-slot SQL_TOP_ARTISTS_MYSQL and runs it for every database type. The
        /// per-type choice only picks TOP or LIMIT.
        /// </summary>
        public List<NameIDClass> GetTopArtists(int count) {
            string sql = string.Format(SQL_TOP_ARTISTS_MYSQL, string.Format("TOP {0}", count), string.Empty);
            if (_conn.dbtype == DatabaseType.MySQL)
                sql = string.Format(SQL_TOP_ARTISTS_MYSQL, string.Empty, string.Format("LIMIT {0}", count));
            List<NameIDClass> res = GetGenericTopList(sql);
            return res;
        }

        /// <summary>
        /// Ranks artists by how often this user played them, highest count first.
        /// </summary>
        public List<NameIDClass> GetMostPlayedArtists(int userID, int count) {
            string sql = string.Format(SQL_MOST_PLAYED_ARTISTS, string.Format("TOP {0}", count), userID, string.Empty);
            if (_conn.dbtype == DatabaseType.MySQL)
                sql = string.Format(SQL_MOST_PLAYED_ARTISTS, string.Empty, userID, string.Format("LIMIT {0}", count));
            List<NameIDClass> res = GetGenericTopList(sql);
            return res;
        }

        /// <summary>
        /// Runs a template without a user slot, so the list ranks genres across the library
        /// whatever userID is.
        /// </summary>
        public List<NameIDClass> GetTopGenres(int userID, int count) {
            string sql = string.Format(SQL_TOP_GENRES_MYSQL, string.Format("TOP {0}", count), userID, string.Empty);
            if (_conn.dbtype == DatabaseType.MySQL)
                sql = string.Format(SQL_TOP_GENRES_MYSQL, string.Empty, userID, string.Format("LIMIT {0}", count));
            List<NameIDClass> res = GetGenericTopList(sql);
            return res;
        }

        public List<NameIDClass> GetTopGenresEx(int userID, int count) {
            string sql = string.Format(SQL_TOP_GENRES_MYSQL_EX, string.Format("TOP {0}", count), userID, string.Empty);
            if (_conn.dbtype == DatabaseType.MySQL)
                sql = string.Format(SQL_TOP_GENRES_MYSQL_EX, string.Empty, userID, string.Format("LIMIT {0}", count));
            List<NameIDClass> res = GetGenericTopList(sql);
            return res;
        }

        /// <summary>
        /// Reads the results itself instead of through GetGenericTopList, because the label column
        /// is a year read with GetInt16 and turned into text. A relyear column of another integer
        /// type would make GetInt16 throw.
        /// </summary>
        public List<NameIDClass> GetTopYears(int userID, int count) {
            List<NameIDClass> result = new List<NameIDClass>();
            Command cmd = new Command(this._conn);
            using (DbConnection c = this._conn.GetActiveConnection()) {
                string sql = string.Format(SQL_TOP_YEAR, string.Format("TOP {0}", count), userID, string.Empty);
                if (_conn.dbtype == DatabaseType.MySQL)
                    sql = string.Format(SQL_TOP_YEAR, string.Empty, userID, string.Format("LIMIT {0}", count));
                DbDataReader reader = cmd.ExecuteReader(sql, c);
                while (reader.Read()) {
                    NameIDClass elem = new NameIDClass();
                    elem.ID = reader.GetInt32(0);
                    elem.Name = reader.GetInt16(1).ToString();
                    result.Add(elem);
                }
            }
            return result;
        }

        /// <summary>
        /// Same reading as GetTopYears, over the year-ordered template.
        /// </summary>
        public List<NameIDClass> GetTopYearsEx(int userID, int count) {
            List<NameIDClass> result = new List<NameIDClass>();
            Command cmd = new Command(this._conn);
            using (DbConnection c = this._conn.GetActiveConnection()) {
                string sql = string.Format(SQL_TOP_YEAR_EX, string.Format("TOP {0}", count), userID, string.Empty);
                if (_conn.dbtype == DatabaseType.MySQL)
                    sql = string.Format(SQL_TOP_YEAR_EX, string.Empty, userID, string.Format("LIMIT {0}", count));
                DbDataReader reader = cmd.ExecuteReader(sql, c);
                while (reader.Read()) {
                    NameIDClass elem = new NameIDClass();
                    elem.ID = reader.GetInt32(0);
                    elem.Name = reader.GetInt16(1).ToString();
                    result.Add(elem);
                }
            }
            return result;
        }

        /// <summary>
        /// Album counts per publisher, highest first. userID does not appear in the SQL.
        /// </summary>
        public List<NameIDClass> GetTopPublishers(int userID, int count) {
            string sql = string.Format(SQL_TOP_PUBLISHERS, string.Format("TOP {0}", count), userID, string.Empty);
            if (_conn.dbtype == DatabaseType.MySQL)
                sql = string.Format(SQL_TOP_PUBLISHERS, string.Empty, userID, string.Format("LIMIT {0}", count));
            List<NameIDClass> res = GetGenericTopList(sql);
            return res;
        }

        public List<NameIDClass> GetTopPublishersEx(int userID, int count) {
            string sql = string.Format(SQL_TOP_PUBLISHERS_EX, string.Format("TOP {0}", count), userID, string.Empty);
            if (_conn.dbtype == DatabaseType.MySQL)
                sql = string.Format(SQL_TOP_PUBLISHERS_EX, string.Empty, userID, string.Format("LIMIT {0}", count));
            List<NameIDClass> res = GetGenericTopList(sql);
            return res;
        }

        /// <summary>
        /// Artist-link counts per country, highest first. userID does not appear in the SQL.
        /// </summary>
        public List<NameIDClass> GetTopCountries(int userID, int count) {
            string sql = string.Format(SQL_TOP_COUNTRIES, string.Format("TOP {0}", count), userID, string.Empty);
            if (_conn.dbtype == DatabaseType.MySQL)
                sql = string.Format(SQL_TOP_COUNTRIES, string.Empty, userID, string.Format("LIMIT {0}", count));
            List<NameIDClass> res = GetGenericTopList(sql);
            return res;
        }

        public List<NameIDClass> GetTopCountriesEx(int userID, int count) {
            string sql = string.Format(SQL_TOP_COUNTRIES_EX, string.Format("TOP {0}", count), userID, string.Empty);
            if (_conn.dbtype == DatabaseType.MySQL)
                sql = string.Format(SQL_TOP_COUNTRIES_EX, string.Empty, userID, string.Format("LIMIT {0}", count));
            List<NameIDClass> res = GetGenericTopList(sql);
            return res;
        }

        /// <summary>
        /// Fetches up to 40 rows, because one track can come back as several rows. Rows that repeat
        /// the previous row's Detail_ID are skipped, and each new Detail_ID becomes a
        /// MostPlayedTrackItem built from the current reader row. Reading stops once 10 items are
        /// collected, so at most 10 are returned.
        /// </summary>
        public List<MostPlayedTrackItem> GetMostPlayedTracks(int userID) {
            List<MostPlayedTrackItem> result = new List<MostPlayedTrackItem>();
            Command cmd = new Command(this._conn);
            using (DbConnection c = this._conn.GetActiveConnection()) {
                int j = 0;
                int currentDetailID;
                // Starts at -1 so the first row always counts as a new track.
                int prevDetailID = -1;
                string sql = string.Format(SQL_MOST_PLAYED_LIST, "TOP 40", userID, string.Empty);
                if (_conn.dbtype == DatabaseType.MySQL)
                    sql = string.Format(SQL_MOST_PLAYED_LIST, string.Empty, userID, "LIMIT 40");
                DbDataReader reader = cmd.ExecuteReader(sql, c);
                while (reader.Read()) {
                    currentDetailID = reader.GetInt32(1);
                    // Only the previous row is compared. For Detail_IDs 5, 5, 7, 5 the items are
                    // 5, 7, 5.
                    if (currentDetailID != prevDetailID) {
                        prevDetailID = currentDetailID;
                        MostPlayedTrackItem elem = new MostPlayedTrackItem(reader, this._conn);
                        result.Add(elem);
                        j++; // Only return the first ten items
                        // j reaches 10 on the tenth added item, which triggers the break.
                        if (j > 9)
                            break;
                    }
                }
            } // using (DbConnection c = this._conn.GetActiveConnection())
            return result;
        }

        /// <summary>
        /// DayOfWeek runs from Sunday = 0 to Saturday = 6. For a Wednesday (3) with a Monday (1)
        /// start, diff is 2 and the result is that Monday. For a Sunday (0) with a Monday start,
        /// diff is -1, becomes 6, and the result is the Monday six days earlier. The time of day is
        /// dropped.
        /// </summary>
        public static DateTime StartOfWeek(DateTime dt, DayOfWeek startOfWeek) {
            int diff = dt.DayOfWeek - startOfWeek;
            if (diff < 0) {
                diff += 7;
            }
            return dt.AddDays(-1 * diff).Date;
        }

        /// <summary>
        /// Fills five counters with the same count query, each with a different start date, and
        /// logs every statement and caught error. Each read is in its own try, so a failed read
        /// sets that counter to 0 and the rest still run. ExecuteReader calls sit outside those try
        /// blocks, so a failing statement ends the method before the log is written.
        /// </summary>
        public PlayingStatistics GetPlayingStatistics(int userID) {
            StringBuilder sqlLog = new StringBuilder();
            string res;
            // Stays "ymd" unless SQL Server returns its language's format.
            string dateFormat = "ymd";
            PlayingStatistics result = new PlayingStatistics();
            Command cmd = new Command(this._conn);
            using (DbConnection c = this._conn.GetActiveConnection()) {
                // The format lookup and SET DATEFORMAT run only for SqlServer. Any failure is
                // logged and dateFormat keeps its last value.
                if (_conn.dbtype == DatabaseType.SqlServer) {
                    try {
                        dateFormat = GeneralHelper.GetStringFromDatabase(this._conn, SQL_GETDATE_FORMAT);
                        sqlLog.AppendLine("DateFormat(0): " + dateFormat);
                        cmd.ExecuteNonQuery(SQL_SETDATE_MSSQL);
                        sqlLog.AppendLine(SQL_SETDATE_MSSQL);
                    } catch (System.Exception ex0) {
                        sqlLog.AppendLine("Exception0: " + ex0.Message);
                    }
                }
                DateTime dt0 = DateTime.Now;
                int year = dt0.Year;
                int month = dt0.Month;
                int day = dt0.Day;
                // Today's date at midnight, formatted for dateFormat and quoted, so the count
                // covers plays from midnight on.
                string sqlParam = DateTimeHelper.GetDateString(year, month, day, dateFormat);
                sqlParam = DatabaseHelper.QuotedString(sqlParam, true);
                string sql = string.Format("SELECT count(tblHistory.Detail_ID) AS PlayedCount FROM tblHistory WHERE tblHistory.PlayedDate >= {0} AND tblHistory.User_ID={1}", sqlParam, userID);
                // Only SqlServer and SqlServerCompact switch to the bigint-cast statement.
                if ((_conn.dbtype == DatabaseType.SqlServer) || (_conn.dbtype == DatabaseType.SqlServerCompact))
                    sql = string.Format(SQL_TODAY_MSSQL, sqlParam, userID);
                sqlLog.AppendLine(sql);
                using (DbDataReader reader = cmd.ExecuteReader(sql, c)) {
                    try {
                        while (reader.Read()) {
                            // The count query returns one row. If several came back, the last one
                            // would win.
                            result.PlayedToday = DatabaseHelper.GetDbInt(reader, 0);
                        }
                        reader.Close();
                    } catch (System.Exception ex) {
                        result.PlayedToday = 0;
                        sqlLog.AppendLine(string.Format("Exception1: {0}", ex.Message));
                    }
                }

                // Played this week
                // Get first day of week
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                // The week start comes from the current thread's culture, so the same day can give
                // different starts on machines with different cultures.
                DayOfWeek firstWeekDay = currentCulture.DateTimeFormat.FirstDayOfWeek;
                DateTime day2 = StartOfWeek(DateTime.Now, firstWeekDay);
                year = day2.Year; month = day2.Month; day = day2.Day;
                DayOfWeek dow = DateTime.Now.DayOfWeek;
                sqlParam = DateTimeHelper.GetDateString(year, month, day, dateFormat);
                sqlParam = DatabaseHelper.QuotedString(sqlParam, true);
                sql = string.Format("SELECT count(tblHistory.Detail_ID) AS PlayedCount FROM tblHistory WHERE tblHistory.PlayedDate >= {0} AND tblHistory.User_ID={1}", sqlParam, userID);
                if ((_conn.dbtype == DatabaseType.SqlServer) || (_conn.dbtype == DatabaseType.SqlServerCompact))
                    sql = string.Format(SQL_TODAY_MSSQL, sqlParam, userID);
                sqlLog.AppendLine(sql);
                using (DbDataReader reader = cmd.ExecuteReader(sql, c)) {
                    try {
                        while (reader.Read()) {
                            result.PlayedThisWeek = DatabaseHelper.GetDbInt(reader, 0);
                        }
                        reader.Close();
                    } catch (System.Exception ex) {
                        result.PlayedThisWeek = 0;
                        sqlLog.AppendLine(string.Format("Exception2: {0}", ex.Message));
                    }
                }
                // Get played this month
                day2 = DateTime.Today.AddDays(1 - DateTime.Today.Day);
                // AddDays(1 - Day) moves back to the first of the month, so the 17th gives
                // AddDays(-16).
                year = day2.Year; month = day2.Month; day = day2.Day;
                sqlParam = DateTimeHelper.GetDateString(year, month, day, dateFormat);
                sqlParam = DatabaseHelper.QuotedString(sqlParam, true);
                sql = string.Format("SELECT count(tblHistory.Detail_ID) AS PlayedCount FROM tblHistory WHERE tblHistory.PlayedDate >= {0} AND tblHistory.User_ID={1}", sqlParam, userID);
                if ((_conn.dbtype == DatabaseType.SqlServer) || (_conn.dbtype == DatabaseType.SqlServerCompact))
                    sql = string.Format(SQL_TODAY_MSSQL, sqlParam, userID);
                sqlLog.AppendLine(sql);
                using (DbDataReader reader = cmd.ExecuteReader(sql, c)) {
                    try {
                        while (reader.Read()) {
                            result.PlayedThisMonth = DatabaseHelper.GetDbInt(reader, 0);
                        }
                        reader.Close();
                    } catch (System.Exception ex) {
                        result.PlayedThisMonth = 0;
                        sqlLog.AppendLine(string.Format("Exception3: {0}", ex.Message));
                    }
                }
                // Get played this year
                year = day2.Year; month = 1; day = 1;
                // Uses the year of the month start with January 1 to count plays this calendar
                // year.
                sqlParam = DateTimeHelper.GetDateString(year, month, day, dateFormat);
                sqlParam = DatabaseHelper.QuotedString(sqlParam, true);
                sql = string.Format("SELECT count(tblHistory.Detail_ID) AS PlayedCount FROM tblHistory WHERE tblHistory.PlayedDate >= {0} AND tblHistory.User_ID={1}", sqlParam, userID);
                if ((_conn.dbtype == DatabaseType.SqlServer) || (_conn.dbtype == DatabaseType.SqlServerCompact))
                    sql = string.Format(SQL_TODAY_MSSQL, sqlParam, userID);
                sqlLog.AppendLine(sql);
                using (DbDataReader reader = cmd.ExecuteReader(sql, c)) {
                    try {
                        while (reader.Read()) {
                            result.PlayedThisYear = DatabaseHelper.GetDbInt(reader, 0);
                        }
                        reader.Close();
                    } catch (System.Exception ex) {
                        result.PlayedThisYear = 0;
                        sqlLog.AppendLine(string.Format("Exception4: {0}", ex.Message));
                    }
                }
                // Get totally played
                sql = string.Format(SQL_PLAYED_TOTAL, userID);
                // The overall count has no date filter, only the user.
                if ((_conn.dbtype == DatabaseType.SqlServer) || (_conn.dbtype == DatabaseType.SqlServerCompact))
                    sql = string.Format(SQL_PLAYED_TOTAL_MSSQL, userID);
                sqlLog.AppendLine(sql);
                using (DbDataReader reader = cmd.ExecuteReader(sql, c)) {
                    try {
                        while (reader.Read()) {
                            result.PlayedOverall = DatabaseHelper.GetDbInt(reader, 0);
                        }
                        reader.Close();
                    } catch (System.Exception ex) {
                        result.PlayedOverall = 0;
                        sqlLog.AppendLine(string.Format("Exception5: {0}", ex.Message));
                    }
                }
            } // using (DbConnection c = this._conn.GetActiveConnection())
            // The log is written to a fixed sqllog.txt in a folder under the user's
            // application-data directory. WriteAllText replaces the file on each call, and throws
            // if the folder does not exist.
            res = System.IO.Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\RenbeZo\Helium 10\Logs\", "sqllog.txt");
            File.WriteAllText(res, sqlLog.ToString());
            return result;
        }

        /// <summary>
        /// Runs seven library-wide totals in sequence on one connection. Each reader is closed
        /// before the next ExecuteReader, since many providers allow only one open reader per
        /// connection. userID is not used by any of these queries.
        /// </summary>
        public LibraryStatistics GetLibraryStatistics(int userID) {
            LibraryStatistics result = new LibraryStatistics();
            Command cmd = new Command(this._conn);
            using (DbConnection c = this._conn.GetActiveConnection()) {
                string sql = SQL_TOTAL_TRACKS;
                DbDataReader reader = cmd.ExecuteReader(sql, c);
                while (reader.Read()) {
                    // GetDbInt is used where the SUM can be NULL, which happens when no album has
                    // TotalItems above 0. Artists, albums, publishers and genres are read with
                    // GetInt32 instead.
                    result.Tracks = DatabaseHelper.GetDbInt(reader, 0);
                }
                reader.Close();
                sql = SQL_TOTAL_ARTISTS;
                reader = cmd.ExecuteReader(sql, c);
                while (reader.Read()) {
                    result.Artists = reader.GetInt32(0);
                }
                reader.Close();
                sql = SQL_TOTAL_ALBUMS;
                reader = cmd.ExecuteReader(sql, c);
                while (reader.Read()) {
                    result.Albums = reader.GetInt32(0);
                }
                reader.Close();
                sql = SQL_TOTAL_DB_LENGTH;
                reader = cmd.ExecuteReader(sql, c);
                while (reader.Read()) {
                    // The summed songlength goes through DateTimeHelper.FormatTimeEx, so PlayTime
                    // holds formatted text rather than a number.
                    int i = DatabaseHelper.GetDbInt(reader, 0);
                    result.PlayTime = DateTimeHelper.FormatTimeEx(i);
                }
                reader.Close();
                sql = SQL_TOTAL_PUBLISHERS;
                reader = cmd.ExecuteReader(sql, c);
                while (reader.Read()) {
                    result.Publishers = reader.GetInt32(0);
                }
                reader.Close();
                sql = SQL_TOTAL_GENRES;
                reader = cmd.ExecuteReader(sql, c);
                while (reader.Read()) {
                    result.Genres = reader.GetInt32(0);
                }
                reader.Close();
                sql = SQL_TOTAL_ALBUM_ARTISTS;
                reader = cmd.ExecuteReader(sql, c);
                List<string> alist = new List<string>();
                while (reader.Read()) {
                    alist.Add(DatabaseHelper.GetDbString(reader, 0));
                }
                reader.Close();
                // The DISTINCT rows are collected and only their number is kept.
                result.AlbumArtists = alist.Count;
            } // using (DbConnection c = this._conn.GetActiveConnection())
            return result;
        }

        /// <summary>
        /// Sets each item's Count from its ID as ID / (max - min) * 100, clamped to 2..98. For IDs
        /// 10, 20 and 30 the divisor is 20, giving 50, then 100 and 150, which both clamp to 98. An
        /// empty list leaves nothing changed.
        /// </summary>
        private void updateMinMaxValues(List<NameIDClass> dataList) {
            // The starting minimum is a large sentinel, so any real ID below it replaces it.
            int min = 9999999;
            int max = 0;
            foreach (var item in dataList) {
                if (item.ID < min)
                    min = item.ID;
                if (item.ID > max) {
                    max = item.ID;
                }
            }
            int diff = max - min;
            double d;
            foreach (var item in dataList) {
                d = (double)item.ID / (double)diff;
                item.Count = (int)(d * 100.0);
                if (item.Count < 2)
                    item.Count = 2;
                if (item.Count > 98)
                    item.Count = 98;
            }
        }

        /// <summary>
        /// Gathers every list and total with a limit of 5 per list, the 10-track most-played list,
        /// and playing and library statistics. Each call opens its own connection, and
        /// GetPlayingStatistics also rewrites its log file. Results go into a fresh Session
        /// dictionary under fixed string keys, with activeTrack stored as a boxed int. Session is
        /// filled before page.Initialize and TransformText are called, and the rendered text is
        /// returned.
        /// </summary>
        public string GetMIBStatisticsDocument(int userID, int activeTrack) {
            List<NameIDClass> mGenres = GetMostPlayedGenres(userID, 5);
            List<NameIDClass> mArtists = GetTopArtists(5);
            List<NameIDClass> mMArtists = GetMostPlayedArtists(userID, 5);
            // Unlike mGenres, which counts this user's plays, this list counts genre links across
            // the library.
            List<NameIDClass> mgenres = GetTopGenres(userID, 5);
            List<NameIDClass> mYears = GetTopYears(userID, 5);
            List<NameIDClass> mPublishers = GetTopPublishers(userID, 5);
            List<NameIDClass> mCountries = GetTopCountries(userID, 5);
            List<MostPlayedTrackItem> mmtracks = GetMostPlayedTracks(userID);
            PlayingStatistics pstats = GetPlayingStatistics(userID);
            LibraryStatistics lstats = GetLibraryStatistics(userID);
            BSMIBStatisticsPage page = new BSMIBStatisticsPage();
            page.Session = new Dictionary<string, object>();
            page.Session.Add("MostPlayedGenres", mGenres);
            page.Session.Add("TopArtists", mArtists);
            page.Session.Add("MostPlayedArtists", mMArtists);
            page.Session.Add("TopGenres", mgenres);
            page.Session.Add("TopYears", mYears);
            page.Session.Add("TopPublishers", mPublishers);
            page.Session.Add("TopCountries", mCountries);
            page.Session.Add("MostPlayedTracks", mmtracks);
            page.Session.Add("PlayingStatistics", pstats);
            page.Session.Add("LibraryStatistics", lstats);
            page.Session.Add("ActiveTrack", activeTrack);
            page.Initialize();
            return page.TransformText();
        }
    }
}
