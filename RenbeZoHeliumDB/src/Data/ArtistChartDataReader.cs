/*
 * Builds per-user artist play-count charts from the play history and renders them as text through
 * page templates. The two Document methods drive the flow. A chart query returns up to 100 artists
 * ranked by play count, together with a list of quoted artist names. That list is comma-joined
 * into an IN clause to fetch artist pictures, and the rows, pictures and a title go into the
 * template's Session before Initialize and TransformText. Date windows compare
 * tblHistory.PlayedDate, converted to a whole-day number for each database type, with .NET OLE
 * Automation day numbers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;

namespace RenbeZo.Helium.DB.Data
{
    public class ArtistChartDataReader
    {
        /// <summary>
        /// Upper bound on the picture rows GetChartImages keeps; reading stops as soon as this many
        /// have been added.
        /// </summary>
        private const int NUM_PICS = 50;

        /// <summary>
        /// Rolling chart with no date filter, used for OverallCharts. Placeholders: {0} is the
        /// row-limit prefix (TOP 100 or empty), {1} the user ID, {2} the primary sort column, and
        /// {3} the text after the tie-break sort, which carries LIMIT 100 on MySQL. Column 1 is the
        /// play count that the ranking loop reads by ordinal.
        /// </summary>
        private const string SQL_TRACKS_ALL = "SELECT DISTINCT {0} " +
                                            "tblDetail.artist, " +
                                            "count(tblHistory.detail_id) as antal " +
                                            "FROM tblDetail INNER JOIN tblHistory ON " +
                                            "  tblDetail.detail_id = tblHistory.detail_id " +
                                            "WHERE (tblDetail.artist <> '') " +
                                            "AND (tblHistory.User_ID={1}) " +
                                            "GROUP BY tblDetail.artist " +
                                            "ORDER BY {2} DESC, tblDetail.artist {3}";

        /// <summary>
        /// Same as SQL_TRACKS_ALL with a date condition inserted as {1}, so the user ID moves to
        /// {2}, the sort column to {3} and the trailing limit text to {4}.
        /// </summary>
        private const string SQL_TRACKS = "SELECT DISTINCT {0} " +
                                            "tblDetail.artist, " +
                                            "count(tblHistory.detail_id) as antal " +
                                            "FROM tblDetail INNER JOIN tblHistory ON " +
                                            "  tblDetail.detail_id = tblHistory.detail_id " +
                                            "WHERE {1} " +
                                            "AND (tblDetail.artist <> '') " +
                                            "AND (tblHistory.User_ID = {2}) " +
                                            "GROUP BY tblDetail.artist " +
                                            "ORDER BY {3} DESC, tblDetail.artist {4} ";

        /// <summary>
        /// {0} must be an already quoted, comma-separated list of artist names, built the way the
        /// chart methods build their artist list.
        /// </summary>
        private const string SQL_ARTIST_PICTURES = @"SELECT Artist_ID, ArtistName, ArtistPicture " +
                                            " FROM tblArtists" +
                                            " WHERE ArtistName in ({0})";
        /// <summary>
        /// Date-window chart for GetArtistChartsByDate; the sort column is fixed to antal, so {3}
        /// is only the trailing limit text.
        /// </summary>
        private const string SQL_TRACKS_BY_DATE = "SELECT DISTINCT {0} " +
                                            "tblDetail.artist, " +
                                            "count(tblHistory.detail_id) as antal " +
                                            "FROM tblDetail INNER JOIN tblHistory ON " +
                                            "  tblDetail.detail_id = tblHistory.detail_id " +
                                            "WHERE {1} " +
                                            "AND (tblDetail.artist <> '') " +
                                            "AND (tblHistory.User_ID={2}) " +
                                            "GROUP BY tblDetail.artist " +
                                            "ORDER BY antal DESC, tblDetail.artist {3}";
        /// <summary>
        /// This and the next two queries take a date condition as {0} and the user ID as {1};
        /// GetStatistics counts the rows of this query and the next, one row per distinct artist or
        /// track.
        /// </summary>
        private const string SQL_UNIQUE_ARTISTS = "SELECT DISTINCT tblDetail.artist" +
                                            " FROM tblDetail INNER JOIN tblHistory ON" +
                                            " tblDetail.detail_id = tblHistory.detail_id " +
                                            "WHERE ({0}) " +
                                            "AND (tblHistory.User_ID={1}) ";
        private const string SQL_UNIQUE_TRACKS = "SELECT DISTINCT tblDetail.detail_id" +
                                            " FROM tblDetail INNER JOIN tblHistory ON" +
                                            " tblDetail.detail_id = tblHistory.detail_id " +
                                            "WHERE ({0}) " +
                                            "AND (tblHistory.User_ID={1})";
        /// <summary>
        /// Yields one row whose first column is the number of plays in the window; GetStatistics
        /// reads only that first row.
        /// </summary>
        private const string SQL_TOTAL_PLAYS = "SELECT DISTINCT count(tblHistory.detail_id) FROM tblHistory " +
                                            "WHERE ({0}) " +
                                            "AND (tblHistory.User_ID={1}) ";

        /// <summary>
        /// Source of a fresh active connection for every query; its dbtype selects the SQL dialect
        /// used for date conversion and row limiting.
        /// </summary>
        private Connection _conn;

        /// <summary>
        /// Constructor that takes a connection
        /// </summary>
        /// <param name="conn">A valid Connection object</param>
        public ArtistChartDataReader(Connection conn)
        {
            this._conn = conn;
        }

        /// <summary>
        /// Runs the rolling chart for chartType and returns one helper per artist row in descending
        /// play-count order; artistList receives each distinct quoted name for GetChartImages.
        /// </summary>
        public List<MostPlayedArtistHelper> GetArtistCharts(out List<String> artistList, int userID, ArtistChartType chartType)
        {
            List<string> picList = new List<string>();
            List<MostPlayedArtistHelper> data = new List<MostPlayedArtistHelper>();

            Command command = new Command(_conn);
            DbConnection connObj = _conn.GetActiveConnection();

            try
            {
                // Window length in days counted back from today. It stays -1 for OverallCharts,
                // whose query has no date condition, so the value is then unused.
                int period = -1;

                switch (chartType)
                {
                    case ArtistChartType.ThreeMonthCharts:
                        period = 90;
                        break;
                    case ArtistChartType.SixMonthCharts:
                        period = 180;
                        break;
                    case ArtistChartType.YearlyCharts:
                        period = 360;
                        break;
                    case ArtistChartType.OverallCharts:
                        period = -1;
                        break;
                }

                // padding, cast and chartValue depend on the database; the cast turns PlayedDate
                // into a whole day number comparable with the truncated ToOADate value.
                int padding = 0;
                string limitOperator = ">=";
                string playedDate = "tblHistory.PlayedDate";
                string cast = string.Empty;
                string chartValue = string.Empty;

                switch (_conn.dbtype)
                {
                    // SQL Server converts a datetime to a float of days since 1900-01-01, two days
                    // after the OLE Automation epoch of 1899-12-30. The padding of 2 therefore
                    // aligns the .NET day number with it, and the cast to INT drops the time of
                    // day.
                    case DatabaseType.SqlServer:
                        padding = 2;
                        cast = string.Format("Cast(Convert(Float, {0}) AS INT)", playedDate);
                        chartValue = "antal";
                        break;
                    case DatabaseType.MySQL:
                        // datediff from 1899-12-30 counts days from the same epoch ToOADate uses,
                        // so MySQL needs no padding.
                        cast = String.Format("datediff({0}, '1899-12-30')", playedDate);
                        chartValue = "antal";
                        break;
                    case DatabaseType.SqlServerCompact:
                        padding = 2;
                        cast = String.Format("Cast(Convert(Float, {0}) AS INT)", playedDate);
                        chartValue = "antal";
                        break;
                }

                // Truncation keeps only today's day number. For example, on SQL Server with a
                // three month chart and today as day 45000, the clause becomes day >= 45000 - 90 -
                // 2 = 44908.
                double oaDate = DateTime.Now.ToOADate();
                int valDate = (int)oaDate;
                string datePreClause = string.Format("({0} {1} {2})",
                    cast,
                    limitOperator,
                    valDate - period - padding);

                string SQL;
                
                if (chartType != ArtistChartType.OverallCharts)
                {
                    // SQL Server and Compact put TOP 100 after SELECT DISTINCT. MySQL rebuilds the
                    // same query with an empty prefix and LIMIT 100 at the end instead.
                    SQL = String.Format(SQL_TRACKS, "TOP 100",
                        datePreClause, userID, chartValue, "");
                    if (_conn.dbtype == DatabaseType.MySQL)
                    {
                        SQL = String.Format(SQL_TRACKS, "",
                                datePreClause, userID, chartValue, "LIMIT 100");
                    }
                }
                else
                {
                    SQL = String.Format(SQL_TRACKS_ALL, "TOP 100", userID, chartValue, "");

                    if (_conn.dbtype == DatabaseType.MySQL)
                    {
                        SQL = String.Format(SQL_TRACKS_ALL, "",
                              userID, chartValue, "LIMIT 100");
                    }
                }

                DbDataReader reader = command.ExecuteReader(SQL, connObj);

                // Ranking state: curPos is the 1-based row position, and rank moves to curPos only
                // when the score changes. Ties therefore share a rank and the next distinct score
                // skips ahead; scores 10, 10, 8 give ranks 1, 1, 3.
                int curPos = 1;
                int rank = 0;
                int topScore = -1;
                int prevScore = 0;
                int curScore = 0;
                int scorePercent = 0;

                while (reader.Read())
                {
                    prevScore = curScore;
                    curScore = reader.GetInt32(1);
                    if (curScore != prevScore)
                    {
                        rank = curPos;
                    }

                    // The descending sort puts the highest count first, so the first row becomes
                    // the reference for every later row.
                    if (topScore == -1)
                    {
                        topScore = curScore;
                    }

                    // Scales each count against the top count onto 0 to 120, truncated. With a top
                    // of 40, an artist with 10 plays gets (10 / 40) * 120 = 30.
                    scorePercent = (int)(((double)curScore / (double)topScore) * (double)120);

                    MostPlayedArtistHelper row = new MostPlayedArtistHelper(reader, rank, curScore, scorePercent, _conn);


                    data.Add(row);

                    // The picture lookup uses the first entry of row.Artists when there is one,
                    // otherwise the artist column, quoted for the IN list. IndexOf keeps each
                    // quoted name once even when several chart rows map to the same artist.
                    string artist = DatabaseHelper.QuotedString(row.Artist, true);
                    if (row.Artists.Count > 0)
                    {
                        artist = DatabaseHelper.QuotedString(row.Artists[0].Name, true);
                    }
                    if (picList.IndexOf(artist) == -1)
                    {
                        picList.Add(artist);
                    }

                    curPos++;
                }                
            }
            finally
            {
                // Disposing in finally releases the connection even when the query or a row
                // constructor throws.
                connObj.Dispose();
            }

            artistList = picList;

            return data;
        }

        /// <summary>
        /// Looks up pictures for the artists named in artistArg and gives a fallback image path to
        /// any row whose stored picture filename is null or empty.
        /// </summary>
        public List<TopArtistHelper> GetChartImages(string artistArg)
        {
            List<TopArtistHelper> images = new List<TopArtistHelper>();

            // A blank argument would leave the IN list empty, so it returns an empty list without
            // querying.
            if (artistArg.Trim() == "")
            {
                return images;
            }

            Command command = new Command(_conn);
            DbConnection connObj = _conn.GetActiveConnection();

            try
            {
                // The query has no ORDER BY, so which rows survive the NUM_PICS cap depends on the
                // database's row order, not the chart order.
                DbDataReader reader = command.ExecuteReader(String.Format(SQL_ARTIST_PICTURES, artistArg), connObj);

                while(reader.Read())
                {
                    TopArtistHelper helper = new TopArtistHelper(reader);

                    if (string.IsNullOrEmpty(helper.PictureFilename))
                    {
                        helper.PictureFilename = GeneralHelper.TemplatePath + "\\images/no-artist-small.png";
                    }

                    images.Add(helper);

                    if (images.Count >= NUM_PICS)
                    {
                        break;
                    }
                }
            }
            finally
            {
                connObj.Dispose();
            }

            return images;
        }

        /// <summary>
        /// Builds a chart for the day, week, month or year containing wd. It returns the ranked
        /// rows, the quoted artist names for picture lookup, and totals for the same window through
        /// stats.
        /// </summary>
        public List<MostPlayedArtistHelper> GetArtistChartsByDate(out List<String> artistList, int userID, ArtistChartType chartType, DateTime wd, out DateChartStatisticsHelper stats)
        {
            DateChartStatisticsHelper statistics = new DateChartStatisticsHelper();
            List<string> picList = new List<string>();
            List<MostPlayedArtistHelper> data = new List<MostPlayedArtistHelper>();

            Command command = new Command(_conn);
            DbConnection connObj = _conn.GetActiveConnection();

            try
            {
                int valDate1 = 0;
                int valDate2 = 0;
                int padding = 0;
                string limitOperator = "BETWEEN";
                string playedDate = "tblHistory.PlayedDate";
                string cast = string.Empty;
                string chartValue = string.Empty;
                string datePreClause = string.Empty;

                // Uses the same day-number conversion as GetArtistCharts; only cast and padding
                // are needed here because the sort column is fixed in the query.
                switch (_conn.dbtype)
                {
                    case DatabaseType.SqlServer:
                        padding = 2;
                        cast = string.Format("Cast(Convert(Float, {0}) AS INT)", playedDate);
                        break;
                    case DatabaseType.MySQL:
                        cast = String.Format("datediff({0}, '1899-12-30')", playedDate); 
                        break;
                    case DatabaseType.SqlServerCompact:
                        padding = 2;
                        cast = String.Format("Cast(Convert(Float, {0}) AS INT)", playedDate);
                        break;
                }

                switch (chartType)
                {
                    // A daily chart compares day numbers for equality, so every play on wd's day
                    // matches once the cast has dropped the time.
                    case ArtistChartType.DailyCharts:
                        valDate1 = (int)wd.ToOADate();
                        limitOperator = "=";
                        datePreClause = string.Format("({0} {1} {2})",
                            cast,
                            limitOperator,
                            valDate1 - padding);
                        break;
                    // The helpers give the period's first and last day numbers. BETWEEN includes
                    // both ends, and padding is taken from each bound as in the daily case.
                    case ArtistChartType.WeeklyCharts:
                        valDate1 = GeneralHelper.startOfWeekDate(wd);
                        valDate2 = GeneralHelper.endOfWeekDate(wd);
                        datePreClause = string.Format("({0} {1} {2} AND {3})",
                            cast,
                            limitOperator,
                            valDate1 - padding,
                            valDate2 - padding);
                        break;
                    case ArtistChartType.MonthlyCharts:
                        valDate1 = (int)GeneralHelper.startOfMonthDate(wd);
                        valDate2 = (int)GeneralHelper.endOfMonthDate(wd);
                        datePreClause = string.Format("({0} {1} {2} AND {3})",
                            cast,
                            limitOperator,
                            valDate1 - padding,
                            valDate2 - padding);
                        break;
                    case ArtistChartType.SpecificYearCharts:
                        valDate1 = GeneralHelper.startOfYearDate(wd);
                        valDate2 = GeneralHelper.endOfYearDate(wd);
                        datePreClause = string.Format("({0} {1} {2} AND {3})",
                            cast,
                            limitOperator,
                            valDate1 - padding,
                            valDate2 - padding);
                        break;
                    default:
                        limitOperator = "BETWEEN";
                        break;
                }
                string SQL;

                // Same TOP versus LIMIT split as in GetArtistCharts.
                SQL = String.Format(SQL_TRACKS_BY_DATE, "TOP 100",
                    datePreClause, userID, "");
                if (_conn.dbtype == DatabaseType.MySQL)
                {
                    SQL = String.Format(SQL_TRACKS_BY_DATE, "",
                                datePreClause, userID, "LIMIT 100");
                }

                DbDataReader reader = command.ExecuteReader(SQL, connObj);
                int curPos = 1;
                int rank = 0;
                int topScore = -1;
                int prevScore = 0;
                int curScore = 0;
                int scorePercent = 0;

                while (reader.Read())
                {
                    prevScore = curScore;
                    curScore = reader.GetInt32(1);
                    if (curScore != prevScore)
                    {
                        rank = curPos;
                    }

                    if (topScore == -1)
                    {
                        topScore = curScore;
                    }

                    scorePercent = (int)(((double)curScore / (double)topScore) * (double)120);

                    MostPlayedArtistHelper row = new MostPlayedArtistHelper(reader, rank, curScore, scorePercent, _conn);


                    data.Add(row);

                    // Chooses the name the same way as GetArtistCharts, but stores the trimmed
                    // name in the list.
                    string artist = string.Empty;

                    if (row.Artists.Count > 0)
                    {
                        artist = DatabaseHelper.QuotedString(row.Artists[0].Name, true);
                    }
                    else
                    {
                        artist = DatabaseHelper.QuotedString(row.Artist, true);
                    }
                    if (picList.IndexOf(artist) == -1)
                    {
                        picList.Add(artist.Trim());
                    }
                
                    curPos++;
                }

                // The statistics reuse datePreClause, so the totals cover exactly the window the
                // chart rows came from.
                statistics = GetStatistics(datePreClause, userID);
            }
            finally
            {
                connObj.Dispose();
            }

            stats = statistics;
            artistList = picList;

            return data;
        }

        /// <summary>
        /// Counts distinct artists and distinct tracks and reads the total plays for a user. arg is
        /// a ready-made SQL condition, such as the date clause built by GetArtistChartsByDate.
        /// </summary>
        public DateChartStatisticsHelper GetStatistics(string arg, int userID)
        {
            DateChartStatisticsHelper stats = new DateChartStatisticsHelper();

            Command command = new Command(_conn);
            DbConnection connObj = _conn.GetActiveConnection();

            try
            {
                int count = 0;

                string SQL = String.Format(SQL_UNIQUE_ARTISTS, arg, userID);

                DbDataReader reader = command.ExecuteReader(SQL, connObj);
                while (reader.Read())
                {
                    count++;
                }
                // Each reader is closed before the next ExecuteReader on the same connection
                // object, since providers such as SqlClient allow only one open reader per
                // connection by default.
                reader.Close();

                stats.UniqueArtists = count;

                count = 0;
                SQL = String.Format(SQL_UNIQUE_TRACKS, arg, userID);

                reader = command.ExecuteReader(SQL, connObj);
                while (reader.Read())
                {
                    count++;
                }
                reader.Close();

                stats.UniqueTracks = count;

                SQL = String.Format(SQL_TOTAL_PLAYS, arg, userID);

                reader = command.ExecuteReader(SQL, connObj);
                while (reader.Read())
                {
                    // The break keeps only the first row; with no row, TotalPlays keeps whatever
                    // value the new helper started with.
                    stats.TotalPlays = reader.GetInt32(0);
                    break;
                }
                reader.Close();
            }
            finally
            {
                connObj.Dispose();
            }

            return stats;
        }

        /// <summary>
        /// Renders a rolling chart. It fetches the rows and artist names, joins the names into a
        /// comma-separated IN list for the picture lookup, picks a translated title for the chart
        /// type, and hands everything to the template.
        /// </summary>
        public string GetRollingArtistsChartsDocument(int userID, ArtistChartType chartType)
        {
            List<string> artistList = new List<string>();

            List<MostPlayedArtistHelper> chartData = null;

            chartData = GetArtistCharts(out artistList, userID, chartType);
            string artistString = String.Join(",", artistList.ToArray());
            List<TopArtistHelper> chartImages = GetChartImages(artistString);

            string title = String.Empty;
            // Chart types other than these four leave the title empty.
            switch (chartType)
            {
                case ArtistChartType.ThreeMonthCharts:
                    title = GeneralHelper.GetTranslatedString(273) + " - " + GeneralHelper.GetTranslatedString(277);
                    break;
                case ArtistChartType.SixMonthCharts:
                    title = GeneralHelper.GetTranslatedString(274) + " - " + GeneralHelper.GetTranslatedString(277);
                    break;
                case ArtistChartType.YearlyCharts:
                    title = GeneralHelper.GetTranslatedString(275) + " - " + GeneralHelper.GetTranslatedString(277);
                    break;
                case ArtistChartType.OverallCharts:
                    title = GeneralHelper.GetTranslatedString(276) + " - " + GeneralHelper.GetTranslatedString(277);
                    break;
            }

            BSMIBArtistChartPage page = new BSMIBArtistChartPage();
            // The template reads its inputs from Session under these keys. Initialize must run
            // after Session is set and before TransformText produces the text.
            page.Session = new Dictionary<string, object>()
            {
                {"ChartData", chartData},
                {"ChartImages", chartImages},
                {"Title", title}
            };
            page.Initialize();

            return page.TransformText();
        }

        /// <summary>
        /// specDate is an OLE Automation day number. It is converted back to a DateTime, which
        /// selects the period for GetArtistChartsByDate and is formatted into the title.
        /// </summary>
        public string GetArtistChartsByDateDocument(int userID, ArtistChartType chartType, int specDate)
        {
            DateChartStatisticsHelper stats = new DateChartStatisticsHelper();

            DateTime dt = DateTime.FromOADate(specDate);

            List<string> artistList = new List<string>();
            List<MostPlayedArtistHelper> chartData = GetArtistChartsByDate(out artistList, userID, chartType, dt, out stats);
            string artistString = String.Join(",", artistList.ToArray());
            List<TopArtistHelper> chartImages = GetChartImages(artistString);

            string title = String.Empty;
            switch (chartType)
            {
                case ArtistChartType.DailyCharts:
                    title = String.Format("{0} {1}", GeneralHelper.GetTranslatedString(281), dt.ToShortDateString());
                    break;
                case ArtistChartType.WeeklyCharts:
                    title = String.Format("{0} {1}", GeneralHelper.GetTranslatedString(281), GeneralHelper.WeekString(dt));
                    break;
                case ArtistChartType.MonthlyCharts:
                    // The month name comes from the current culture's date format, followed by a
                    // comma and the year.
                    title = String.Format("{0} {1}, {2}", GeneralHelper.GetTranslatedString(281), System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(dt.Month), dt.Year);
                    break;
                case ArtistChartType.SpecificYearCharts:
                    title = String.Format("{0} {1}", GeneralHelper.GetTranslatedString(281), dt.Year);
                    break;
            }

            BSMIBArtistChartByDatePage page = new BSMIBArtistChartByDatePage();
            page.Session = new Dictionary<string, object>()
            {
                {"ChartData", chartData},
                {"ChartImages", chartImages},
                {"Title", title},
                {"Statistics", stats}
            };
            page.Initialize();

            return page.TransformText();
        }
    }
}
