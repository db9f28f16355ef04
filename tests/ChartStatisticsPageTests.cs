/*
 * Seeds one MySQL database through a shared xUnit fixture, then drives the host's chart,
 * statistics, year, genre-style and country readers through StartRunner and checks the page text
 * each one prints. Most counts come from the seeded history: plays placed relative to NOW() feed
 * the rolling charts, plays on fixed 2019 and 2020 dates feed the by-date charts, and user 2's
 * plays must never show on a page for user 1. Rows turns a chart page into "name=count" pairs so
 * whole rankings can be compared in one assertion. One test builds its own database, so the
 * fixture's rows do not affect it.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Helium.Tests
{
    /// <summary>
    /// Creates and fills the database of ChartStatisticsPageTests once: three artists (two in Sweden, one in
    /// Norway), three albums, four tracks, plays of user 1 at rolling distances from now and around Wednesday
    /// 2019-03-13 (OLE day 43537), plays of user 2 that no page of user 1 may count.
    /// </summary>
    public class ChartStatisticsDb
    {
        /// <summary>
        /// Shared with the test class, which reads it through its own constant so both use the same
        /// database.
        /// </summary>
        public const string Db = "helium_t_charts";

        public ChartStatisticsDb()
        {
            CoreDb.Create(Db);
            // The two genre UPDATEs give each genre the style that the new database's map lists
            // for its name, then put Hard Rock under the Rock style explicitly, so the style page
            // has two genres to list.
            CoreDb.Exec(Db,
                "INSERT INTO tbluser (User_ID, VisualName, UserName, UserPassword, DefaultUser) VALUES (2,'Other','other','',0);" +
                "INSERT INTO tblcountries (Country_ID, CountryName) VALUES (1,'Sweden'),(2,'Norway'),(3,'Denmark');" +
                "INSERT INTO tblartists (Artist_ID, Country_ID, ArtistName, TotalItems, Formed) VALUES (1,1,'Alpha',2,0),(2,1,'Beta',1,0),(3,2,'Gamma',1,2001);" +
                "INSERT INTO tblartistrating (Artist_ID, User_ID, Rating, isfavourite) VALUES (1,1,0,1),(2,1,0,0),(3,1,0,0),(3,2,0,1);" +
                "INSERT INTO tblalbums (Album_ID, AlbumName, AlbumArtist, AlbumSubtitle, TotalItems, Releasetype, ReleaseYear, Downloaded) VALUES " +
                "(1,'First Light','Alpha','',2,1,2001,0),(2,'Rainfall','Beta','',1,1,1999,0),(3,'Winter','Gamma','',1,1,2001,0);" +
                "INSERT INTO tblalbumrating (Album_ID, User_ID, Rating, isfavourite) VALUES (1,1,204,1),(2,1,0,0),(3,1,0,0),(3,2,255,1);" +
                "INSERT INTO tbldetail (Detail_ID, path, filename, artist, title, subtitle, remix, album, Album_ID, relyear, publisher, songlength, genre) VALUES " +
                "(1,'/m','1.mp3','Alpha','Morning','','','First Light',1,2001,'North Records',200,'Rock')," +
                "(2,'/m','2.mp3','Alpha','Evening','','Club Mix','First Light',1,2001,'North Records',100,'Rock')," +
                "(3,'/m','3.mp3','Beta','Rain','','','Rainfall',2,1999,'South Music',300,'Jazz')," +
                "(4,'/m','4.mp3','Gamma','Snow','','','Winter',3,2001,'North Records',250,'Rock');" +
                "INSERT INTO tblartist_x_detail (Artist_ID, Detail_ID, artist, OrderNumber) VALUES (1,1,'Alpha',1),(1,2,'Alpha',1),(2,3,'Beta',1),(3,4,'Gamma',1);" +
                "INSERT INTO tblgenres (Genre_ID, GenreName) VALUES (1,'Rock'),(2,'Jazz'),(3,'Hard Rock');" +
                // the style of each genre as the new database's genre-style map gives it
                "UPDATE tblgenres g JOIN tblgenrestylemap m ON m.genre_name = g.GenreName SET g.genre_style_id = m.genre_style_id;" +
                "UPDATE tblgenres SET genre_style_id = (SELECT genre_style_id FROM tblgenrestyles WHERE genre_style_name = 'Rock') WHERE Genre_ID = 3;" +
                "INSERT INTO tblgenre_x_detail (Genre_ID, Detail_ID) VALUES (1,1),(1,2),(2,3),(1,4);" +
                "INSERT INTO tblrating (Detail_ID, User_ID, Rating, isfavourite) VALUES (1,1,204,1),(2,1,0,0),(3,1,153,0),(4,1,0,0),(4,2,255,1);" +
                "INSERT INTO tblhistory (Detail_ID, PlayedDate, User_ID) VALUES " +
                "(1,NOW()-INTERVAL 10 DAY,1),(1,NOW()-INTERVAL 10 DAY,1),(1,NOW()-INTERVAL 10 DAY,1),(3,NOW(),1),(3,NOW(),1)," +
                "(4,NOW()-INTERVAL 120 DAY,1),(4,NOW()-INTERVAL 120 DAY,1),(4,NOW()-INTERVAL 120 DAY,1),(4,NOW()-INTERVAL 120 DAY,1)," +
                "(2,NOW()-INTERVAL 400 DAY,1),(2,NOW()-INTERVAL 400 DAY,1),(2,NOW()-INTERVAL 400 DAY,1),(2,NOW()-INTERVAL 400 DAY,1),(2,NOW()-INTERVAL 400 DAY,1)," +
                "(4,NOW(),2),(4,NOW(),2),(4,NOW(),2),(4,NOW(),2),(4,NOW(),2),(4,NOW(),2)," +
                "(1,'2019-03-13 08:00',1),(1,'2019-03-13 23:30',1),(3,'2019-03-13 12:00',1),(3,'2019-03-11 00:10',1),(3,'2019-03-17 22:00',1)," +
                "(3,'2019-03-10 22:00',1),(4,'2019-03-31 10:00',1),(4,'2019-04-01 10:00',1),(2,'2019-12-31 10:00',1),(2,'2020-01-01 10:00',1)," +
                "(4,'2019-03-13 10:00',2)");
        }
    }

    /// <summary>
    /// xUnit builds the ChartStatisticsDb fixture once for this class, so every test here reads the
    /// same seeded rows and none of them may change those rows.
    /// </summary>
    public class ChartStatisticsPageTests : IClassFixture<ChartStatisticsDb>
    {
        private const string Db = ChartStatisticsDb.Db;
        private const string Wednesday = "43537";

        /// <summary>
        /// For commands that print a whole page. It fails with the output as its message on a
        /// non-zero exit, and it requires the trimmed text to end in &lt;/html&gt;. Commands that
        /// print something other than a page call StartRunner.Run directly.
        /// </summary>
        private static string Run(params string[] args)
        {
            string output;
            Assert.True(StartRunner.Run(Db, out output, args) == 0, output);
            Assert.EndsWith("</html>", output.Trim());
            return output;
        }

        /// <summary>
        /// The chart rows in page order as "name=count" (the bar's text).
        /// </summary>
        private static string Rows(string page, string link)
        {
            // Matches the link's text up to its closing anchor, then lazily skips ahead to the
            // next bar, whose pixel width is ignored and whose text is the count. Each name is
            // therefore paired with the first bar that follows it.
            var rows = Regex.Matches(page, link + @"\(this\.id\); return false; ?"">([^<]+)</a>[\s\S]*?stapel-ex"" style=""width: \d+px;?"">(\d+)<");
            var list = new System.Collections.Generic.List<string>();
            foreach (Match m in rows)
                list.Add(m.Groups[1].Value + "=" + m.Groups[2].Value);
            return string.Join(" ", list);
        }

        [Fact]
        public void ChartsPageOffersEveryChartOfArtistsAlbumsAndTracks()
        {
            string page = Run("ChartsDataReader", "GetMIBChartsDocument", "1");
            foreach (string kind in new[] { "art", "alb", "trk" })
                foreach (string chart in new[] { "r3mc", "r6mc", "rymc", "oc", "dc", "wc", "mc", "yc" })
                    Assert.Contains("value=\"" + chart + "-" + kind + "\"", page);
        }

        [Fact]
        public void RollingAlbumChartsCountTheUsersPlaysInThePeriod()
        {
            // three months: the plays of 10 days ago and today; not those of 120 days ago, nor user 2's
            string page = Run("AlbumChartDataReader", "GetRollingAlbumChartsDocument", "1", "ThreeMonthCharts");
            // Three months: detail 1's three plays from 10 days ago make First Light 3, and detail
            // 3's two plays today make Rainfall 2.
            Assert.Equal("First Light=3 Rainfall=2", Rows(page, "ShowAlbumLink"));
            Assert.Contains("<h1>t273 - t278</h1>", page);
            page = Run("AlbumChartDataReader", "GetRollingAlbumChartsDocument", "1", "OverallCharts");
            // Overall: First Light is detail 1 (3+2) plus detail 2 (5+2), so 12. Rainfall is
            // detail 3's 2+4, so 6. Winter is detail 4's 4+2, so 6. Rainfall and Winter tie.
            Assert.Equal("First Light=12 Rainfall=6 Winter=6", Rows(page, "ShowAlbumLink"));
            // tied counts share the rank
            Assert.Contains("<td class=\"rank\">2</td>", page);
            Assert.DoesNotContain("<td class=\"rank\">3</td>", page);
            // a user without plays gets the empty chart
            Assert.Contains("t193", Run("AlbumChartDataReader", "GetRollingAlbumChartsDocument", "7", "OverallCharts"));
        }

        [Fact]
        public void AlbumChartsByDateKeepToTheDayWeekMonthAndYear()
        {
            // Wednesday alone: detail 1 at 08:00 and 23:30 make First Light 2, detail 3 at noon
            // makes Rainfall 1, and user 2's play of Winter that day is left out.
            string page = Run("AlbumChartDataReader", "GetAlbumChartsByDateDocument", "1", "DailyCharts", Wednesday);
            Assert.Equal("First Light=2 Rainfall=1", Rows(page, "ShowAlbumLink"));
            // the week runs Monday 11 to Sunday 17 March, both whole days
            page = Run("AlbumChartDataReader", "GetAlbumChartsByDateDocument", "1", "WeeklyCharts", Wednesday);
            // Rainfall gets 11 March 00:10, 13 March and 17 March 22:00, so 3. Its play on Sunday
            // 10 March falls in the week before.
            Assert.Equal("Rainfall=3 First Light=2", Rows(page, "ShowAlbumLink"));
            // the chart's out parameters: the album ids as a list, the week's statistics as an object
            string chart;
            // This calls the chart method itself rather than its page. The date is typed as a
            // date, and the host prints its out parameters after the result.
            Assert.Equal(0, StartRunner.Run(Db, out chart, "AlbumChartDataReader", "GetAlbumChartsByDate", "1", "WeeklyCharts", "2019-03-13"));
            // The out list is Rainfall's id before First Light's, which is the chart's order.
            Assert.Matches(@"albumList:\s+<\?xml[^>]+>\s+<ArrayOfString[^>]*>\s+<string>2</string>\s+<string>1</string>\s+</ArrayOfString>\s+stats:", chart);
            Assert.Contains("<TotalPlays>5</TotalPlays>", chart);
            Assert.Contains("<b>t190: </b>2<br/>", page);
            Assert.Contains("<b>t191: </b>2<br/>", page);
            Assert.Contains("<b>t192: </b>5<br/>", page);
            // March ends on the 31st (1 April is out), 2019 on 31 December (1 January 2020 is out)
            page = Run("AlbumChartDataReader", "GetAlbumChartsByDateDocument", "1", "MonthlyCharts", Wednesday);
            // March: Rainfall has the 10th, 11th, 13th and 17th; Winter has only the 31st.
            Assert.Equal("Rainfall=4 First Light=2 Winter=1", Rows(page, "ShowAlbumLink"));
            page = Run("AlbumChartDataReader", "GetAlbumChartsByDateDocument", "1", "SpecificYearCharts", Wednesday);
            // 2019: First Light is detail 1's two March plays plus detail 2's play on 31 December,
            // so 3.
            Assert.Equal("Rainfall=4 First Light=3 Winter=2", Rows(page, "ShowAlbumLink"));
            Assert.Contains("<h1>t280 2019</h1>", page);
        }

        [Fact]
        public void ChartImagesTakeOnlyTheNumbersOfTheList()
        {
            string output;
            // The list mixes a space and a non-number. Only ids 3 and 1 come back, in album id
            // order, printed as property lines because the result type isn't XML-serialised.
            Assert.Equal(0, StartRunner.Run(Db, out output, "AlbumChartDataReader", "GetChartImages", "3, x,1"));
            Assert.Matches(@"^AlbumID=1; AlbumName=First Light; .*\r?\nAlbumID=3; AlbumName=Winter; ", output);
            Assert.Equal(0, StartRunner.Run(Db, out output, "AlbumChartDataReader", "GetChartImages", "x"));
            // A list with no number prints nothing at all.
            Assert.Equal("", output);
        }

        [Fact]
        public void ArtistChartsRollingAndByDate()
        {
            string page = Run("ArtistChartDataReader", "GetRollingArtistsChartsDocument", "1", "SixMonthCharts");
            // The six-month window reaches the plays from 120 days ago (Gamma 4) and leaves out
            // those from 400 days ago.
            Assert.Equal("Gamma=4 Alpha=3 Beta=2", Rows(page, "ShowArtist"));
            Assert.Contains("id=\"Gamma\" onclick=\" window.external.ShowArtist(this.id); return false; \" title=\"Gamma\"", page);
            page = Run("ArtistChartDataReader", "GetArtistChartsByDateDocument", "1", "WeeklyCharts", Wednesday);
            Assert.Equal("Beta=3 Alpha=2", Rows(page, "ShowArtist"));
            page = Run("ArtistChartDataReader", "GetArtistChartsByDateDocument", "1", "SpecificYearCharts", Wednesday);
            // These are the same plays as the yearly album chart, grouped by artist. The total is
            // 4+3+2 = 9.
            Assert.Equal("Beta=4 Alpha=3 Gamma=2", Rows(page, "ShowArtist"));
            Assert.Contains("<b>t192: </b>9<br/>", page);
        }

        [Fact]
        public void TrackChartsRollingAndByDateMarkTheActiveTrackAndFavourites()
        {
            // The last argument marks track 3 as the active row. The yearly window leaves out
            // Evening's plays from 400 days ago.
            string page = Run("TrackChartDataReader", "GetRollingTrackChartsDocument", "1", "YearlyCharts", "3");
            Assert.Equal("Snow=4 Morning=3 Rain=2", Rows(page, "ShowTrack"));
            Assert.Contains("<tr id=\"3\" class=\"ActiveTrackRow\">", page);
            // Morning ranks second and, as user 1's favourite in tblrating, carries the favourite
            // marker.
            Assert.Matches("<tr id=\"1\" class=\"\">\\s*<td>2</td>\\s*<td class=\"favourite\">\\s*<div class=\"favourite\">", page);
            page = Run("TrackChartDataReader", "GetTrackChartsByDateDocument", "1", "MonthlyCharts", Wednesday, "3");
            Assert.Equal("Rain=4 Morning=2 Snow=1", Rows(page, "ShowTrack"));
            page = Run("TrackChartDataReader", "GetTrackChartsByDateDocument", "1", "SpecificYearCharts", Wednesday, "0");
            // With active track 0 no row is marked. A remix is shown in parentheses after the
            // title, and the tied Morning and Snow both appear.
            Assert.Equal("Rain=4 Morning=2 Snow=2 Evening (Club Mix)=1", Rows(page, "ShowTrack"));
        }

        [Fact]
        public void StatisticsPageShowsTheLibraryAndTheUsersPlays()
        {
            // The second argument is the active track.
            string page = Run("StatisticsDataReader", "GetMIBStatisticsDocument", "1", "3");
            // most played tracks of user 1, the active one marked, ratings as stars
            Assert.Matches("<tr id=\"2\" class=\"\">[\\s\\S]*<tr id=\"1\" class=\"\">", page);
            Assert.Contains("<tr id=\"3\" class=\"ActiveTrackRow\">", page);
            Assert.Contains(">7 t232</td>", page);
            Assert.Contains("images/rating8.png", page);
            // played today and overall
            Assert.Contains("ShowPlayedTracksForPeriod(0);\">2\u00a0t120</a>", page);
            Assert.Contains("ShowLastPlayedTracks();\">24\u00a0t120</a>", page);
            // library: 4 tracks, 3 artists, play time 14:10
            Assert.Matches("<b>t81:</b></td>\\s*<td class=\"right\">4</td>", page);
            // The song lengths 200+100+300+250 add up to 850 seconds, which is 14 minutes 10
            // seconds.
            Assert.Contains(">00:14:10</td>", page);
            // most played genres count plays; top years, publishers (per album) and countries the library
            Assert.Matches("id=\"Rock\" onclick=\" window.external.ShowGenre\\(this.id\\); return false; \">Rock</a></td>\\s*<td class=\"right\">18\u00a0t232", page);
            Assert.Matches("id=\"North Records\" onclick=\" window.external.ShowLabel\\(this.id\\); return false; \">North Records</a></td>\\s*<td class=\"right\">2\u00a0t13", page);
            Assert.Matches("id=\"Sweden\" onclick=\" window.external.ShowCountry\\(this.id\\); return false; \">Sweden</a></td>\\s*<td class=\"right\">3\u00a0t120", page);
        }

        [Fact]
        public void GenericStatisticsRankEveryType()
        {
            // Each row gives the statistic type, the link function, and the first entry with the
            // count in its bar. It then gives the second entry with the bar width in percent that
            // follows it.
            string[,] expect =
            {
                { "TopGenres", "ShowGenre", "Rock", "3", "Jazz", "2" },
                { "MostPlayedGenres", "ShowGenre", "Rock", "18", "Jazz", "2" },
                { "TopYears", "ShowYear", "2001", "3", "1999", "2" },
                { "TopPublishers", "ShowLabel", "North Records", "2", "South Music", "2" },
                { "TopCountries", "ShowCountry", "Sweden", "3", "Norway", "2" },
            };
            for (int i = 0; i < expect.GetLength(0); i++)
            {
                string page = Run("GenericStatisticsDataReader", "GetGenericStatisticsDocument", "1", expect[i, 0]);
                Assert.Matches("id=\"" + expect[i, 2] + "\" onclick=\"window.external." + expect[i, 1] + "\\(this.id\\); return false;\">[^<]*</a>\\s*</td>\\s*<td>\\s*" +
                    "<div class=\"stapel-ex-large\" style=\"width: 99%;\"><span>" + expect[i, 3] + "</span>[\\s\\S]*id=\"" + expect[i, 4] +
                    "\"[\\s\\S]*style=\"width: " + expect[i, 5] + "%;\">", page);
            }
        }

        [Fact]
        public void YearPagesShowTheYearsArtistsAlbumsAndPlays()
        {
            string output;
            // Not through Run, because the printed text goes on after the page. The year's out
            // parameter is printed last as "activeYear: 2001".
            Assert.Equal(0, StartRunner.Run(Db, out output, "YearRootDataReader", "GetMIBYearRootDocument", "1", "2001"));
            Assert.Matches("<h2>2001</h2>[\\s\\S]*ShowArtist\\('id_1'\\);\">Alpha</a>\\s*</p>\\s*<p class=\"text-ellipsis\">\\s*2 t191[\\s\\S]*ShowArtist\\('id_3'\\);\">Gamma</a>", output);
            Assert.Matches("ShowYear\\('2001'\\); \">2001</a><br/>\\s*3 t120[\\s\\S]*ShowYear\\('1999'\\); \">1999</a><br/>\\s*1 t120", output);
            Assert.EndsWith("activeYear: 2001", output.Trim());

            // Arguments: the year, the user, the active track and the tab to reopen. Only 2001
            // tracks count, ranked by all of user 1's plays: 7, 6 and 5.
            string page = Run("YearDataReader", "GetMIBYearDocument", "2001", "1", "4", "tab2");
            Assert.Equal("Evening (Club Mix)=7 Snow=6 Morning=5", Rows(page, "ShowTrack"));
            Assert.Contains("<tr id=\"4\" class=\"ActiveTrackRow\">", page);
            Assert.Matches("<li class=\"standard-list\">\\s*<a href=\"JavaScript: window.external.ShowArtist\\('id_3'\\);\">Gamma</a>", page);
            Assert.Contains("<script>tabSwitchId = 'tab2';</script>", page);
            // an unknown year: no albums, no plays
            page = Run("YearDataReader", "GetMIBYearDocument", "1850", "1", "0", "");
            Assert.DoesNotContain("ShowAlbumLink", page);
            Assert.DoesNotContain("ShowTrack(this.id)", page);
        }

        [Fact]
        public void YearPageShowsTheBestRatedAlbumsAndSameNamedFormedArtists()
        {
            // A separate database, so that the two same-named artists formed in 2001 and the seven
            // rated albums do not change the fixture's counts.
            const string db = "helium_t_year";
            CoreDb.Create(db);
            CoreDb.Exec(db, "INSERT INTO tblartists (Artist_ID, ArtistName, Formed) VALUES (1,'Alpha',2001),(2,'Alpha',2001);" +
                "INSERT INTO tblalbums (Album_ID, AlbumName, AlbumArtist, ReleaseYear, Downloaded) VALUES " +
                "(1,'A1','Alpha',2001,0),(2,'A2','Alpha',2001,0),(3,'A3','Alpha',2001,0),(4,'A4','Alpha',2001,0),(5,'A5','Alpha',2001,0),(6,'A6','Alpha',2001,0),(7,'A7','Alpha',2001,0);" +
                "INSERT INTO tblalbumrating (Album_ID, User_ID, Rating) VALUES (1,1,25),(2,1,51),(3,1,76),(4,1,102),(5,1,127),(6,1,153),(7,1,255)");
            string output;
            // Two artists with the same name and year must still give a page. The best-rated
            // album, 7, is shown and the lowest-rated, 1, is not.
            Assert.True(StartRunner.Run(db, out output, "YearDataReader", "GetMIBYearDocument", "2001", "1", "0", "") == 0, output);
            Assert.Contains("ShowAlbumLink('7')", output);
            Assert.DoesNotContain("ShowAlbumLink('1')", output);
        }

        [Fact]
        public void GenreStylePageListsTheStylesGenresAndAlbums()
        {
            // The map rows come from creating the database. None of them are seeded by this test.
            Assert.Equal(99, CoreDb.Int(Db, "SELECT COUNT(*) FROM tblgenrestylemap"));
            string page = Run("GenreStyleDataReader", "GetMIBGenreStyleDocument", "53", "1");
            Assert.Contains("onclick=\" window.external.ShowGenreCategory(this.id); return false; \"><span>Rock Music</span>", page);
            Assert.Contains("ShowGenreStyle(this.id); return false; \">Rock</a></h1>", page);
            // Hard Rock is listed before Rock, and the style's albums follow. Jazz's album
            // Rainfall is in another style, so it is left out.
            Assert.Matches("id=\"Hard Rock\" onclick=\" window.external.ShowGenre\\(this.id\\); return false;\">Hard Rock</a>[\\s\\S]*" +
                "id=\"Rock\" onclick=\" window.external.ShowGenre\\(this.id\\); return false;\">Rock</a>[\\s\\S]*<h3>t226</h3>[\\s\\S]*" +
                "ShowAlbumLink\\('1'\\)\">First Light</a>[\\s\\S]*ShowAlbumLink\\('3'\\)\">Winter</a>", page);
            Assert.DoesNotContain("Jazz", page);
            // an unknown style: no category, no genres, no albums
            page = Run("GenreStyleDataReader", "GetMIBGenreStyleDocument", "9999", "1");
            Assert.DoesNotContain("ShowAlbumLink", page);
            Assert.DoesNotContain("ShowGenre(this.id); return false;\">R", page);
        }

        [Fact]
        public void CountryListCountsArtistsOfCountriesThatHaveThem()
        {
            string page = Run("CountryListDataReader", "GetMIBCountryListDocument", "1");
            // Norway has one artist and Sweden has two, with Norway listed first. Denmark has no
            // artist, so it does not appear.
            Assert.Matches("id=\"Norway\" [^>]*>Norway</a>\\s*</td>\\s*<td class=\"right\">\\s*1\\s*</td>[\\s\\S]*id=\"Sweden\" [^>]*>Sweden</a>\\s*</td>\\s*<td class=\"right\">\\s*2\\s*</td>", page);
            Assert.DoesNotContain("Denmark", page);
        }
    }
}
