/*
 * Builds a user's track charts from play history and ratings and renders them through page
 * templates into a string. Each Document method first calls one of the list builders, which run a
 * SQL query over the shared Connection and return chart items plus the distinct artist names in
 * quoted form. Those names are joined with commas into an IN list for GetChartImages. The items,
 * pictures and title then go into the template's Session dictionary before Initialize and
 * TransformText run. Queries are built with string.Format, and the row limit is TOP 100, except on
 * MySQL, where it is LIMIT 100 at the end.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using RenbeZo.Helium.DB.PageTemplates;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class TrackChartDataReader
    {
        /// <summary>
        /// Upper bound on how many artist pictures GetChartImages returns.
        /// </summary>
        private const int NUM_PICS = 50;
        /// <summary>
        /// Placeholders: {0} takes the TOP clause, {1} the user ID and {2} the trailing LIMIT.
        /// Column 5 is the play count the ranking loop reads, column 7 is a literal 0 and column 8
        /// is IsFavourite.
        /// </summary>
        private const string SQL_TRACKS_ALL =
            "SELECT DISTINCT {0}   tblDetail.detail_id, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix,   count(tblHistory.Detail_id) as hcount, tblRating.Rating, 0, tblRating.IsFavourite FROM tblDetail INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE (tblHistory.User_ID={1}) AND (tblRating.User_ID={1}) GROUP BY tblDetail.detail_id, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblRating.Rating, tblRating.isfavourite ORDER BY hcount DESC, tblDetail.artist {2}";
        /// <summary>
        /// Same columns as SQL_TRACKS_ALL but with a date condition: {0} is the TOP clause, {1} the
        /// condition, {2} the user ID and {3} the LIMIT.
        /// </summary>
        private const string SQL_TRACKS =
            "SELECT DISTINCT {0}   tblDetail.detail_id, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix,   count(tblHistory.Detail_id) as hcount, tblRating.Rating, 0, tblRating.IsFavourite FROM tblDetail INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE {1} AND (tblHistory.User_ID={2}) AND (tblRating.User_ID={2}) GROUP BY tblDetail.detail_id, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblRating.Rating, tblRating.isfavourite ORDER BY hcount DESC, tblDetail.artist {3}";
        /// <summary>
        /// Has no Rating column, so IsFavourite sits at index 7 here rather than 8, and column 6 is
        /// a literal 0. Column 5 is the play count within the date condition in {1}.
        /// </summary>
        private const string SQL_TRACKS_BY_DATE =
            "SELECT DISTINCT {0} tblDetail.detail_id, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, COUNT(tblHistory.detail_id) as antal, 0, tblRating.IsFavourite FROM tblDetail INNER JOIN tblHistory ON tblDetail.detail_id = tblHistory.detail_id INNER JOIN tblRating ON tblDetail.detail_id = tblRating.detail_id WHERE ({1}) AND (tblHistory.User_ID={2}) AND (tblRating.User_ID = {2}) GROUP BY tblDetail.detail_id, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblRating.IsFavourite ORDER BY antal DESC, tblDetail.artist {3}";
        /// <summary>
        /// The three statistics queries take a complete SQL condition in {0} and the user ID in
        /// {1}. The first two return one row per distinct artist or track, which GetStatistics
        /// counts on the client side.
        /// </summary>
        private const string SQL_UNIQUE_ARTISTS =
            "SELECT DISTINCT tblDetail.artist FROM tblDetail INNER JOIN tblHistory ON tblDetail.detail_id = tblHistory.detail_id WHERE ({0}) AND (tblHistory.User_ID={1}) ";
        private const string SQL_UNIQUE_TRACKS =
            "SELECT DISTINCT tblDetail.detail_id FROM tblDetail INNER JOIN tblHistory ON tblDetail.detail_id = tblHistory.detail_id WHERE ({0}) AND (tblHistory.User_ID={1})";
        private const string SQL_TOTAL_PLAYS =
            "SELECT DISTINCT count(tblHistory.detail_id) FROM tblHistory WHERE ({0}) AND (tblHistory.User_ID={1}) ";
        /// <summary>
        /// Grouping by PlayedDate keeps one row per play, so a track played several times appears
        /// several times. Column 5 is the track's PlayCounter, column 7 the play date and column 8
        /// IsFavourite.
        /// </summary>
        private const string SQL_TRACKS_LAST_PLAYED =
            "SELECT {0} tblDetail.detail_id, tblDetail.artist, tblDetail.title, tblDetail.subtitle, " +
            "tblDetail.remix, tblDetail.PlayCounter, 0, tblHistory.PlayedDate, tblrating.IsFavourite " +
            "FROM tblDetail INNER JOIN tblHistory " +
            "ON tblDetail.detail_id = tblHistory.detail_id " +
            "INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID " +
            "WHERE (tblHistory.User_ID={1}) AND (tblRating.User_ID={1}) " +
            "GROUP BY tblDetail.detail_id, tblDetail.artist, tblDetail.title, tblDetail.subtitle, " +
            "tblDetail.remix, tblHistory.PlayedDate, tblDetail.PlayCounter, tblrating.IsFavourite " +
            "ORDER BY tblHistory.PlayedDate DESC, tblDetail.artist {2}";
        /// <summary>
        /// {0} must be a comma-separated list of names already quoted as SQL literals.
        /// </summary>
        private const string SQL_ARTIST_PICTURES = "SELECT Artist_ID, ArtistName, ArtistPicture " +
            " FROM tblArtists WHERE ArtistName in ({0})";

        /// <summary>
        /// Wrapper used by the query methods; each call takes an active DbConnection from it and
        /// disposes that connection at the end of its using block.
        /// </summary>
        private Connection _conn;

        public TrackChartDataReader(Connection conn)
        {
            _conn = conn;
        }

        /// <summary>
        /// Loads up to 100 ranked chart rows for one user and returns, through artistList, the
        /// distinct quoted artist names in order of first appearance. Rolling charts keep only
        /// plays from the last numDays days, OverallCharts counts all plays, and LastPlayed lists
        /// recent plays. isMostPlayed switches from tied ranks to plain row numbers.
        /// </summary>
        public List<TrackChartItem> GetTrackCharts(out List<string> artistList, int userID, TrackChartType chartType, bool isMostPlayed)
        {
            List<string> artists = new List<string>();
            List<TrackChartItem> charts = new List<TrackChartItem>();
            Command cmd = new Command(_conn);
            using (DbConnection dbconn = _conn.GetActiveConnection())
            {
                // -1 stands for no date limit; the date condition built below is used only by the
                // rolling chart types.
                int numDays = -1;
                //Determine the number of days to include
                switch (chartType)
                {
                    case TrackChartType.ThreeMonthCharts:
                        numDays = 90;
                        break;
                    case TrackChartType.SixMonthCharts:
                        numDays = 180;
                        break;
                    case TrackChartType.YearlyCharts:
                        numDays = 360;
                        break;
                    case TrackChartType.OverallCharts:
                        numDays = -1;
                        break;
                }

                // SQL Server's float conversion counts days from 1900-01-01, while .NET OLE
                // Automation dates count from 1899-12-30, so 2 days are taken off the .NET number
                // to compare on SQL Server's scale. MySQL's datediff against 1899-12-30 already
                // yields the OLE Automation day number.
                int extradays = 0;
                string ltGT = ">=";
                string dateField = "tblHistory.PlayedDate";
                string convertField = string.Empty;
                switch (_conn.dbtype)
                {
                    case DatabaseType.SqlServer:
                        extradays = 2;
                        convertField = string.Format("Cast(Convert(Float, {0}) AS INT)", dateField);
                        break;
                    case DatabaseType.MySQL:
                        convertField = string.Format("datediff({0}, '1899-12-30')", dateField);
                        break;
                    case DatabaseType.SqlServerCompact:
                        extradays = 2;
                        convertField = string.Format("Cast(Convert(Float, {0}) AS INT)", dateField);
                        break;
                }

                double dnow = DateTime.Now.ToOADate();
                // Truncating drops the time of day, so the cutoff is a whole day number. For
                // example, inow 45000 with ThreeMonthCharts gives >= 44908 on SQL Server and >=
                // 44910 on MySQL.
                int inow = (int)dnow;

                string dateCondition = string.Format("({0} {1} {2})", convertField, ltGT, inow - numDays - extradays);

                string sqlQuery = string.Empty;
                // Chart types other than the four listed below leave the query empty.
                switch (chartType)
                {
                    case TrackChartType.ThreeMonthCharts:
                    case TrackChartType.SixMonthCharts:
                    case TrackChartType.YearlyCharts:
                        // TOP goes right after SELECT DISTINCT via {0}; the MySQL branch
                        // overwrites the query with an empty {0} and LIMIT 100 at the end.
                        sqlQuery = string.Format(SQL_TRACKS, "TOP 100", dateCondition, userID, "");
                        if (_conn.dbtype == DatabaseType.MySQL)
                        {
                            sqlQuery = string.Format(SQL_TRACKS, "", dateCondition, userID, "LIMIT 100");
                        }
                        break;
                    case TrackChartType.OverallCharts:
                        sqlQuery = string.Format(SQL_TRACKS_ALL, "TOP 100", userID, "");
                        if (_conn.dbtype == DatabaseType.MySQL)
                        {
                            sqlQuery = string.Format(SQL_TRACKS_ALL, "", userID, "LIMIT 100");
                        }
                        break;
                    case TrackChartType.LastPlayed:
                        sqlQuery = string.Format(SQL_TRACKS_LAST_PLAYED, "TOP 100", userID, "");
                        if (_conn.dbtype == DatabaseType.MySQL)
                        {
                            sqlQuery = string.Format(SQL_TRACKS_LAST_PLAYED, "", userID, "LIMIT 100");
                        }
                        break;
                    default:
                        sqlQuery = string.Empty;
                        break;
                }

                DbDataReader reader = cmd.ExecuteReader(sqlQuery, dbconn);

                // Ranking state: rank is the 1-based row position, prevPlayCount is the rank shown
                // for the row, and maxPlayCount is the first row's count. That count is the
                // largest because rows are sorted by count descending; for LastPlayed, rows are
                // sorted by date instead.
                int rank = 1;
                int prevPlayCount = 0;
                int maxPlayCount = -1;
                int theLast = 0;
                int thecounter = 0;
                int graphBar = 0;

                while (reader.Read())
                {
                    theLast = thecounter;
                    thecounter = reader.GetInt32(5);
                    // A row whose count differs from the previous one takes its own position as
                    // its rank, while equal counts keep the earlier rank, so counts 10, 10, 8 give
                    // ranks 1, 1, 3. A first row with count 0 matches the initial theLast of 0 and
                    // keeps rank 0.
                    if (thecounter != theLast)
                    {
                        prevPlayCount = rank;
                    }
                    if (maxPlayCount == -1)
                    {
                        maxPlayCount = thecounter;
                    }
                    // Bar length relative to the first row's count, with that row at 120. For
                    // example, max 40 and count 10 give (10/40)*120 = 30.
                    graphBar = (int)(((double)thecounter / (double)maxPlayCount) * 120);
                    if (isMostPlayed)
                    {
                        // Most-played lists ignore ties and number each row by its position.
                        prevPlayCount = rank;
                    }
                    TrackChartItem item = new TrackChartItem(reader, prevPlayCount, thecounter, graphBar, _conn);
                    if (chartType == TrackChartType.LastPlayed)
                    {
                        // Column 7 holds PlayedDate only in the last-played query; the other
                        // queries put a literal 0 there.
                        item.LastPlayed = reader.GetDateTime(7);
                    }
                    item.IsFavourite = DatabaseHelper.GetDbInt(reader, 8) == 1;
                    charts.Add(item);
                    // Names are quoted by DatabaseHelper so the joined list can go straight into
                    // SQL_ARTIST_PICTURES. The IndexOf check keeps each artist once, in
                    // first-appearance order.
                    string artistname = DatabaseHelper.QuotedString(item.Artists[0].Name, true);
                    if (artists.IndexOf(artistname) == -1)
                    {
                        artists.Add(artistname);
                    }
                    rank++;
                }
            }
            artistList = artists;
            return charts;
        }

        /// <summary>
        /// Loads up to 100 ranked rows for the day, week, month or year containing wd. The period's
        /// statistics come back through stats; they use the same date condition, so they cover the
        /// same plays.
        /// </summary>
        public List<TrackChartItem> GetTrackChartByDate(out List<string> artistList, int userID, TrackChartType chartType, DateTime wd, out DateChartStatisticsHelper stats)
        {
            DateChartStatisticsHelper ret = new DateChartStatisticsHelper();
            List<string> artists = new List<string>();
            List<TrackChartItem> charts = new List<TrackChartItem>();
            Command cmd = new Command(_conn);
            using (DbConnection dbconn = _conn.GetActiveConnection())
            {
                int dateArg = 0;
                int toDateArg = 0;
                int extradays = 0;
                string ltGT = "BETWEEN";
                string dateField = "tblHistory.PlayedDate";
                string convertField = string.Empty;
                string dateCondition = string.Empty;
                switch (_conn.dbtype)
                {
                    case DatabaseType.SqlServer:
                        extradays = 2;
                        convertField = string.Format("Cast(Convert(Float, {0}) AS INT)", dateField);
                        break;
                    case DatabaseType.MySQL:
                        convertField = string.Format("datediff({0}, '1899-12-30')", dateField);
                        break;
                    case DatabaseType.SqlServerCompact:
                        extradays = 2;
                        convertField = string.Format("Cast(Convert(Float, {0}) AS INT)", dateField);
                        break;
                }
                // Daily charts test for equality with wd's whole OLE Automation day number. The
                // other periods use an inclusive BETWEEN of start and end day numbers from
                // GeneralHelper, all shifted by extradays as in GetTrackCharts.
                switch (chartType)
                {
                    case TrackChartType.DailyCharts:
                        dateArg = (int)wd.ToOADate();
                        ltGT = "=";
                        dateCondition = string.Format("({0} {1} {2})", convertField, ltGT, dateArg - extradays);
                        break;
                    case TrackChartType.WeeklyCharts:
                        dateArg = GeneralHelper.startOfWeekDate(wd);
                        toDateArg = GeneralHelper.endOfWeekDate(wd);
                        dateCondition = string.Format("({0} {1} {2} AND {3})", convertField, ltGT, dateArg - extradays, toDateArg - extradays);
                        break;
                    case TrackChartType.MonthlyCharts:
                        dateArg = GeneralHelper.startOfMonthDate(wd);
                        toDateArg = GeneralHelper.endOfMonthDate(wd);
                        dateCondition = string.Format("({0} {1} {2} AND {3})", convertField, ltGT, dateArg - extradays, toDateArg - extradays);
                        break;
                    case TrackChartType.SpecificYearCharts:
                        dateArg = GeneralHelper.startOfYearDate(wd);
                        toDateArg = GeneralHelper.endOfYearDate(wd);
                        dateCondition = string.Format("({0} {1} {2} AND {3})", convertField, ltGT, dateArg - extradays, toDateArg - extradays);
                        break;
                    default:
                        ltGT = "BETWEEN";
                        break;
                }
                string sqlQuery = string.Format(SQL_TRACKS_BY_DATE, "TOP 100", dateCondition, userID, "");
                if (_conn.dbtype == DatabaseType.MySQL)
                {
                    sqlQuery = string.Format(SQL_TRACKS_BY_DATE, "", dateCondition, userID, "LIMIT 100");
                }
                DbDataReader reader = cmd.ExecuteReader(sqlQuery, dbconn);
                int rank = 1;
                int prevPlayCount = 0;
                int maxPlayCount = -1;
                int theLast = 0;
                int thecounter = 0;
                int graphBar = 0;
                while (reader.Read())
                {
                    theLast = thecounter;
                    thecounter = reader.GetInt32(5);
                    // Unlike GetTrackCharts, rank advances only when the count changes, giving
                    // dense ranks: counts 10, 10, 8 give 1, 1, 2.
                    if (thecounter != theLast)
                    {
                        prevPlayCount = rank;
                        rank++;
                    }
                    if (maxPlayCount == -1)
                    {
                        maxPlayCount = thecounter;
                    }
                    graphBar = (int)(((double)thecounter / (double)maxPlayCount) * 120);
                    TrackChartItem item = new TrackChartItem(reader, prevPlayCount, thecounter, graphBar, _conn);
                    // Index 7 because the by-date query has no Rating column.
                    item.IsFavourite = DatabaseHelper.GetDbInt(reader, 7) == 1;
                    charts.Add(item);
                    string artistname = DatabaseHelper.QuotedString(item.Artists[0].Name, true);
                    if (artists.IndexOf(artistname) == -1)
                    {
                        artists.Add(artistname);
                    }
                }
                ret = GetStatistics(dateCondition, userID);
            }
            stats = ret;
            artistList = artists;
            return charts;
        }

        /// <summary>
        /// Computes unique artists, unique tracks and total plays for a user under the condition in
        /// arg, which is inserted into the SQL as is and must be a complete condition. The three
        /// queries share one connection and run one after another.
        /// </summary>
        public DateChartStatisticsHelper GetStatistics(string arg, int userID)
        {
            DateChartStatisticsHelper ret = new DateChartStatisticsHelper();
            Command cmd = new Command(_conn);
            using (DbConnection dbconn = _conn.GetActiveConnection())
            {
                int counter = 0;
                string SQLString = string.Format(SQL_UNIQUE_ARTISTS, arg, userID);
                DbDataReader reader = cmd.ExecuteReader(SQLString, dbconn);
                while (reader.Read()) counter++;
                // Each reader is closed before the next query, because many providers allow only
                // one open reader per connection.
                reader.Close();
                ret.UniqueArtists = counter;

                counter = 0;
                SQLString = string.Format(SQL_UNIQUE_TRACKS, arg, userID);
                reader = cmd.ExecuteReader(SQLString, dbconn);
                while (reader.Read()) counter++;
                reader.Close();
                ret.UniqueTracks = counter;

                SQLString = string.Format(SQL_TOTAL_PLAYS, arg, userID);
                reader = cmd.ExecuteReader(SQLString, dbconn);
                // Only the first row is read; if there is no row, TotalPlays keeps its default
                // value.
                while (reader.Read())
                {
                    ret.TotalPlays = reader.GetInt32(0);
                    break;
                }
                reader.Close();
            }
            return ret;
        }

        /// <summary>
        /// Lists up to 100 recent plays without ranks or bars, passing zeros for them, and collects
        /// the distinct artists the same way GetTrackCharts does.
        /// </summary>
        public List<TrackChartItem> GetLastPlayedTrackCharts(out List<string> artistList, int userID)
        {
            List<string> artists = new List<string>();
            List<TrackChartItem> charts = new List<TrackChartItem>();
            Command cmd = new Command(_conn);
            using (DbConnection dbconn = _conn.GetActiveConnection())
            {
                string sqlQuery = string.Format(SQL_TRACKS_LAST_PLAYED, "TOP 100", userID, "");
                if (_conn.dbtype == DatabaseType.MySQL)
                {
                    sqlQuery = string.Format(SQL_TRACKS_LAST_PLAYED, "", userID, "LIMIT 100");
                }
                DbDataReader reader = cmd.ExecuteReader(sqlQuery, dbconn);

                while (reader.Read())
                {
                    TrackChartItem item = new TrackChartItem(reader, 0, 0, 0, _conn);
                    item.LastPlayed = reader.GetDateTime(7);
                    item.IsFavourite = DatabaseHelper.GetDbInt(reader, 8) == 1;
                    charts.Add(item);
                    string artistname = DatabaseHelper.QuotedString(item.Artists[0].Name, true);
                    if (artists.IndexOf(artistname) == -1)
                    {
                        artists.Add(artistname);
                    }
                }
            }
            artistList = artists;
            return charts;
        }

        public List<TopArtistHelper> GetChartImages(string artistArg)
        {
            List<TopArtistHelper> ret = new List<TopArtistHelper>();
            // An empty or blank list returns no pictures without running a query, which keeps an
            // empty IN () out of the SQL; a null artistArg throws here.
            if (artistArg.Trim() == string.Empty)
            {
                return ret;
            }
            Command cmd = new Command(_conn);
            using (DbConnection dbconn = _conn.GetActiveConnection())
            {
                string imageQuery = string.Format(SQL_ARTIST_PICTURES, artistArg);
                DbDataReader reader = cmd.ExecuteReader(imageQuery, dbconn);
                while (reader.Read())
                {
                    TopArtistHelper help = new TopArtistHelper(reader);
                    // Artists without a picture get the template's default image path.
                    if (string.IsNullOrEmpty(help.PictureFilename))
                    {
                        help.PictureFilename = GeneralHelper.TemplatePath + "\\images/no-artist-small.png";
                    }
                    ret.Add(help);
                    // Stops after NUM_PICS rows. The query has no ORDER BY, so which artists are
                    // kept follows the database's row order.
                    if (ret.Count >= NUM_PICS)
                    {
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Renders a rolling or overall chart with tied ranks (isMostPlayed false); chart types
        /// without a title case leave the title empty.
        /// </summary>
        public string GetRollingTrackChartsDocument(int userID, TrackChartType chartType, int activeTrack)
        {
            List<string> artists = new List<string>();
            List<TrackChartItem> charts = GetTrackCharts(out artists, userID, chartType, false);
            string artistString = string.Join(",", artists.ToArray());
            List<TopArtistHelper> artistPics = GetChartImages(artistString);
            string title = string.Empty;
            switch (chartType)
            {
                case TrackChartType.ThreeMonthCharts:
                    title = GeneralHelper.GetTranslatedString(273) + " - " + GeneralHelper.GetTranslatedString(279);
                    break;
                case TrackChartType.SixMonthCharts:
                    title = GeneralHelper.GetTranslatedString(274) + " - " + GeneralHelper.GetTranslatedString(279);
                    break;
                case TrackChartType.YearlyCharts:
                    title = GeneralHelper.GetTranslatedString(275) + " - " + GeneralHelper.GetTranslatedString(279);
                    break;
                case TrackChartType.OverallCharts:
                    title = GeneralHelper.GetTranslatedString(276) + " - " + GeneralHelper.GetTranslatedString(279);
                    break;
            }

            BSMIBTrackChartPage page = new BSMIBTrackChartPage
            {
                Session = new Dictionary<string, object>{
                    {"ChartData", charts},
                    {"ChartImages", artistPics},
                    {"Title", title},
                    {"ActiveTrack", activeTrack}
                }
            };
            // Initialize runs after Session is set so the template can take its values, and before
            // TransformText produces the output.
            page.Initialize();
            return page.TransformText();
        }

        public string GetMostPlayedTracksDocument(int userID, int activeTrack)
        {
            List<string> artists = new List<string>();
            // With isMostPlayed true, rows are numbered 1, 2, 3 by position even when counts tie.
            List<TrackChartItem> charts = GetTrackCharts(out artists, userID, TrackChartType.OverallCharts, true);
            string artistString = string.Join(",", artists.ToArray());
            List<TopArtistHelper> artistPics = GetChartImages(artistString);
            string title = GeneralHelper.GetTranslatedString(57);
            BSMIBMostPlayedTracksPage page = new BSMIBMostPlayedTracksPage
            {
                Session = new Dictionary<string, object>{
                    {"ChartData", charts},
                    {"ChartImages", artistPics},
                    {"Title", title},
                    {"ActiveTrack", activeTrack}
                }
            };
            page.Initialize();
            return page.TransformText();
        }

        public string GetLastPlayedTracksDocument(int userID, int activeTrack)
        {
            List<string> artists = new List<string>();
            // Last-played items carry zero rank, count and bar; the play date and favourite flag
            // are set on each item.
            List<TrackChartItem> charts = GetLastPlayedTrackCharts(out artists, userID);
            string artistString = string.Join(",", artists.ToArray());
            List<TopArtistHelper> artistPics = GetChartImages(artistString);
            string title = GeneralHelper.GetTranslatedString(229);
            BSMIBLastPlayedTracksPage page = new BSMIBLastPlayedTracksPage
            {
                Session = new Dictionary<string, object>{
                    {"ChartData", charts},
                    {"ChartImages", artistPics},
                    {"Title", title},
                    {"ActiveTrack", activeTrack}
                }
            };
            page.Initialize();
            return page.TransformText();
        }

        /// <summary>
        /// specDate is an OLE Automation day number, converted to the DateTime that fixes the
        /// period. The statistics from GetTrackChartByDate go into the template under Statistics.
        /// </summary>
        public string GetTrackChartsByDateDocument(int userID, TrackChartType chartType, int specDate, int activeTrack)
        {
            // Placeholder only; the out argument below replaces it.
            DateChartStatisticsHelper stats = new DateChartStatisticsHelper();
            DateTime date = DateTime.FromOADate(specDate);
            List<string> artists = new List<string>();
            List<TrackChartItem> charts = GetTrackChartByDate(out artists, userID, chartType, date, out stats);
            string artistString = string.Join(",", artists.ToArray());
            List<TopArtistHelper> artistPics = GetChartImages(artistString);
            string title = string.Empty;
            switch (chartType)
            {
                case TrackChartType.DailyCharts:
                    title = string.Format("{0} {1}", GeneralHelper.GetTranslatedString(282), date.ToShortDateString());
                    break;
                case TrackChartType.WeeklyCharts:
                    title = string.Format("{0} {1}", GeneralHelper.GetTranslatedString(282), GeneralHelper.WeekString(date));
                    break;
                case TrackChartType.MonthlyCharts:
                    // The month name comes from the current culture.
                    title = string.Format("{0} {1}, {2}", GeneralHelper.GetTranslatedString(282), System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(date.Month), date.Year);
                    break;
                case TrackChartType.SpecificYearCharts:
                    title = string.Format("{0} {1}", GeneralHelper.GetTranslatedString(282), date.Year);
                    break;
            }

            BSMIBTrackChartByDatePage page = new BSMIBTrackChartByDatePage
            {
                Session = new Dictionary<string, object>{
                    {"ChartData", charts},
                    {"ChartImages", artistPics},
                    {"Title", title},
                    {"Statistics", stats},
                    {"ActiveTrack", activeTrack}
                }
            };
            page.Initialize();
            return page.TransformText();
        }
    }
}
