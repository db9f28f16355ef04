/*
 * Tests the artist and album pages by seeding one database, running page readers through
 * StartRunner and checking what they print. ArtistAlbumDatabase is an xUnit class fixture, so its
 * constructor fills the database once and every test in ArtistAlbumPageTests reads that same data.
 * Each run names a reader class, a method and that method's string arguments, plus optional "+"
 * settings, and must exit with 0. Tests then read "name: value" lines from the output for ID
 * lists, or search the HTML for fragments. One test builds panel objects directly on a connection,
 * and the paging test seeds its own database.
 */
using System.Linq;
using Xunit;

namespace Helium.Tests
{
    /// <summary>
    /// A small library for the artist and album pages: user 1 and user 2 rate and play differently;
    /// 'Nobody' and 'Gone' have no items; 'Hits' (Various) holds tracks by ABBA and Cher, Cher's
    /// remixed by DJ Mixer.
    /// </summary>
    public class ArtistAlbumDatabase
    {
        /// <summary>
        /// Database name shared by the fixture and every Page call; the paging test uses a separate
        /// name so its 22 artists stay out of these lists.
        /// </summary>
        public const string Name = "helium_t_artist_album";

        /// <summary>
        /// Seeded so each filter has a case that differs. 'Nobody' (TotalItems 0) and 'Gone' (0
        /// items) are expected in no list. User 3 has rating rows but no history rows. User 1
        /// played track 1 yesterday and 400 days ago and track 3 200 days ago; user 2 played track
        /// 5 twice today. Video 3 stores a bare id rather than a full link.
        /// </summary>
        public const string Rows =
            "INSERT INTO tbluser (User_ID, VisualName, UserName, UserPassword, DefaultUser) VALUES (2,'Other','other','',0),(3,'New','new','',0);" +
            "INSERT INTO tblcountries (Country_ID, CountryName) VALUES (1,'Sweden'),(2,'United Kingdom'),(3,'United States');" +
            "INSERT INTO tblartists (Artist_ID, Country_ID, ArtistName, ArtistSortorder, Formed, Disbanded, IsArtist, HasPicture, HasBiography, TotalItems, Biography) VALUES " +
            "(1,1,'ABBA','ABBA',1972,1982,0,0,1,3,'Swedish pop group. Rock & Roll.'),(2,2,'The Beatles','Beatles, The',1960,1970,0,0,0,2,NULL),(3,3,'Cher','Cher',1946,0,1,0,0,2,NULL)," +
            "(4,3,'2Pac','2Pac',1988,1996,1,0,0,1,NULL),(5,2,'Nobody','Nobody',1999,0,1,0,0,0,NULL),(6,2,'DJ Mixer','DJ Mixer',1990,0,1,0,0,1,NULL);" +
            "INSERT INTO tblartistrating (Artist_ID, User_ID, Rating, isfavourite) VALUES (1,1,102,1),(2,1,76,0),(3,1,51,0),(4,1,25,0),(5,1,0,0),(6,1,0,0),(1,2,0,0),(2,2,0,0),(3,2,127,1),(4,2,0,0),(6,2,0,0),(1,3,0,0),(2,3,0,0),(3,3,0,0),(4,3,0,0),(6,3,0,0);" +
            "INSERT INTO tblalbums (Album_ID, AlbumName, AlbumSortorder, AlbumArtist, AlbumSubtitle, TotalItems, TotalLength, Releasetype, ReleaseYear, Downloaded, AlbumLabel) VALUES " +
            "(1,'Arrival','Arrival','ABBA','',2,2400,2,1976,0,'Polar'),(2,'Abbey Road','Abbey Road','The Beatles','Remaster',2,2800,2,1969,0,'Apple'),(3,'Believe','Believe','Cher','',1,240,1,1998,0,'WB')," +
            "(4,'Hits','Hits','Various','',2,600,5,2005,0,'Sony'),(5,'Gone','Gone','Nobody','',0,0,2,2000,0,'');" +
            "INSERT INTO tblalbumrating (Album_ID, User_ID, Rating, isfavourite) VALUES (1,1,102,1),(2,1,127,0),(3,1,51,0),(4,1,25,0),(5,1,0,0),(1,2,0,0),(2,2,0,0),(3,2,127,1),(4,2,0,0),(1,3,0,0),(2,3,0,0),(3,3,0,0),(4,3,0,0);" +
            "INSERT INTO tbldetail (Detail_ID, artist, title, subtitle, remix, album, Album_ID, AlbumArtist, relyear, recyear, current_cd, songlength, current_track, PlayCounter) VALUES " +
            "(1,'ABBA','Dancing Queen','','','Arrival',1,'ABBA',1976,1976,1,230,1,2),(2,'ABBA','Money Money Money','','','Arrival',1,'ABBA',1976,1976,1,185,2,0)," +
            "(3,'The Beatles','Come Together','','','Abbey Road',2,'The Beatles',1969,1969,1,259,1,1),(4,'The Beatles','Something','','','Abbey Road',2,'The Beatles',1969,1969,1,182,2,0)," +
            "(5,'Cher','Believe','','','Believe',3,'Cher',1998,1998,1,240,1,0),(6,'Cher','Strong Enough','','DJ Mixer Remix','Hits',4,'Various',2005,2005,1,300,1,0)," +
            "(7,'ABBA','Waterloo','','','Hits',4,'Various',2004,2004,1,170,2,0);" +
            "INSERT INTO tblrating (Detail_ID, User_ID, Rating, isfavourite) VALUES (1,1,102,1),(2,1,51,0),(3,1,76,0),(4,1,0,0),(5,1,25,0),(6,1,127,0),(7,1,76,1),(1,2,0,0),(2,2,0,0),(3,2,0,0),(4,2,0,0),(5,2,127,1),(6,2,0,0),(7,2,0,0);" +
            "INSERT INTO tblartist_x_detail (Artist_ID, Detail_ID, artist, ArtistFunction, OrderNumber) VALUES (1,1,'ABBA','',1),(1,2,'ABBA','',1),(2,3,'The Beatles','',1),(2,4,'The Beatles','',1),(3,5,'Cher','',1),(3,6,'Cher','',1),(6,6,'DJ Mixer','remixed by',2),(1,7,'ABBA','',1);" +
            "INSERT INTO tblhistory (Detail_ID, PlayedDate, User_ID) VALUES (1,NOW() - INTERVAL 1 DAY,1),(1,NOW() - INTERVAL 400 DAY,1),(3,NOW() - INTERVAL 200 DAY,1),(5,NOW(),2),(5,NOW(),2);" +
            "INSERT INTO tblvideos (video_id, Artist_ID, title, url) VALUES (1,1,'Waterloo live','http://www.youtube.com/watch?v=abc123'),(2,1,'SOS clip','http://www.youtube.com/watch?v=xyz789'),(3,4,'Bare id','def456');";

        /// <summary>
        /// Create runs before Exec so the inserts go into the database that Create set up; xUnit
        /// builds this once for the test class.
        /// </summary>
        public ArtistAlbumDatabase()
        {
            CoreDb.Create(Name);
            CoreDb.Exec(Name, Rows);
        }
    }

    /// <summary>
    /// The artist and album pages of the music-info browser, run from the start program.
    /// </summary>
    public class ArtistAlbumPageTests : IClassFixture<ArtistAlbumDatabase>
    {
        /// <summary>
        /// Passing the output as the assert message shows the page text whenever a run exits with
        /// anything but 0.
        /// </summary>
        private static string Page(params string[] args)
        {
            string output;
            Assert.True(StartRunner.Run(ArtistAlbumDatabase.Name, out output, args) == 0, output);
            return output;
        }

        /// <summary>
        /// The value of the printed out parameter.
        /// </summary>
        private static string Out(string output, string name)
        {
            // Single throws unless exactly one line starts with "name: ", so a missing or repeated
            // value fails the test. Trim removes the '\r' left by Split on "\r\n" output; for
            // example "artistIDList: 4,1,3\r" gives "4,1,3".
            return output.Split('\n').Single(l => l.StartsWith(name + ": ")).Substring(name.Length + 2).Trim();
        }

        private static string Artists(params string[] args)
        {
            // The trailing empty string fills the last positional argument, the letter list
            // ("A,B,C" at the tiles call), so callers pass only the leading arguments and any "+"
            // settings.
            return Out(Page(new[] { "ArtistListDataReader", "GetMIBArtistListDocument" }.Concat(args).Concat(new[] { "" }).ToArray()), "artistIDList");
        }

        private static string Albums(params string[] args)
        {
            // Same shape as Artists, but reads the album list's "resultingIDList" line.
            return Out(Page(new[] { "AlbumListDataReader", "GetMIBAlbumListDocument" }.Concat(args).Concat(new[] { "" }).ToArray()), "resultingIDList");
        }

        [Fact]
        public void ArtistListShowsTheUsersArtistsWithItems()
        {
            // Arguments are page 0, user 1, type 0, no sort-order matching and no letter. The
            // expected order 2Pac, ABBA, Cher, DJ Mixer, The Beatles is ascending by display name.
            // 'Nobody' drops out with 0 items.
            string page = Page("ArtistListDataReader", "GetMIBArtistListDocument", "0", "1", "true", "0", "false", "", "");
            Assert.Equal("4,1,3,6,2", Out(page, "artistIDList"));
            // ABBA gets the favourite cell because user 1's tblartistrating row for artist 1 has
            // isfavourite 1.
            Assert.Contains("<td class=\"favourite\"><div class=\"favourite\"></div></td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_1');\">ABBA</a></td>", page);
            Assert.Contains("onclick=\"window.external.ShowCountry(this.id); return false;\">Sweden</a>", page);
            // tiles: user 2's rating and favourite
            page = Page("ArtistListDataReader", "GetMIBArtistListDocument", "0", "2", "false", "0", "false", "C", "A,B,C");
            // With letter "C", only Cher (id 3) matches; DJ Mixer starts with D.
            Assert.Equal("3", Out(page, "artistIDList"));
            // the letter bar: "*", then the letters the host hands in, the filter's one active
            Assert.Contains("ArtistList_FilterByChar('B'); window.external.ShowArtistDetailsEx(0, 0);\">B</a></li>", page);
            Assert.Contains("<li class=\"span2 active\"><a href=\"JavaScript: window.external.ArtistList_FilterByChar('C');", page);
            // Cher is user 2's favourite, stored with rating 127; the test pins the rating5 image
            // for that row.
            Assert.Contains("images/rating5.png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"favourite\"></span>", page);
            Assert.Contains("title=\"Filtered on: letter: C, type: t328, sorted on: name\"", page);
        }

        [Fact]
        public void ArtistListSortsAndFilters()
        {
            // Count sorts descending by TotalItems (3, 2, 2, 1, 1), not by linked tracks: 2Pac has
            // no tracks yet counts 1. Ties fall back to name, so Cher comes before The Beatles and
            // 2Pac before DJ Mixer.
            Assert.Equal("1,3,2,4,6", Artists("0", "1", "true", "0", "false", "", "+pl.ArtistListSort=Count"));
            // Countries order Sweden, United Kingdom, United States; within a country, names
            // ascend (DJ Mixer before The Beatles).
            Assert.Equal("1,6,2,4,3", Artists("0", "1", "true", "0", "false", "", "+pl.ArtistListSort=Country", "+pl.sortCountryAscending=true"));
            // Naming the Name sort without sortNameAscending gives descending names, unlike the
            // default order at the first call.
            Assert.Equal("2,6,3,1,4", Artists("0", "1", "true", "0", "false", "", "+pl.ArtistListSort=Name"));
            // Disbanded 0 (Cher, DJ Mixer) sorts before 1970, 1982 and 1996; the 0-0 tie falls
            // back to name.
            Assert.Equal("3,6,2,1,4", Artists("0", "1", "true", "0", "false", "", "+pl.ArtistListSort=Disbanded", "+pl.sortDisbandedAscending=true"));
            // the letter is matched on the sort name with useSortOrder
            Assert.Equal("2", Artists("0", "1", "true", "0", "true", "B"));
            // Without useSortOrder, "B" is matched on ArtistName, and no display name starts with
            // B.
            Assert.Equal("", Artists("0", "1", "true", "0", "false", "B"));
            // "0-9" selects names starting with a digit, here only 2Pac.
            Assert.Equal("4", Artists("0", "1", "true", "0", "false", "0-9"));
            // Type 1 keeps the IsArtist = 1 rows and type 2 the IsArtist = 0 rows, minus 'Nobody'.
            Assert.Equal("4,3,6", Artists("0", "1", "true", "1", "false", ""));
            Assert.Equal("1,2", Artists("0", "1", "true", "2", "false", ""));
            // Album artist mode keeps only artists named as an AlbumArtist (ABBA, The Beatles,
            // Cher), so 2Pac and DJ Mixer drop out; 'Various' has no artist row.
            Assert.Equal("1,3,2", Artists("0", "1", "true", "0", "false", "", "+pl.AlbumArtistMode=true"));
        }

        [Fact]
        public void ArtistRootListsPlayedAndNeverPlayedArtists()
        {
            // Arguments are user 1, a flag, the tab to open and another flag.
            string page = Page("ArtistRootDataReader", "GetMIBArtistRootDocument", "1", "false", "tab2", "false");
            Assert.Equal("4,1,3,6,2", Out(page, "artistList1"));
            // fewer than a landing page's worth not played for three months or a year: the never played
            Assert.Equal("3,4,6", Out(page, "artistList2"));
            // User 1 has history only for ABBA and The Beatles, so the never-played list is Cher,
            // 2Pac and DJ Mixer, here in ascending id order.
            Assert.Equal("3,4,6", Out(page, "artistList4"));
            // The third argument comes back as the tab the page switches to.
            Assert.Contains("<script>tabSwitchId = 'tab2';</script>", page);
            Assert.Contains("<div class=\"row-fluid tab\" id=\"tab4\">", page);
            // The cached variant takes one argument fewer and fills artistList3.
            string cached = Page("ArtistRootDataReader", "GetMIBCachedArtistRootDocument", "1", "false", "");
            Assert.Equal("3,4,6", Out(cached, "artistList3"));
            // user 3 has played nothing: every artist with items is never played
            Assert.Equal("1,2,3,4,6", Out(Page("ArtistRootDataReader", "GetMIBArtistRootDocument", "3", "false", "tab1", "false"), "artistList4"));
        }

        [Fact]
        public void TopArtistsByPlaysAndByTracks()
        {
            // User 1 played ABBA twice and The Beatles once; the test pins their bar widths as 99%
            // and 2%. Cher has no history row for user 1, so Cher is left out.
            string page = Page("TopArtistsDataReader", "GetTopArtistsDocument", "1", "true");
            Assert.Contains("id=\"ABBA\" onclick=\"window.external.ShowArtist(this.id); return false;\">ABBA</a>\t\t\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t<div class=\"stapel-ex-large\" style=\"width: 99%;\"><span>2</span>", page);
            Assert.Contains("<div class=\"stapel-ex-large\" style=\"width: 2%;\"><span>1</span>", page);
            Assert.DoesNotContain(">Cher</a>", page);
            // a single artist fills the bar; a user with no plays gets the page without pictures
            Assert.Contains("<div class=\"stapel-ex-large\" style=\"width: 99%;\"><span>2</span>", Page("TopArtistsDataReader", "GetTopArtistsDocument", "2", "true"));
            // User 9 has no rows at all; the run need only exit with 0.
            Page("TopArtistsDataReader", "GetTopArtistsDocument", "9", "true");
            // With the second argument false, DJ Mixer, who has no plays but one credited track,
            // appears with a picture; the 2% bar for a count of 1 is pinned again.
            page = Page("TopArtistsDataReader", "GetTopArtistsDocument", "1", "false");
            Assert.Contains("<div class=\"stapel-ex-large\" style=\"width: 2%;\"><span>1</span>", page);
            Assert.Contains("alt=\"DJ Mixer\" src=\"", page);
        }

        [Fact]
        public void AlbumRootAndAlbumList()
        {
            // Albums with items in name order; 'Gone' drops out. Believe and Hits are the albums
            // user 1 never played.
            string page = Page("AlbumRootDataReader", "GetMIBAlbumRootDocument", "1", "false", "false", "");
            Assert.Equal("2,1,3,4", Out(page, "albList1"));
            Assert.Equal("3,4", Out(page, "albList4"));
            // A subtitle is shown in brackets after the album name in the link title.
            Assert.Contains("<a title=\"Abbey Road [Remaster]\" href=\"JavaScript: window.external.ShowAlbumLink('2')\">", page);
            Assert.Equal("3,4", Out(Page("AlbumRootDataReader", "GetMIBCachedAlbumRootDocument", "1", "false", ""), "albList2"));
            // user 3 has played nothing: every album with items is never played
            Assert.Equal("1,2,3,4", Out(Page("AlbumRootDataReader", "GetMIBAlbumRootDocument", "3", "false", "false", ""), "albList4"));

            // Release type 2 keeps Arrival and Abbey Road ('Gone' has no items). Year sorts
            // descending, 1976 before 1969.
            page = Page("AlbumListDataReader", "GetMIBAlbumListDocument", "0", "1", "false", "2", "false", "", "", "+pl.AlbumListSort=Year");
            Assert.Equal("1,2", Out(page, "resultingIDList"));
            Assert.Contains("title=\"Filtered on: release type: t2, sorted on: year\"", page);
        }

        [Fact]
        public void AlbumListSortsByTheChosenColumn()
        {
            // The default order and the Rating sort agree for user 1, whose album ratings are 127,
            // 102, 51 and 25.
            Assert.Equal("2,1,3,4", Albums("0", "1", "true", "0", "false", ""));
            Assert.Equal("2,1,3,4", Albums("0", "1", "true", "0", "false", "", "+pl.AlbumListSort=Rating"));
            // User 2 rated only Believe (127); the zero-rated rest fall back to name order.
            Assert.Equal("3,2,1,4", Albums("0", "2", "true", "0", "false", "", "+pl.AlbumListSort=Rating"));
            Assert.Equal("1,3,2,4", Albums("0", "1", "true", "0", "false", "", "+pl.AlbumListSort=Artist", "+pl.sortArtistAscending=true"));
            // Length sorts descending by TotalLength: 2800, 2400, 600, 240.
            Assert.Equal("2,1,4,3", Albums("0", "1", "true", "0", "false", "", "+pl.AlbumListSort=Length"));
            // Ascending count puts Believe (1 item) first; the 2-item albums follow by name.
            Assert.Equal("3,2,1,4", Albums("0", "1", "true", "0", "false", "", "+pl.AlbumListSort=Count", "+pl.sortItemsAscending=true"));
            // Type 9 matches no album, but the ID line is still printed with an empty value.
            Assert.Equal("", Albums("0", "1", "true", "9", "false", ""));
        }

        [Fact]
        public void ArtistPanels()
        {
            // Appearances list an artist's tracks on other artists' albums: Waterloo on 'Hits' by
            // Various, not Dancing Queen on ABBA's own album. The last argument marks track 7 as
            // the active row.
            string page = Page("AjaxArtistApperances", "GetAppearancesDocument", "ABBA", "1", "7");
            Assert.Contains("<tr id=\"7\" class=\"ActiveTrackRow\">", page);
            Assert.Contains("onclick=\"window.external.ShowTrack(this.id); return false;\">Waterloo</a>", page);
            Assert.DoesNotContain("Dancing Queen", page);

            page = Page("AjaxArtistRemixes", "GetRemixesDocument", "DJ Mixer", "1", "0");
            // A remix is shown after the title in parentheses; user 1's rating of 127 on that
            // track is expected as the rating5 image.
            Assert.Contains(">Strong Enough (DJ Mixer Remix)</a>", page);
            Assert.Contains("images/rating5.png", page);

            page = Page("AjaxVideosDataReader", "GetVideosDocument", "1", "1");
            // A stored link with "?v=" is turned into an embed link built from the part after it.
            Assert.Contains("<h3>Waterloo live</h3>\r\n\t\t<iframe width=\"315\" height=\"255\" src=\"http://www.youtube.com/embed/abc123\"", page);
            // Artist 3 has no video rows.
            Assert.Contains("No videos available", Page("AjaxVideosDataReader", "GetVideosDocument", "3", "1"));
            // a stored id without "?v=" is used as it is
            Assert.Contains("src=\"http://www.youtube.com/embed/def456\"", Page("AjaxVideosDataReader", "GetVideosDocument", "4", "1"));

            // unplayed first (lowest rating first), then the played by rating
            page = Page("AjaxDiscoverArtistTrackList", "GetDiscoverArtistTrackListDocument", "ABBA", "1", "x", "7");
            // The third argument becomes the panel's element id after "discover_".
            Assert.Contains("id=\"discover_x\"", page);
            // Tracks 2 and 7 have no user 1 history and ratings 51 and 76, so 2 comes first;
            // played track 1 comes last.
            Assert.True(page.IndexOf("<tr id=\"2\" class=\"\">") < page.IndexOf("<tr id=\"7\" class=\"ActiveTrackRow\">"));
            Assert.True(page.IndexOf("<tr id=\"7\"") < page.IndexOf("<tr id=\"1\" class=\"\">"));
        }

        [Fact]
        public void ArtistPanelShowsOnlyTheArtistAskedFor()
        {
            Assert.Contains("Strong Enough (DJ Mixer Remix)", Page("AjaxArtistRemixes", "GetRemixesDocument", "DJ Mixer", "1", "0"));
            // ABBA has no credit on track 6, so the remix panel for ABBA must not list it.
            Assert.DoesNotContain("Strong Enough", Page("AjaxArtistRemixes", "GetRemixesDocument", "ABBA", "1", "0"));
        }

        [Fact]
        public void ArtistPanelCachesServeOnlyTheArtistTheyHold()
        {
            // two panels asked for in one process without the host dropping the caches in between
            var conn = CoreDb.Connection(ArtistAlbumDatabase.Name);
            // The panels are built directly on one connection rather than through StartRunner.
            // Each pair asks first for an artist with the track and then for one without, so a
            // result kept from the first call would surface in the second.
            Assert.Contains("Strong Enough", new RenbeZo.Helium.DB.Data.AjaxArtistRemixes(conn).GetRemixesDocument("DJ Mixer", 1, 0));
            Assert.DoesNotContain("Strong Enough", new RenbeZo.Helium.DB.Data.AjaxArtistRemixes(conn).GetRemixesDocument("ABBA", 1, 0));
            Assert.Contains(">Waterloo</a>", new RenbeZo.Helium.DB.Data.AjaxArtistApperances(conn).GetAppearancesDocument("ABBA", 1, 0));
            Assert.DoesNotContain(">Waterloo</a>", new RenbeZo.Helium.DB.Data.AjaxArtistApperances(conn).GetAppearancesDocument("Cher", 1, 0));
        }

        [Fact]
        public void SummariesAndGadgets()
        {
            string page = Page("SummaryArtistDataRender", "GetSummaryArtistDocument", "1", "1");
            Assert.Contains("onclick=\"window.external.ShowArtist(this.id); return false;\">ABBA</a>", page);
            // The disbanded year is rendered as a year link.
            Assert.Contains("<a href=\"JavaScript: window.external.ShowYear('1982');\">1982</a>", page);
            Assert.Contains("Swedish pop group.", page);
            // The country name follows the summary's label.
            Assert.Contains("<b>t78</b><br/>\r\n\t\t\t\t\t\t\tSweden", page);
            Assert.Contains("t31", Page("SummaryArtistDataRender", "GetSummaryArtistEmptyDocument"));
            Assert.StartsWith("Swedish pop group.", Page("SummaryArtistDataRender", "GetBiography", "1"));
            // The biography's "&" is HTML-encoded in the artist summary.
            Assert.Contains("Swedish pop group. Rock &amp; Roll.", page);
            // opening a panel takes its inactive mark off as it sets the active one
            Assert.Contains("el.removeClass('rndInactive');", page);

            // Arguments are album 1, user 1 and active track 2. User 1 has favourites in this
            // album, so a favourite cell appears.
            page = Page("SummaryAlbumDataReader", "GetSummaryAlbumDocument", "1", "1", "2");
            Assert.Contains("<tr id=\"2\" class=\"ActiveTrackRow\">", page);
            Assert.Contains("<td class=\"favourite\"><div class=\"favourite\"></div></td>", page);
            Assert.Contains("onclick=\"window.external.ShowAlbumLink(this.id); return false;\">Arrival</a>", page);
            Assert.Contains("t30", Page("SummaryAlbumDataReader", "GetSummaryAlbumEmptyDocument"));

            // Album 4 ('Hits') shows ABBA, linked as "id_1", followed by its track 7.
            page = Page("GadgetDataReader", "GetGadgetAlbumDocument", "4", "1");
            Assert.Contains("<a href=\"#\" id=\"id_1\" onclick=\"window.external.ShowArtist(this.id); return false;\">ABBA</a> - <a href=\"#\" id=\"7\"", page);
            // 7 matches no artist id, but it is the id of ABBA's track Waterloo, whose artist has
            // a biography. Track 6 is Cher's, whose Biography is NULL.
            Assert.Contains("Swedish pop group. Rock &amp; Roll.", Page("GadgetDataReader", "GetGadgetArtistDocument", "7", "1"));
            Assert.Contains("No biography available", Page("GadgetDataReader", "GetGadgetArtistDocument", "6", "1"));
        }

        [Fact]
        public void ArtistListPagesClampToTheLastPage()
        {
            const string db = "helium_t_artist_album_paging";
            CoreDb.Create(db);
            // 22 artists A01 to A22, each with one item and a user 1 rating row, so none is
            // filtered out.
            CoreDb.Exec(db, "INSERT INTO tblartists (Artist_ID, ArtistName, ArtistSortorder, TotalItems) VALUES " +
                string.Join(",", Enumerable.Range(1, 22).Select(i => string.Format("({0},'A{0:00}','A{0:00}',1)", i))) + ";" +
                "INSERT INTO tblartistrating (Artist_ID, User_ID, Rating, isfavourite) VALUES " +
                string.Join(",", Enumerable.Range(1, 22).Select(i => string.Format("({0},1,0,0)", i))) + ";");
            string output;
            // Page 1 in ascending name order holds A21 and A22; the page links show 20 names on
            // the first page.
            Assert.Equal(0, StartRunner.Run(db, out output, "ArtistListDataReader", "GetMIBArtistListDocument", "1", "1", "true", "0", "false", "", "", "+pl.ArtistListSort=Name", "+pl.sortNameAscending=true"));
            Assert.Equal("21,22", Out(output, "artistIDList"));
            Assert.Contains("<li><a href=\"JavaScript: window.external.ShowArtistDetailsEx('0', '0');\">A01-A20</a></li><li class=\"active\"><a href=\"JavaScript: window.external.ShowArtistDetailsEx('1', '0');\">A21-A22</a></li>", output);
            // Page 5 lies past the end and is expected to show the last page.
            Assert.Equal(0, StartRunner.Run(db, out output, "ArtistListDataReader", "GetMIBArtistListDocument", "5", "1", "true", "0", "false", "", "", "+pl.ArtistListSort=Name", "+pl.sortNameAscending=true"));
            Assert.Equal("21,22", Out(output, "artistIDList"));
            // an exact multiple of the page size: a page past the end shows the last page
            Assert.Equal("4,1,3,6,2", Artists("3", "1", "true", "0", "false", "", "+GeneralHelper.NumberOfPaginatedItems=5"));
            // Four albums at two per page make pages 0 and 1; page 5 shows page 1, which is
            // Believe and Hits.
            Assert.Equal("3,4", Albums("5", "1", "true", "0", "false", "", "+GeneralHelper.NumberOfPaginatedItems=2"));
        }
    }
}
