/*
 * Runs the track-page readers (track, subtrack, summary, now playing, discover, charts, gadgets
 * and podcasts) through StartRunner against one shared library and checks fragments of their HTML
 * or text. TrackPagesDb creates and seeds that library. xUnit hands it to TrackPageTests as a
 * class fixture, so all tests in the class see the same rows, and a test that changes them puts
 * them back. Run fails a test on a nonzero exit code. Rows reduces a page to the order of its
 * table rows, which most assertions compare.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Helium.Tests
{
    /// <summary>
    /// One library for the track pages: two artists, two albums, five tracks and a
    /// subtrack, ratings, plays and favourites for user 1 and some for user 2.
    /// </summary>
    public class TrackPagesDb
    {
        public const string Db = "helium_t_tracks";

        /// <summary>
        /// Track 6 has Parent_Detail_ID 1, making it a subtrack of track 1 with no album id or
        /// file. The UPDATE gives every row bitrate 320. User 1 has history for track 1 (twice) and
        /// for tracks 2 and 3, and user 2 for tracks 1 and 2. Only track 1 has lyrics and a
        /// comment.
        /// </summary>
        public const string Seed =
            "INSERT INTO tbluser (User_ID, VisualName, UserName, DefaultUser) VALUES (2,'Other','Other',0);" +
            "INSERT INTO tblartists (Artist_ID, ArtistName, TotalItems, Biography) VALUES (1,'Alpha & Band',3,'Formed in 1990.\r\nStill going.'),(2,'Beta',2,NULL);" +
            "INSERT INTO tblalbums (Album_ID, AlbumName, AlbumArtist, AlbumSubtitle, TotalItems, Releasetype, ReleaseYear, Downloaded) VALUES (1,'First Light','Alpha & Band','',2,1,2001,0),(2,'Second','Beta','',3,1,2003,0);" +
            "INSERT INTO tblalbumrating (Album_ID, User_ID, Rating, isfavourite) VALUES (1,1,0,1),(2,1,0,0);" +
            "INSERT INTO tbldetail (Detail_ID, Parent_Detail_ID, artist, title, remix, album, Album_ID, genre, relyear, recyear, songlength, path, filename, PlayCounter, file_timestamp, current_cd, current_track) VALUES " +
            "(1,NULL,'Alpha & Band','Morning','','First Light',1,'Rock',2001,2001,200,'C:\\\\music','morning.mp3',5,1344364544,1,1)," +
            "(2,NULL,'Alpha & Band','Evening','Club Mix','First Light',1,'Rock',2001,2001,3725,'C:\\\\music','evening.mp3',2,1344364544,1,2)," +
            "(3,NULL,'Beta','Night','','Second',2,'Rock',2003,2003,180,'C:\\\\music','night.mp3',9,1344364544,1,1)," +
            "(4,NULL,'Beta','Day','','Second',2,'Pop',2003,2003,150,'C:\\\\music','day.mp3',1,1344364544,1,2)," +
            "(5,NULL,'Alpha & Band','Morning','','Second',2,'Rock',2003,2003,201,'C:\\\\music','morning2.mp3',0,1344364544,1,3)," +
            "(6,1,'Alpha & Band','Intro','','',NULL,'Rock',2001,2001,30,'','',NULL,NULL,1,1);" +
            "UPDATE tbldetail SET bitrate=320;" +
            "INSERT INTO tblrating (Detail_ID, User_ID, Rating, isfavourite) VALUES (1,1,204,1),(2,1,0,0),(3,1,255,0),(4,1,102,1),(5,1,153,0),(6,1,0,0),(1,2,51,0),(2,2,255,1);" +
            "INSERT INTO tblartist_x_detail (Artist_ID, Detail_ID, artist, OrderNumber) VALUES (1,1,'Alpha & Band',1),(1,2,'Alpha & Band',1),(2,3,'Beta',1),(2,4,'Beta',1),(1,5,'Alpha & Band',1),(1,6,'Alpha & Band',1);" +
            "INSERT INTO tblgenres (Genre_ID, GenreName) VALUES (1,'Rock'),(2,'Pop');" +
            "INSERT INTO tblgenre_x_detail (Genre_ID, Detail_ID) VALUES (1,1),(1,2),(1,3),(2,4),(1,5);" +
            "INSERT INTO tblhistory (Detail_ID, PlayedDate, User_ID) VALUES (1,'2021-03-01 10:00:00',1),(1,'2021-02-01 09:00:00',1),(3,'2021-03-03 10:00:00',1),(2,'2021-03-02 10:00:00',1),(2,'2021-03-05 10:00:00',2),(1,'2021-03-06 10:00:00',2);" +
            "INSERT INTO tbllyrics (Detail_ID, lyrics) VALUES (1,'Line one\r\nLine two');" +
            "INSERT INTO tblcomments (Detail_ID, CommentName, CommentContent) VALUES (1,'Note','Recorded live');" +
            "INSERT INTO tblpodcast (Podcast_ID, Name, Comment, URL, User_ID) VALUES (1,'Talk & Tunes','Weekly show','http://example.org/feed',1);" +
            "INSERT INTO tblpodcastitem (PodcastItem_ID, Title, URL, Podcast_ID) VALUES (1,'Ep 1','http://example.org/1',1),(2,'Ep 2','http://example.org/2',1)";

        /// <summary>
        /// Built by xUnit as the class fixture: Create is called on the name, then the seed script
        /// is executed.
        /// </summary>
        public TrackPagesDb()
        {
            CoreDb.Create(Db);
            CoreDb.Exec(Db, Seed);
        }
    }

    public class TrackPageTests : IClassFixture<TrackPagesDb>
    {
        private static string Run(params string[] args)
        {
            string output;
            int code = StartRunner.Run(TrackPagesDb.Db, out output, args);
            // Passing the output as the message shows the reader's text when the exit code is not
            // 0.
            Assert.True(code == 0, output);
            return output;
        }

        /// <summary>
        /// The detail ids of the rows in the output (from the given marker on), in page order.
        /// </summary>
        private static string Rows(string html, string from = "")
        {
            // IndexOf of the empty default is 0, so the whole page is kept. A marker that is
            // absent gives -1, and Substring then throws.
            html = html.Substring(html.IndexOf(from));
            // Each match takes the digits of a row's id attribute; for example, rows 1 and 5 give
            // "1,5". A page without rows gives an empty string.
            return string.Join(",", Regex.Matches(html, "<tr id=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        [Fact]
        public void TrackPageShowsTheTrackAndThisUsersPlays()
        {
            string page = Run("MIBTrackDataReader", "GetMIBTrackDocument", "1", "1");
            Assert.Contains("<h1>Morning</h1>", page);
            Assert.Contains("<td>Recorded live</td>", page);
            Assert.Contains("ShowAlbumLink('2')\">Second</a>", page);
            Assert.Contains("<p>Line one<br/>Line two</p>", page);
            // similar tracks: same genre, rated 153 or more or unrated; no subtrack
            Assert.Equal("1,2,3,5", Rows(page));
            // user 1 played it twice (user 2 once more)
            Assert.Contains("<td>2. ", page);
            // Track 1 has two history rows for user 1 and one for user 2, so the play numbering
            // stops at 2.
            Assert.DoesNotContain("<td>3. ", page);
            // user 2 never rated track 3: the page still shows it
            Assert.Contains("<h1>Night</h1>", Run("MIBTrackDataReader", "GetMIBTrackDocument", "3", "2"));
        }

        [Fact]
        public void TrackPageHidesFileFieldsOnlyForSubtracks()
        {
            // This cell appears on the page of track 1 but not on that of subtrack 6.
            const string bitrate = "<td class=\"bold\">t18</td>";
            Assert.Contains(bitrate, Run("MIBTrackDataReader", "GetMIBTrackDocument", "1", "1"));
            string sub = Run("MIBTrackDataReader", "GetMIBTrackDocument", "6", "1");
            Assert.Contains("<h1>Intro</h1>", sub);
            Assert.DoesNotContain(bitrate, sub);
        }

        [Fact]
        public void SubtrackWithoutAReleaseYearStillLoads()
        {
            // The fixture is shared, so the NULL release year is restored in finally even when an
            // assertion fails.
            CoreDb.Exec(TrackPagesDb.Db, "UPDATE tbldetail SET relyear = NULL WHERE Detail_ID = 6");
            try
            {
                // A NULL release year is written as 0 in the subtrack XML.
                Assert.Contains("<ReleaseYear>0</ReleaseYear>", Run("SubtrackDataReader", "GetSubtracksForTrack", "1", "1"));
                Assert.Contains("<tr id=\"6\" class=\"ActiveTrackRow\">", Run("SummaryTrackDataReader", "GetSummaryTrackDocument", "1", "1", "6"));
            }
            finally
            {
                CoreDb.Exec(TrackPagesDb.Db, "UPDATE tbldetail SET relyear = 2001 WHERE Detail_ID = 6");
            }
        }

        [Fact]
        public void SummaryTrackMarksTheActiveSubtrackAndFallsBackToTheEmptyPage()
        {
            string page = Run("SummaryTrackDataReader", "GetSummaryTrackDocument", "1", "1", "6");
            Assert.Contains("<tr id=\"6\" class=\"ActiveTrackRow\">", page);
            // The CRLF in the artist biography becomes a <br/> tag.
            Assert.Contains("Formed in 1990.<br/>Still going.", page);
            Assert.Contains("<td class=\"ast\">morning.mp3</td>", page);
            // No seeded track or user has id 99, so the fallback page containing t32 is rendered
            // instead.
            Assert.Contains("t32", Run("SummaryTrackDataReader", "GetSummaryTrackDocument", "1", "99", "6"));
            Assert.Contains("t33", Run("SummaryTrackDataReader", "GetSummaryTrackNotInDBDocument"));
            // Album 2 exists but has no image, so a placeholder path is returned. Album 99 does
            // not exist and gives empty output.
            Assert.EndsWith("images/no-album.png", Run("SummaryTrackDataReader", "GetAlbumImage", "2").Trim());
            Assert.Equal("", Run("SummaryTrackDataReader", "GetAlbumImage", "99").Trim());
        }

        [Fact]
        public void SummaryMultiPutsTheFileCountInTheTitle()
        {
            // TotalSize 5242880 is 5 × 1048576 bytes and is rendered as 5 MB. The file count 3 is
            // placed before t64, and t64 never appears followed by a colon.
            string page = Run("SummaryTrackDataReader", "GetSummaryTrackMulti",
                "<fields><field name=\"NumberOfFiles\" content=\"3\"/><field name=\"TotalSize\" content=\"5242880\"/><field name=\"AvgBitrate\" content=\"256\"/></fields>");
            Assert.Contains("3 t64", page);
            Assert.Contains(">5 MB</td>", page);
            Assert.Contains("256 kBps", page);
            Assert.DoesNotContain("t64:", page);
        }

        [Fact]
        public void NowPlayingListsFavouritesAndSuggestionsWithTheActiveTrack()
        {
            // The third argument, false, leaves the LastFMLoveCurrentTrack text out; true, below,
            // puts it in.
            string page = Run("NowPlayingDataReader", "GetNowPlayingDocument", "1", "1", "false", "2");
            Assert.DoesNotContain("LastFMLoveCurrentTrack", page);
            // favourites: same artist, best rated then most played
            Assert.Equal("1,5,2,6", Rows(page, "id=\"favlist\""));
            Assert.Contains("<tr id=\"2\" class=\"ActiveTrackRow\">", page);
            Assert.Contains("ShowAlbumLink('1')\">First Light</a>", page);
            Assert.Contains("LastFMLoveCurrentTrack", Run("NowPlayingDataReader", "GetNowPlayingDocument", "1", "1", "true", "2"));
            // With 99 in place of the second argument, the page containing t21 is shown instead.
            Assert.Contains("t21", Run("NowPlayingDataReader", "GetNowPlayingDocument", "1", "99", "false", "2"));
            Assert.Contains("t17", Run("NowPlayingDataReader", "GetNowPlayingNoFileDocument"));
            Assert.Contains("pictureFile: ", Run("NowPlayingDataReader", "GetBiography", "1"));
            Assert.StartsWith("Formed in 1990.", Run("NowPlayingDataReader", "GetBiography", "1"));
            // Artist 3 does not exist, so the output ends with the placeholder picture path.
            Assert.EndsWith("images/no-artist.png", Run("NowPlayingDataReader", "GetBiography", "3").Trim());
            Assert.Equal("", Run("NowPlayingDataReader", "GetAlbumPicture", "1").Trim());
        }

        [Fact]
        public void DiscoverListsLibraryMatchesLeastPlayedFirst()
        {
            // GetDiscoverTrackDocument asks the online service first; tests give its answer instead
            string page = Run("DiscoverTrackDataReader", "GetDiscoverTrackDocumentAjax", "1", "<lfm><similartracks/></lfm>", "1", "3");
            // With an empty similar list, the rows come from the library ordered by PlayCounter
            // ascending: 5 (0), 2 (2), 1 (5), 3 (9). The last argument, 3, marks that row active.
            Assert.Equal("5,2,1,3", Rows(page, "<tbody>"));
            Assert.Contains("<tr id=\"3\" class=\"ActiveTrackRow\">", page);
            // Day by Beta is in the library with PlayCounter 1, so it falls between tracks 5 and
            // 2. Nothing by Nobody has no library row and adds no row.
            string xml = "<lfm><similartracks><track><name>Day</name><artist><name>Beta</name></artist><mbid/><match>1</match></track>" +
                "<track><name>Nothing</name><artist><name>Nobody</name></artist><mbid/><match>1</match></track></similartracks></lfm>";
            // the service's match (Day, rated too low for the random part) joins the list
            Assert.Equal("5,4,2,1,3", Rows(Run("DiscoverTrackDataReader", "GetDiscoverTrackDocumentAjax", "1", xml, "1", "3")));
            // a subtrack shows its own title under its parent's album
            string main = Run("DiscoverTrackDataReader", "GetDiscoverTrackDocumentMain", "6", "1");
            // Subtrack 6 has no album id of its own, and the page links album 1 of its parent
            // track 1.
            Assert.Contains(">Intro</a>", main);
            Assert.Contains("ShowAlbumLink('1');\">First Light</a>", main);
            // user 2 never rated track 3: it is shown unrated, with user 2's matches
            Assert.Equal("2", Rows(Run("DiscoverTrackDataReader", "GetDiscoverTrackDocumentAjax", "3", "<lfm><similartracks/></lfm>", "2", "0")));
            Assert.Contains(">Night</a>", Run("DiscoverTrackDataReader", "GetDiscoverTrackDocumentMain", "3", "2"));
        }

        [Fact]
        public void MostAndLastPlayedCountOnlyThisUsersPlays()
        {
            string most = Run("TrackChartDataReader", "GetMostPlayedTracksDocument", "1", "3");
            // User 1's history has track 1 twice and tracks 2 and 3 once each. User 2's plays of
            // tracks 1 and 2 are not counted, and the argument 3 marks track 3 active.
            Assert.Equal("1,2,3", Rows(most));
            Assert.Contains("<tr id=\"3\" class=\"ActiveTrackRow\">", most);
            // The play count 2 of the top track stands before t232.
            Assert.Contains("2 t232", most);
            Assert.StartsWith("DetailID=1; Rank=1;", Run("TrackChartDataReader", "GetTrackCharts", "1", "OverallCharts", "true"));
            // Newest play first: track 3, then track 2, then track 1 for each of its two plays, so
            // a track appears once per history row.
            Assert.Equal("3,2,1,1", Rows(Run("TrackChartDataReader", "GetLastPlayedTracksDocument", "1", "0")));
            // No history rows exist for user 5, so no rows are rendered.
            Assert.Equal("", Rows(Run("TrackChartDataReader", "GetLastPlayedTracksDocument", "5", "0")));
        }

        [Fact]
        public void GadgetsShowRatingsSuggestionsAndLyrics()
        {
            string fav = Run("GadgetDataReader", "GetGadgetFavouritesDocument", "1", "1");
            // The rating image numbers are collected in page order and compared as a sequence.
            Assert.Equal(new[] { "8", "6", "0", "0" }, Regex.Matches(fav, "images/rating(\\d+)").Cast<Match>().Select(m => m.Groups[1].Value));
            string suggested = Run("GadgetDataReader", "GetGadgetSuggestedDocument", "1", "1");
            Assert.Contains("PlayItem('3')", suggested);
            // Track 3 is suggested and track 4 is not.
            Assert.DoesNotContain("PlayItem('4')", suggested);
            Assert.Contains("Line one<br/>Line two", Run("GadgetDataReader", "GetGadgetLyricsDocument", "1", "1"));
            // Track 3 has no lyrics row, so a fallback text is shown.
            Assert.Contains("No lyrics available", Run("GadgetDataReader", "GetGadgetLyricsDocument", "3", "1"));
        }

        [Fact]
        public void PodcastSummaryCountsEpisodes()
        {
            string page = Run("PodcastDataReader", "GetSummaryPodcastDocument", "1", "1");
            // The ampersand in the podcast name is escaped.
            Assert.Contains("Talk &amp; Tunes", page);
            // Two episode rows belong to podcast 1, so the count is 2; any whitespace around it is
            // accepted.
            Assert.Matches("Episodes: </b><br/>\\s*2\\s*<", page);
            Assert.Contains("images/no-album.png", page);
            // Podcast 9 does not exist and gives empty output.
            Assert.Equal("", Run("PodcastDataReader", "GetPodcastImage", "9").Trim());
        }
    }
}
