/*
 * Builds per-user album charts from the play history tables and renders them as text through page
 * templates. The rolling charts keep plays from a fixed number of days before today, or all plays.
 * The dated charts keep one day, week, month or year around a given date. Both kinds return up to
 * 100 albums ordered by play count, with tied counts sharing a rank and a bar value scaled against
 * the top album. The first 50 album ids are collected so a second query can fetch album pictures.
 * SQL is assembled with String.Format, using TOP or LIMIT and a day-number expression chosen by
 * the connection's database type.
 */
namespace RenbeZo.Helium.DB.Data {
	using RenbeZo.Helium.DB.PageTemplates;
	
	using System;
	
	using System.Collections.Generic;
	
	
	using System.Data;
	
	using System.Data.Common;
	
	using System.Linq;
	
	using Imploded.APIs.LastFM;
	

		#region AlbumChartDataReader
    /// <summary>
    /// Every public method opens its own connection from the shared Connection and disposes it
    /// before returning. The Document methods call the other public methods in sequence.
    /// </summary>
    public class AlbumChartDataReader {

        #region "Constants"
        /// <summary>
        /// Caps how many album ids the chart methods collect for the picture lookup; the chart
        /// itself can hold up to 100 rows.
        /// </summary>
        private const int NUM_PICS = 50;

        /// <summary>
        /// Placeholders: {0} takes "TOP 100" or nothing, {1} the user id, {2} the ORDER BY column
        /// (the alias antal), and {3} a trailing "LIMIT 100" for MySQL or nothing.
        /// </summary>
        private const string SQL_TRACKS_ALL = "SELECT DISTINCT {0} " +
            "  tblAlbums.album_id, tblAlbums.AlbumName, " +
            "COUNT(tblHistory.detail_id) as antal " +
        "FROM (tblAlbums INNER JOIN tblDetail ON " +
        "  tblDetail.album_id = tblAlbums.album_id) INNER JOIN tblHistory ON " +
        "  tblDetail.detail_id = tblHistory.detail_id " +
        "WHERE (tblAlbums.albumName <> '') " +
        "AND (tblHistory.User_ID = {1}) " +
        "GROUP BY tblAlbums.album_id, tblAlbums.AlbumName " +
        "ORDER BY {2} DESC, tblAlbums.albumName {3} ";


        /// <summary>
        /// Same as SQL_TRACKS_ALL, plus a date condition in {1}, which shifts the user id, order
        /// column and limit to {2}, {3} and {4}.
        /// </summary>
        private const string SQL_TRACKS = "SELECT DISTINCT {0} " +
            "  tblAlbums.album_id, tblAlbums.AlbumName, " +
            "COUNT(tblHistory.detail_id) as antal " +
        "FROM (tblAlbums INNER JOIN tblDetail ON " +
        "  tblDetail.album_id = tblAlbums.album_id) INNER JOIN tblHistory ON " +
        "  tblDetail.detail_id = tblHistory.detail_id " +
        "WHERE {1} " +
        "AND (tblAlbums.albumName <> '') " +
        "AND (tblHistory.User_ID = {2}) " +
        "GROUP BY tblAlbums.album_id, tblAlbums.AlbumName " +
        "ORDER BY {3} DESC, tblAlbums.albumName {4} ";

        /// <summary>
        /// The sort by antal is fixed here, so only the row limit ({0} or {3}), the date filter
        /// ({1}) and the user id ({2}) are filled in.
        /// </summary>
        private const string SQL_TRACKS_BY_DATE = "SELECT {0} " +
            "  tblAlbums.album_id, tblAlbums.AlbumName, " +
            "COUNT(tblHistory.detail_id) as antal " +
        "FROM (tblAlbums INNER JOIN tblDetail ON " +
        " tblDetail.album_id = tblAlbums.album_id) INNER JOIN tblHistory ON " +
        "tblDetail.detail_id = tblHistory.detail_id " +
        "WHERE {1} " +
        "AND (tblAlbums.albumName <> '') " +
        "AND (tblHistory.User_ID={2}) " +
        "GROUP BY tblAlbums.album_id, tblAlbums.AlbumName " +
        "ORDER BY antal DESC, tblAlbums.albumName {3}";


        /// <summary>
        /// {0} takes a comma-separated list of integer album ids, built by GetChartImages.
        /// </summary>
        private const string SQL_ALBUM_PICTURES = "SELECT Album_ID, AlbumName, " +
            "AlbumPicture, AlbumArtist, AlbumPicturePath " +
            "FROM tblAlbums " +
            "WHERE Album_ID in ({0})";

        /// <summary>
        /// {0} is a bare SQL condition, such as the date filter from GetAlbumChartsByDate.
        /// GetStatistics counts the returned rows instead of asking the database for a count.
        /// </summary>
        private const string SQL_UNIQUE_ARTISTS = "SELECT DISTINCT tblDetail.artist " +
            "FROM tblDetail INNER JOIN tblHistory ON tblDetail.detail_id = tblHistory.detail_id " +
            "WHERE ({0}) " +
            "AND (tblHistory.User_ID={1}) ";

        private const string SQL_UNIQUE_TRACKS = "SELECT DISTINCT tblDetail.detail_id " +
            "FROM tblDetail INNER JOIN tblHistory ON tblDetail.detail_id = tblHistory.detail_id " +
            "WHERE ({0}) " +
            "AND (tblHistory.User_ID={1})";

        /// <summary>
        /// Returns one count row for the condition in {0}. GetStatistics reads only its first row.
        /// </summary>
        private const string SQL_TOTAL_PLAYS = "SELECT DISTINCT count(tblHistory.detail_id) " +
            "FROM tblHistory " +
            "WHERE ({0}) " +
            "AND (tblHistory.User_ID={1}) ";

        #endregion

        private Connection _conn;

        /// <summary>
        /// The given Connection is kept and used to create a new active connection on each call.
        /// </summary>
        public AlbumChartDataReader(Connection conn) {
            this._conn = conn;
        }

        /// <summary>
        /// Returns up to 100 ranked chart rows for a rolling period. albumList receives up to
        /// NUM_PICS distinct album ids as strings, in chart order, for GetChartImages.
        /// </summary>
        public List<AlbumChartItem> GetAlbumCharts(out List<string> albumList, int userID, AlbumChartType chartType) {

            var temp = new List<string>();
            var temp2 = new List<AlbumChartItem>();
            var cmd = new Command(_conn);

            using (var conn = _conn.GetActiveConnection()) {

                // Days to look back from today. OverallCharts leaves -1, but that branch uses
                // SQL_TRACKS_ALL, so np is never applied to it.
                var np = -1;

                switch (chartType) {
                    case AlbumChartType.ThreeMonthCharts:
                        np = 90;
                        break;
                    case AlbumChartType.SixMonthCharts:
                        np = 180;
                        break;
                    case AlbumChartType.YearlyCharts:
                        np = 360;
                        break;
                    case AlbumChartType.OverallCharts:
                        np = -1;
                        break;
                    default:
                        break;
                }

                // qCastInt turns PlayedDate into a whole day number. qCorrection shifts today's
                // OLE Automation day number by 2 on SQL Server and SQL Server Compact, so it lines
                // up with what the Float cast yields there.
                var qCorrection = 0;
                var qCompare = ">=";
                var qDateField = "tblHistory.PlayedDate";
                var qCastInt = String.Empty;
                var qTotal = String.Empty;

                switch (_conn.dbtype) {
                    case DatabaseType.SqlServer:
                        qCorrection = 2;
                        qCastInt = String.Format("Cast(Convert(Float, {0}) AS INT)", qDateField);
                        qTotal = "antal";
                        break;
                    case DatabaseType.MySQL:
                        qCastInt = String.Format("datediff({0}, '1899-12-30')", qDateField);
                        qTotal = "antal";
                        break;
                    case DatabaseType.SqlServerCompact:
                        qCorrection = 2;
                        qCastInt = String.Format("Cast(Convert(Float, {0}) AS INT)", qDateField);
                        qTotal = "antal";
                        break;
                    default:
                        break;
                }

                var now = DateTime.Now.ToOADate();
                var nowDate = (int)now;
                // Example: a three-month chart for OA day 45000 on SQL Server gives the cutoff
                // 45000 - 90 - 2 = 44908, producing "(Cast(Convert(Float, tblHistory.PlayedDate)
                // AS INT) >= 44908)".
                var query = String.Format("({0} {1} {2})", qCastInt, qCompare, nowDate - np - qCorrection);
                var sql = String.Empty;

                if (chartType != AlbumChartType.OverallCharts) {

                    // SQL Server syntax puts TOP 100 after SELECT. MySQL replaces the query with
                    // an empty prefix and LIMIT 100 appended after the ORDER BY.
                    sql = String.Format(SQL_TRACKS, "TOP 100", query, userID, qTotal, "");
                    if (_conn.dbtype == DatabaseType.MySQL)
                        sql = String.Format(SQL_TRACKS, "", query, userID, qTotal, "LIMIT 100");

                } else {

                    sql = String.Format(SQL_TRACKS_ALL, "TOP 100", userID, qTotal, "");
                    if (_conn.dbtype == DatabaseType.MySQL)
                        sql = String.Format(SQL_TRACKS_ALL, "", userID, qTotal, "LIMIT 100");

                }

                var rdr = cmd.ExecuteReader(sql, conn);

                // rank counts rows from 1. prevRank keeps the rank of the first row with the
                // current play count, so ties share a rank. For counts 10, 10, 8 the ranks are 1,
                // 1, 3.
                var rank = 1;
                var prevRank = 0;

                var prevAntal = 0;
                var topAntal = -1;

                var antal = 0;
                var diff = 0;

                while (rdr.Read()) {
                    prevAntal = antal;
                    antal = rdr.GetInt32(2);
                    if (antal != prevAntal)
                        prevRank = rank;

                    // The first row has the highest count because of the DESC ordering, so it
                    // becomes the 100% reference for the bars.
                    if (topAntal == -1)
                        topAntal = antal;
                    // Bar value from 0 to 120, relative to the top album. Example: 10 plays
                    // against a top of 40 gives 10 / 40 * 120 = 30.
                    diff = (int)((double)antal / (double)topAntal * 120.0);

                    var newitem = new AlbumChartItem(rdr, prevRank, antal, diff); ;

                    temp2.Add(newitem);

                    var albumid = newitem.AlbumID.ToString();
                    // Only the first NUM_PICS distinct ids are kept. Later rows still go into the
                    // chart but get no picture lookup.
                    if (temp.Count < NUM_PICS)
                        if (temp.IndexOf(albumid) == -1)
                            temp.Add(albumid);

                    rank++;
                }
            }

            albumList = temp;

            return temp2;

        }

        /// <summary>
        /// Works like GetAlbumCharts, but the period is built around wd. It also returns, through
        /// stats, the unique artist, unique track and total play counts for that period.
        /// </summary>
        public List<AlbumChartItem> GetAlbumChartsByDate(out List<string> albumList, int userID, AlbumChartType chartType, DateTime wd, out DateChartStatisticsHelper stats) {
            var fstats = new DateChartStatisticsHelper();
            var temp = new List<string>();
            var temp2 = new List<AlbumChartItem>();
            var cmd = new Command(_conn);

            using (var conn = _conn.GetActiveConnection()) {


                int start = 0, fin = 0;
                int correction = 0;

                var compare = "BETWEEN";
                var _datefield = "tblHistory.PlayedDate";
                var castInt = String.Empty;
                var dateFilter = String.Empty;
                var sql = String.Empty;

                // Same day-number expression and correction of 2 as in GetAlbumCharts. Here the
                // correction is subtracted from both ends of the range.
                switch (_conn.dbtype) {
                    case DatabaseType.SqlServer:
                        correction = 2;
                        castInt = String.Format("Cast(Convert(Float, {0}) AS INT)", _datefield);
                        break;
                    case DatabaseType.MySQL:
                        castInt = String.Format("datediff({0}, '1899-12-30')", _datefield);
                        break;
                    case DatabaseType.SqlServerCompact:
                        correction = 2;
                        castInt = String.Format("Cast(Convert(Float, {0}) AS INT)", _datefield);
                        break;
                    default:
                        break;
                }

                // Daily charts compare the day number with "=". The other types use BETWEEN, which
                // includes both the start and end day numbers from the GeneralHelper helpers. Any
                // other chart type leaves dateFilter empty.
                switch (chartType) {
                    case AlbumChartType.DailyCharts:
                        start = (int)wd.ToOADate();
                        compare = "=";
                        dateFilter = String.Format("({0} {1} {2})", castInt, compare, start - correction);
                        break;
                    case AlbumChartType.WeeklyCharts:
                        start = GeneralHelper.startOfWeekDate(wd);
                        fin = GeneralHelper.endOfWeekDate(wd);
                        dateFilter = String.Format("({0} {1} {2} AND {3})", castInt, compare, start - correction, fin - correction);
                        break;
                    case AlbumChartType.MonthlyCharts:
                        start = GeneralHelper.startOfMonthDate(wd);
                        fin = GeneralHelper.endOfMonthDate(wd);
                        dateFilter = String.Format("({0} {1} {2} AND {3})", castInt, compare, start - correction, fin - correction);
                        break;
                    case AlbumChartType.SpecificYearCharts:
                        start = GeneralHelper.startOfYearDate(wd);
                        fin = GeneralHelper.endOfYearDate(wd);
                        dateFilter = String.Format("({0} {1} {2} AND {3})", castInt, compare, start - correction, fin - correction);
                        break;
                    default:
                        compare = "BETWEEN";
                        break;
                }

                // TOP 100 for SQL Server dialects, replaced with LIMIT 100 at the end for MySQL,
                // as in GetAlbumCharts.
                sql = String.Format(SQL_TRACKS_BY_DATE, "TOP 100", dateFilter, userID, "");
                if (_conn.dbtype == DatabaseType.MySQL)
                    sql = String.Format(SQL_TRACKS_BY_DATE, "", dateFilter, userID, "LIMIT 100");

                var rdr = cmd.ExecuteReader(sql, conn);

                // Ranking, bar scaling and id collection match GetAlbumCharts exactly. A change to
                // one loop needs the same change in the other.
                var rank = 1;
                var prevRank = 0;

                var prevAntal = 0;
                var topAntal = -1;

                var antal = 0;
                var diff = 0;

                while (rdr.Read()) {
                    prevAntal = antal;
                    antal = rdr.GetInt32(2);
                    if (antal != prevAntal)
                        prevRank = rank;

                    if (topAntal == -1)
                        topAntal = antal;
                    diff = (int)((double)antal / (double)topAntal * 120.0);

                    var newitem = new AlbumChartItem(rdr, prevRank, antal, diff); ;

                    temp2.Add(newitem);

                    var albumid = newitem.AlbumID.ToString();
                    if (temp.Count < NUM_PICS)
                        if (temp.IndexOf(albumid) == -1)
                            temp.Add(albumid);

                    rank++;
                }

                // Reuses the exact dateFilter so the statistics cover the same period as the
                // chart. GetStatistics opens its own connection while this one is still open.
                fstats = GetStatistics(dateFilter, userID);
            }

            stats = fstats;
            albumList = temp;

            return temp2;

        }



        /// <summary>
        /// Takes a comma-separated id string, as produced by joining albumList, and returns one
        /// TopAlbumHelper per matching album row.
        /// </summary>
        public List<TopAlbumHelper> GetChartImages(string arg) {

            var temp = new List<TopAlbumHelper>();

            if (arg.Trim() == String.Empty) {
                return temp;
            }

            var ids = new List<string>();
            // Each part is parsed and written back as an integer, so only numeric ids reach the IN
            // clause. Example: "12, x,7" becomes "12,7".
            foreach (var part in arg.Split(',')) {
                int id;
                if (int.TryParse(part.Trim(), out id))
                    ids.Add(id.ToString());
            }

            // Returns an empty list without querying when nothing parses, because an empty IN list
            // would not form a usable query.
            if (ids.Count == 0) {
                return temp;
            }

            var cmd = new Command(_conn);

            using (var conn = _conn.GetActiveConnection()) {

                var rdr = cmd.ExecuteReader(String.Format(SQL_ALBUM_PICTURES, String.Join(",", ids.ToArray())), conn);

                while (rdr.Read()) {
                    var newitem = new TopAlbumHelper(rdr, true);
                    temp.Add(newitem);
                }
            }

            return temp;

        }

        /// <summary>
        /// arg is inserted as a raw SQL condition inside the WHERE clause. The three queries run
        /// one after another on one connection and one Command.
        /// </summary>
        public DateChartStatisticsHelper GetStatistics(string arg, int userID) {

            var chartStats = new DateChartStatisticsHelper();

            var cmd = new Command(_conn);

            using (var conn = _conn.GetActiveConnection()) {

                int count = 0;
                var sql = String.Format(SQL_UNIQUE_ARTISTS, arg, userID);

                var rdr = cmd.ExecuteReader(sql, conn);
                while (rdr.Read()) {
                    count++;
                }
                // Each reader is closed before the next query runs on the same connection.
                rdr.Close();

                chartStats.UniqueArtists = count;

                count = 0;
                sql = String.Format(SQL_UNIQUE_TRACKS, arg, userID);

                rdr = cmd.ExecuteReader(sql, conn);
                while (rdr.Read()) {
                    count++;
                }
                rdr.Close();

                chartStats.UniqueTracks = count;

                sql = String.Format(SQL_TOTAL_PLAYS, arg, userID);

                rdr = cmd.ExecuteReader(sql, conn);
                // Only the first row is read. If no row comes back, TotalPlays keeps the value
                // DateChartStatisticsHelper starts with.
                while (rdr.Read()) {
                    chartStats.TotalPlays = rdr.GetInt32(0);
                    break;
                }
                rdr.Close();

            }

            return chartStats;
        }

        /// <summary>
        /// Builds a rolling chart page in this order: chart rows and album ids, then picture rows
        /// for those ids, then a translated title. All three go into the template's Session.
        /// </summary>
        public string GetRollingAlbumChartsDocument(int userID, AlbumChartType chartType) {

            var albumList = new List<String>();
            var chartData = GetAlbumCharts(out albumList, userID, chartType);
            var albumids = String.Join(",", albumList.ToArray());
            var chartImages = GetChartImages(albumids);

            var title = String.Empty;

            // Each title combines a period string with the same suffix string, both from
            // translation ids. Chart types not listed leave the title empty.
            switch (chartType) {
                case AlbumChartType.ThreeMonthCharts:
                    title = GeneralHelper.GetTranslatedString(273) + " - " + GeneralHelper.GetTranslatedString(278);
                    break;
                case AlbumChartType.SixMonthCharts:
                    title = GeneralHelper.GetTranslatedString(274) + " - " + GeneralHelper.GetTranslatedString(278);
                    break;
                case AlbumChartType.YearlyCharts:
                    title = GeneralHelper.GetTranslatedString(275) + " - " + GeneralHelper.GetTranslatedString(278);
                    break;
                case AlbumChartType.OverallCharts:
                    title = GeneralHelper.GetTranslatedString(276) + " - " + GeneralHelper.GetTranslatedString(278);
                    break;
            }

            // Session has to be filled before Initialize, which reads these keys. TransformText
            // then produces the page text.
            BSMIBAlbumChartPage template = new BSMIBAlbumChartPage();
            template.Session = new Dictionary<string, object>(){ 
										{ "ChartData", chartData },
										{ "ChartImages", chartImages },
										{ "Title", title }
									};
            template.Initialize();
            return template.TransformText();
        }

        /// <summary>
        /// specDate is an OLE Automation day number. It becomes a DateTime that drives both the
        /// date filter and the title.
        /// </summary>
        public string GetAlbumChartsByDateDocument(int userID, AlbumChartType chartType, int specDate) {

            var stats = new DateChartStatisticsHelper();
            var specDateDate = DateTime.FromOADate(specDate);

            var albumList = new List<String>();
            var chartData = GetAlbumChartsByDate(out albumList, userID, chartType, specDateDate, out stats);
            var albumids = String.Join(",", albumList.ToArray());
            var chartImages = GetChartImages(albumids);

            var title = String.Empty;

            // Titles use the same translated prefix, followed by the short date, the week string,
            // the current culture's month name with the year, or the year alone.
            switch (chartType) {
                case AlbumChartType.DailyCharts:
                    title = String.Format("{0} {1}", GeneralHelper.GetTranslatedString(280), specDateDate.ToShortDateString());
                    break;
                case AlbumChartType.WeeklyCharts:
                    title = String.Format("{0} {1}", GeneralHelper.GetTranslatedString(280), GeneralHelper.WeekString(specDateDate));
                    break;
                case AlbumChartType.MonthlyCharts:
                    title = String.Format("{0} {1}, {2}", GeneralHelper.GetTranslatedString(280), System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(specDateDate.Month), specDateDate.Year);
                    break;
                case AlbumChartType.SpecificYearCharts:
                    title = String.Format("{0} {1}", GeneralHelper.GetTranslatedString(280), specDateDate.Year);
                    break;
            }

            // This template also receives the Statistics entry, which holds the counts filled by
            // GetAlbumChartsByDate.
            BSMIBAlbumChartByDatePage template = new BSMIBAlbumChartByDatePage();
            template.Session = new Dictionary<string, object>(){ 
										{ "ChartData", chartData },
										{ "ChartImages", chartImages },
										{ "Title", title }, 
										{ "Statistics", stats }
									};
            template.Initialize();
            return template.TransformText();
        }

    }
		#endregion

}
