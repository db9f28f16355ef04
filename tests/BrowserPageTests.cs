/*
 * Runs the browser pages (start page, search, favourites, playlists and smart playlists) against
 * one shared seeded library and checks which ids, counts and markup they emit. Most checks call a
 * reader by name through BrowserLibrary.Run, while the sort and details checks build the readers
 * and paging lists directly on a connection. Pages are checked with regular expressions that pull
 * ids out in page order, so each expected string is an order as well as a set. The details test
 * changes process-wide layout and page size, which is why the class sits in a collection that
 * never runs in parallel.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using RenbeZo.Helium.DB;
using RenbeZo.Helium.DB.Data;
using Xunit;

namespace Helium.Tests
{
    /// <summary>
    /// A library of two users for the start page, search, favourites and playlist pages: four
    /// artists, albums and seven tracks with ratings, favourites, plays, genres, a label, countries,
    /// playlist folders and playlists of both users.
    /// </summary>
    public class BrowserLibrary
    {
        /// <summary>
        /// Database name used both for seeding and by every Run call, so all tests of the class
        /// read the same rows.
        /// </summary>
        public const string Db = "helium_t_browser";

        /// <summary>
        /// xUnit builds this fixture once for the test class and hands it to its tests, so the
        /// library is seeded a single time before the first test.
        /// </summary>
        public BrowserLibrary()
        {
            // Creates the library first, so the inserts below land in tables that already hold the
            // default user 1 and the created defaults.
            CoreDb.Create(Db);
            // User 2 exists only to show that pages stay per user: its ratings, favourites, plays,
            // folders and playlists must never appear in user 1's pages. Track 7 is a favourite of
            // user 1 with rating 0, and playlist 4 has no entries.
            CoreDb.Exec(Db,
                "INSERT INTO tbluser (User_ID, VisualName, UserName, DefaultUser) VALUES (2,'Other','Other',0);" +
                "INSERT INTO tblcountries (Country_ID, CountryName) VALUES (1,'Sweden'),(2,'Norway');" +
                "INSERT INTO tblartists (Artist_ID, Country_ID, ArtistName, ArtistSortorder, TotalItems, Formed, Disbanded) VALUES " +
                "(1,1,'Alpha Band','Alpha Band',3,1990,0),(2,2,'Beta Crew','Beta Crew',2,1985,1999),(3,1,'Gamma Ray','Gamma Ray',1,2001,0),(4,1,'Alto Duo','Alto Duo',1,1970,1980);" +
                "INSERT INTO tblartistrating (Artist_ID, User_ID, Rating, isfavourite) VALUES (1,1,255,1),(2,1,0,0),(3,1,153,1),(4,1,102,1),(1,2,0,0),(2,2,204,1),(3,2,0,0),(4,2,0,0);" +
                "INSERT INTO tblalbums (Album_ID, AlbumName, AlbumSortorder, AlbumArtist, AlbumSubtitle, TotalItems, Releasetype, ReleaseYear, Downloaded) VALUES " +
                "(1,'Apple Days','Apple Days','Alpha Band','',3,1,2001,0),(2,'Blue Nights','Blue Nights','Beta Crew','',2,2,1995,0),(3,'Crimson Sky','Crimson Sky','Gamma Ray','Live',1,1,2010,0),(4,'Amber Road','Amber Road','Alto Duo','',1,3,1975,0);" +
                "INSERT INTO tblalbumrating (Album_ID, User_ID, Rating, isfavourite) VALUES (1,1,204,1),(2,1,0,0),(3,1,255,1),(4,1,102,1),(1,2,0,0),(2,2,255,1),(3,2,0,0),(4,2,0,0);" +
                "INSERT INTO tbldetail (Detail_ID, Album_ID, artist, title, subtitle, remix, album, genre, publisher, relyear, recyear, songlength, path, filename, current_cd, current_track, mixmaster, titlesortorder, AddedDate) VALUES " +
                "(1,1,'Alpha Band','Morning Sun','','','Apple Days','Rock','Red Label',2001,2001,200,'/m','a1.mp3',1,1,0,'Morning Sun','2020-01-01')," +
                "(2,1,'Alpha Band','Evening Rain','','Club Mix','Apple Days','Rock','Red Label',2001,2001,300,'/m','a2.mp3',1,2,0,'Evening Rain','2020-01-01')," +
                "(3,1,'Alpha Band','Night Drive','','','Apple Days','Pop','Red Label',2001,2001,250,'/m','a3.mp3',1,3,0,'Night Drive','2020-01-01')," +
                "(4,2,'Beta Crew','Blue Sun','','','Blue Nights','Jazz','Blue Records',1995,1995,180,'/m','b1.mp3',1,1,0,'Blue Sun','2020-01-01')," +
                "(5,2,'Beta Crew','Deep Water','','','Blue Nights','Jazz','Blue Records',1995,1995,400,'/m','b2.mp3',1,2,0,'Deep Water','2020-01-01')," +
                "(6,3,'Gamma Ray','Sunrise','','','Crimson Sky','Rock','Red Label',2010,2010,220,'/m','c1.mp3',1,1,0,'Sunrise','2020-01-01')," +
                "(7,4,'Alto Duo','Amber Sun','','','Amber Road','Folk','',1975,1975,150,'/m','d1.mp3',1,1,0,'Amber Sun','2020-01-01');" +
                "INSERT INTO tblartist_x_detail (Artist_ID, Detail_ID, artist, OrderNumber) VALUES (1,1,'Alpha Band',1),(1,2,'Alpha Band',1),(1,3,'Alpha Band',1),(2,4,'Beta Crew',1),(2,5,'Beta Crew',1),(3,6,'Gamma Ray',1),(4,7,'Alto Duo',1);" +
                "INSERT INTO tblrating (Detail_ID, User_ID, Rating, isfavourite) VALUES (1,1,255,1),(2,1,153,1),(3,1,0,0),(4,1,0,0),(5,1,51,1),(6,1,204,1),(7,1,0,1)," +
                "(1,2,0,0),(2,2,0,0),(3,2,0,0),(4,2,255,1),(5,2,0,0),(6,2,0,0),(7,2,0,0);" +
                "INSERT INTO tblhistory (Detail_ID, PlayedDate, User_ID) VALUES (1,NOW() - INTERVAL 3 SECOND,1),(1,NOW() - INTERVAL 2 SECOND,1),(6,NOW() - INTERVAL 1 SECOND,1)," +
                "(2,NOW() - INTERVAL 4 SECOND,1),(1,NOW() - INTERVAL 30 DAY,1),(4,NOW(),2),(4,NOW(),2),(4,NOW(),2),(4,NOW(),2);" +
                "INSERT INTO tblgenres (Genre_ID, GenreName) VALUES (1,'Rock'),(2,'Pop'),(3,'Jazz'),(4,'Folk');" +
                "INSERT INTO tblgenre_x_detail (Genre_ID, Detail_ID) VALUES (1,1),(1,2),(2,3),(3,4),(3,5),(1,6),(4,7);" +
                "INSERT INTO tbllabels (Label_ID, Country_ID, LabelName) VALUES (1,1,'Red Label');" +
                "INSERT INTO tblplaylistfolders (folder_id, folder_name, folder_parent_id, User_ID) VALUES (1,'Rock lists',NULL,1),(2,'Old rock',1,1),(3,'Other folder',NULL,2);" +
                "INSERT INTO tblplaylists (Playlist_ID, Name, folder_id, User_ID) VALUES (1,'Road Mix',NULL,1),(2,'Classics',1,1),(3,'Deep Cuts',2,1),(4,'Empty one',NULL,1),(5,'Theirs',NULL,2);" +
                "INSERT INTO tblentries (Entry_ID, Playlist_ID, Detail_ID, Order_ID) VALUES (1,1,1,2),(2,1,4,3),(3,1,6,1),(4,2,2,1),(5,3,3,1),(6,5,5,1);" +
                "INSERT INTO tblsmpfolders (folder_id, folder_name, folder_parent_id, User_ID) VALUES (1,'My smart',NULL,1);" +
                "INSERT INTO tblsmps (SMP_ID, Name, Definition, folder_id, User_ID) VALUES (5,'Inner smart','<smartplaylist/>',1,1),(6,'Their list','<smartplaylist/>',NULL,2)");
        }

        /// <summary>
        /// Runs one reader method by name with the given arguments on the test library and returns
        /// what it printed.
        /// </summary>
        public static string Run(params string[] args)
        {
            string output;
            // A non-zero exit code fails the calling test here, before any page assertion runs.
            Assert.Equal(0, StartRunner.Run(Db, out output, args));
            return output;
        }

        /// <summary>
        /// The values of one pattern's first group, in page order, joined by commas.
        /// </summary>
        public static string All(string page, string pattern)
        {
            // Only group 1 of each match is kept, so the patterns below must capture the id in
            // their first group. For example, two matches capturing 4 and 1 give "4,1", and no
            // match gives an empty string.
            return string.Join(",", Regex.Matches(page, pattern).Cast<Match>().Select(m => m.Groups[1].Value));
        }

        /// <summary>
        /// Takes an album link only when a character other than white space or "&lt;" follows the
        /// closing quote and bracket at once, so links opened with no text after them are not
        /// counted.
        /// </summary>
        public const string Albums = @"ShowAlbumLink\('(\d+)'\)"">[^<\s]";
        /// <summary>
        /// Same rule as Albums for artist links, whose ids carry an "id_" prefix that the group
        /// leaves out.
        /// </summary>
        public const string Artists = @"ShowArtist\('id_(\d+)'\);"">[^<\s]";
        /// <summary>
        /// Each track row carries its track id, so this yields the track list in display order.
        /// </summary>
        public const string Tracks = @"<tr id=""(\d+)""";
    }

    /// <summary>
    /// The host's layout and page size are process-wide settings, so these tests run apart from
    /// the other classes.
    /// </summary>
    [CollectionDefinition("host settings", DisableParallelization = true)]
    public class HostSettingsCollection { }

    /// <summary>
    /// Joins the collection above so no test of another class in that collection runs while this
    /// class changes the host settings.
    /// </summary>
    [Collection("host settings")]
    public class BrowserPageTests : IClassFixture<BrowserLibrary>
    {
        private static string Run(params string[] args) { return BrowserLibrary.Run(args); }
        private static string All(string page, string pattern) { return BrowserLibrary.All(page, pattern); }

        [Fact]
        public void StartPageChartsThisWeeksPlaysOfTheUserAndKeepsTheTabWhenCached()
        {
            // Arguments are user 1 and current track 6. Plays newest first are track 6 at -1 s, 1
            // at -2 s, 1 at -3 s, 2 at -4 s and 1 at -30 days, giving "6,1,1,2,1".
            string page = Run("StartDataReader", "GetMIBStartDocument", "1", "6");
            // played tracks newest first, the one played 30 days ago last; the other user's plays left out
            Assert.Equal("6,1,1,2,1", All(page, BrowserLibrary.Tracks));
            // The current track's row is the one marked active.
            Assert.Contains("<tr id=\"6\" class=\"ActiveTrackRow\">", page);
            // this week: Alpha Band 3 plays (bar 120 wide), Gamma Ray 1 (40)
            Assert.Equal("1,2", All(page, @"class=""rank"">(\d+)<"));
            // This week Alpha Band has 3 plays (track 1 twice, track 2 once), as the 30-day-old
            // play falls outside. Bars scale to the top artist: 3 plays fill 120, so 1 play gets
            // 120 × 1/3 = 40.
            Assert.Equal("120:3,40:1", All(page, @"style=""width: (\d+px"">\d+)<").Replace("px\">", ":"));
            Assert.Equal("4,3,2,1", All(page, BrowserLibrary.Albums));
            // Rock links three tracks and gets the largest font; Pop links one and gets the
            // smallest.
            Assert.Contains("id=\"Rock\" title=\"3\" style=\"font-size: 35px;\" onclick=\"window.external.ShowGenre(this.id)", page);
            Assert.Contains("id=\"Pop\" title=\"1\" style=\"font-size: 10px;\"", page);
            Assert.Contains("tabSwitchId = 'tab1'", page);

            // The cached variant takes a tab id as its last argument and writes it back into the
            // page, where the plain call gives tab1.
            string other = Run("StartDataReader", "GetMIBStartDocumentCached", "2", "4", "tab3");
            // User 2 played track 4 four times, and none of user 1's plays show.
            Assert.Equal("4,4,4,4", All(other, BrowserLibrary.Tracks));
            Assert.Contains("<tr id=\"4\" class=\"ActiveTrackRow\">", other);
            // A single charted artist has the highest count itself, so its bar is the full 120.
            Assert.Equal("120:4", All(other, @"style=""width: (\d+px"">\d+)<").Replace("px\">", ":"));
            Assert.Contains("tabSwitchId = 'tab3'", other);
        }

        [Fact]
        public void SearchListsEveryKindOfMatch()
        {
            // Search "%r%" for user 1 with current track 6. Artists with an "r" are Beta Crew and
            // Gamma Ray; albums are Amber Road (4) and Crimson Sky (3). Matching tracks 7, 2, 1,
            // 3, 5 and 6 sort by album name, then title, so their album column reads 4,1,1,1,2,3
            // after the two album results.
            string page = Run("MIBSearchDataReader", "GetMIBSearchDocument", "1", "%r%", "255", "false", "6");
            Assert.Equal("2,3", All(page, BrowserLibrary.Artists));
            // album results, then the tracks' album column (tracks in album order)
            Assert.Equal("4,3,4,1,1,1,2,3", All(page, BrowserLibrary.Albums));
            Assert.Equal("7,2,1,3,5,6", All(page, BrowserLibrary.Tracks));
            Assert.Contains("<tr id=\"6\" class=\"ActiveTrackRow\">", page);
            // Of the four genres only Rock contains an "r", and its count column shows its three
            // tracks.
            Assert.Equal("Rock", All(page, @"ShowGenre\(this.id\); return false;"">(\w+)<"));
            Assert.Matches(@"ShowGenre\(this.id\); return false;"">Rock</a></td>\s*<td class=""right"">3</td>", page);
            // Both label names contain an "r": Blue Records from tracks 4 and 5, and Red Label.
            Assert.Equal("Blue Records,Red Label", All(page, @"ShowLabel\(this.id\); return false;"">(\w[^<]*)<"));
            // Norway contains an "r" and is listed with one artist, while Sweden has none and must
            // not appear anywhere in the page.
            Assert.Matches("id=\"Norway\" onclick=\"window.external.ShowCountry\\(this.id\\); return false;\">Norway</a>\\s*</td>\\s*<td class=\"right\">\\s*1", page);
            Assert.DoesNotContain("Sweden", page);
            // The page ends with the ids of the album results, in the order listed.
            Assert.EndsWith("albumIDList: 4,3", page.TrimEnd());
            // a year sort marks the year direction, not the length's
            Assert.Contains(GeneralHelper.GetSortChar(true), Run("MIBSearchDataReader", "GetMIBTrackSearchDocument", "1", "%r%", "0", "0", "+pl.TrackListSort=Year", "+pl.sortYearAscending=true"));
        }

        [Fact]
        public void YearSearchShowsTheYearAndNoMatchShowsTheNoResultsPage()
        {
            // A search for a year that tracks use opens the year page; a year no track uses gives
            // the no-matches page.
            Assert.Contains("<title>Year Page</title>", Run("MIBSearchDataReader", "GetMIBSearchDocument", "1", "%2001%", "16", "false", "0"));
            Assert.Contains("<h3>No matches</h3>", Run("MIBSearchDataReader", "GetMIBSearchDocument", "1", "%1234%", "16", "false", "0"));
            string none = Run("MIBSearchDataReader", "GetMIBSearchDocument", "1", "%zzz%", "255", "false", "0");
            Assert.Contains("<h3>No matches</h3>", none);
            // With no album results the closing id list is empty, so stripping its label leaves
            // exactly the standalone no-results page.
            Assert.Equal(Run("MIBSearchDataReader", "GetMIBNoSearchResults").Trim(), none.Replace("albumIDList: ", "").Trim());
        }

        [Fact]
        public void FavouritesAreTheUsersOwnByLetter()
        {
            // Arguments are page 0, user 1, a start letter and a further filter. User 1's
            // favourite albums 1, 3 and 4 come sorted by name: Amber Road, Apple Days, Crimson
            // Sky.
            Assert.Equal("4,1,3", All(Run("FavouriteAlbumsDataReader", "GetMIBFavouriteAlbumsDocument", "0", "1", "", "", "false"), BrowserLibrary.Albums));
            Assert.Equal("4,1", All(Run("FavouriteAlbumsDataReader", "GetMIBFavouriteAlbumsDocument", "0", "1", "A", "", "false"), BrowserLibrary.Albums));
            // User 2's only favourite album is Blue Nights, although user 1 rates it 0.
            Assert.Equal("2", All(Run("FavouriteAlbumsDataReader", "GetMIBFavouriteAlbumsDocument", "0", "2", "", "", "false"), BrowserLibrary.Albums));
            // Favourite artists sort by name: Alpha Band, Alto Duo, Gamma Ray; Beta Crew is a
            // favourite of user 2 only.
            Assert.Equal("1,4,3", All(Run("FavouriteArtistsDataReader", "GetMIBFavouriteArtistsDocument", "0", "1", "", "", "false"), BrowserLibrary.Artists));
            Assert.Equal("3", All(Run("FavouriteArtistsDataReader", "GetMIBFavouriteArtistsDocument", "0", "1", "G", "", "false"), BrowserLibrary.Artists));
            // User 3 has no rows, so the heading shows zero counts rather than failing.
            Assert.Contains("<h2>0 (0)", Run("FavouriteArtistsDataReader", "GetMIBFavouriteArtistsDocument", "0", "3", "", "", "false"));
            // The third argument, 6, is the current track for the active-row mark.
            string tracks = Run("FavouriteTracksDataReader", "GetMIBFavouriteTracksDocument", "0", "1", "6", "", "", "false");
            // Track 7 is listed with a rating of 0 because its favourite flag is set. The order
            // follows artist, then title: Alpha Band's Evening Rain and Morning Sun, then Alto
            // Duo, Beta Crew and Gamma Ray.
            Assert.Equal("2,1,7,5,6", All(tracks, BrowserLibrary.Tracks));
            Assert.Contains("<tr id=\"6\" class=\"ActiveTrackRow\">", tracks);
            // The current-track argument 0 matches no row.
            Assert.Equal("4", All(Run("FavouriteTracksDataReader", "GetMIBFavouriteTracksDocument", "0", "2", "0", "", "", "false"), BrowserLibrary.Tracks));
            // the breadcrumb back to all favourites clears the list's own letter
            Assert.Contains("FavArtistList_FilterByChar(''); window.external.ShowFavArtistsEx(0);\">t163</a>", Run("FavouriteArtistsDataReader", "GetMIBFavouriteArtistsDocument", "0", "1", "G", "", "false", "+GeneralHelper.ShowItemsAsDetails=true"));
            // With letter "A" the back link for tracks still passes an empty letter.
            Assert.Contains("FavTrackList_FilterByChar(''); window.external.ShowFavTracksEx(0);\">t271</a>", Run("FavouriteTracksDataReader", "GetMIBFavouriteTracksDocument", "0", "1", "0", "A", "", "false"));
        }

        [Fact]
        public void FavouritesFollowTheListsSortOrder()
        {
            // Builds readers directly so the paging lists can carry a sort that the by-name calls
            // do not set.
            var conn = CoreDb.Connection(BrowserLibrary.Db);
            // Without an ascending flag, year sort runs newest first: 2010, 2001, 1975 gives
            // albums 3, 1, 4.
            var albums = new FavAlbumsPagingList(conn) { FavAlbListSort = FavAlbListSort.Year };
            Assert.Equal("3,1,4", All(new FavouriteAlbumsDataReader(conn).GetMIBFavouriteAlbumsDocument(0, 1, albums, "", new List<string>(), false), BrowserLibrary.Albums));
            // Disbanded years ascending are 0, 0 and 1980 for the favourite artists, so Alto Duo
            // (4) comes last.
            var artists = new FavArtistsPagingList(conn) { FavArtListSort = FavArtListSort.Disbanded, sortDisbandedAscending = true };
            Assert.Equal("1,3,4", All(new FavouriteArtistsDataReader(conn).GetMIBFavouriteArtistsDocument(0, 1, artists, "", new List<string>(), false), BrowserLibrary.Artists));
            // User 1's favourite tracks by rating, highest first: 255, 204, 153, 51, 0.
            var tracks = new TracksPagingList(conn) { TrackListSort = TrackListSort.Rating };
            Assert.Equal("1,6,2,5,7", All(new FavouriteTracksDataReader(conn).GetMIBFavouriteTracksDocument(0, 1, tracks, 0, "", new List<string>(), false), BrowserLibrary.Tracks));
        }

        [Fact]
        public void DetailsLayoutAndPaging()
        {
            var conn = CoreDb.Connection(BrowserLibrary.Db);
            // Both settings are static and read by every reader in the process, hence the
            // try/finally below.
            GeneralHelper.ShowItemsAsDetails = true;
            // Two items per page splits the three favourite albums into pages of two and one.
            GeneralHelper.NumberOfPaginatedItems = 2;
            try
            {
                string outList;
                // Page 0 for user 1 with no current track; the album list output is not checked.
                string start = new StartDataReader(conn).GetMIBStartDocument(1, 0, out outList);
                Assert.Contains("<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('3')\">Crimson Sky</a></td>", start);
                // In details layout an artist row shows its item count and its formed and
                // disbanded years as year links.
                Assert.Matches(@"ShowArtist\('id_2'\);"">Beta Crew</a></td>\s*<td class=""right"">2</td>\s*<td class=""right""><a href=""JavaScript: window.external.ShowYear\('1985'\);"">1985</a></td>\s*<td class=""right""><a href=""JavaScript: window.external.ShowYear\('1999'\);"">1999</a></td>", start);

                var albums = new FavAlbumsPagingList(conn) { FavAlbListSort = FavAlbListSort.Year, sortYearAscending = true };
                var reader = new FavouriteAlbumsDataReader(conn);
                // These patterns drop the trailing text check of BrowserLibrary.Albums, as in this
                // layout the link text can follow other markup. Year ascending gives 1975 (4),
                // then 2001 (1), on page 0.
                Assert.Equal("4,1", All(reader.GetMIBFavouriteAlbumsDocument(0, 1, albums, "", new List<string>(), false), @"ShowAlbumLink\('(\d+)'\)"">"));
                // Page 1 holds the remaining album, 3 from 2010.
                string second = reader.GetMIBFavouriteAlbumsDocument(1, 1, albums, "", new List<string>(), false);
                Assert.Equal("3", All(second, @"ShowAlbumLink\('(\d+)'\)"">"));
                Assert.Contains("<h2>3 (2)", second);
                // The pager labels page index 1 as "2", and marks it active.
                Assert.Contains("<li class=\"active\"><a href=\"JavaScript: window.external.ShowFavAlbumsEx(1);\">2</a></li>", second);
                // The year column carries the ascending sort mark because the list sorts
                // ascending.
                Assert.Contains(GeneralHelper.GetSortChar(true), second);
            }
            finally
            {
                // Resets the static settings even when an assertion fails, so later tests see list
                // layout and 20 items per page.
                GeneralHelper.ShowItemsAsDetails = false;
                GeneralHelper.NumberOfPaginatedItems = 20;
            }
        }

        [Fact]
        public async Task PlaylistFoldersShowTheUsersListsWithTheirTrail()
        {
            // Folder -1 is the top level for user 1.
            string top = Run("MIBPlaylistDataReader", "GetMIBPlaylistDocument", "-1", "1");
            // Only folder 1 is at the top for user 1; folder 2 sits inside it and folder 3 belongs
            // to user 2.
            Assert.Equal("1", All(top, @"ExpandPlsFolder\((\d+)\)"));
            // the empty playlist is not listed, nor the other user's
            Assert.Matches(@"ShowPlaylist\(1\);"">\s*<div class=""wrapper"">\s*<b>Road Mix</b><br/>\s*3 entries", top);
            // Playlist 4 has no entries and playlist 5 is user 2's, so only Road Mix is left.
            Assert.Equal("1", All(top, @"ShowPlaylist\((\d+)\)"));
            // Folder 2's trail runs from its parent Rock lists, as a link, to itself as the active
            // crumb.
            string inner = Run("MIBPlaylistDataReader", "GetMIBPlaylistDocument", "2", "1");
            Assert.Contains("ExpandPlsFolder(1);\">Rock lists</a><span class=\"divider\">/</span></li>", inner);
            Assert.Contains("<li class=\"active\">Old rock</li>", inner);
            Assert.Equal("3", All(inner, @"ShowPlaylist\((\d+)\)"));
            // an unknown folder ends with an empty page rather than walking its trail forever
            var unknown = Task.Run(() => Run("MIBPlaylistDataReader", "GetMIBPlaylistDocument", "0", "1"));
            Assert.Same(unknown, await Task.WhenAny(unknown, Task.Delay(60000)));
            // Folder 0 exists nowhere, so its crumb has no name.
            Assert.Contains("<li class=\"active\"></li>", await unknown);
        }

        [Fact]
        public void PlaylistContentKeepsTheListsOrderWithTheUsersRatings()
        {
            // Playlist 1 for user 1.
            string page = Run("MIBPlaylistDataReader", "GetMIBPlaylistContentDocument", "1", "1");
            Assert.Contains("<li class=\"active\" id=\"1\">Road Mix</li>", page);
            // in the list's order; track 6 was put in front after the others
            Assert.Equal("6,1,4", All(page, BrowserLibrary.Tracks));
            // Rows are numbered by position, starting at 1.
            Assert.Equal("1,2,3", All(page, @"<tr id=""\d+"" class="""">\s*<td>(\d+)</td>"));
            // Ratings are user 1's: track 6 rated 204 shows rating8, track 1 rated 255 shows
            // rating10, and track 4 shows rating0 although user 2 rated it 255.
            Assert.Equal("8,10,0", All(page, @"images\\rating(\d+)\.png"));
            // An unknown playlist gives a page with no track rows.
            Assert.Equal("", All(Run("MIBPlaylistDataReader", "GetMIBPlaylistContentDocument", "99", "1"), BrowserLibrary.Tracks));
        }

        [Fact]
        public void SmartPlaylistsIncludeTheDefaultOnes()
        {
            string top = Run("SmartPlaylistDataReader", "GetMIBSmartPlaylistDocument", "-1", "1");
            // The four built-in lists are user 1's own rows, listed by name before the folder.
            Assert.Equal("Most played,Never played,Recently added,Top rated", All(top, @"<b>([^<]+)</b>"));
            Assert.Equal("1", All(top, @"ExpandPlsFolder\((\d+)\)"));
            string folder = Run("SmartPlaylistDataReader", "GetMIBSmartPlaylistDocument", "1", "1");
            Assert.Contains("<li class=\"active\">My smart</li>", folder);
            Assert.Equal("Inner smart", All(folder, @"<b>([^<]+)</b>"));
            // User 2 sees only its own smart list, none of the defaults and no folder.
            Assert.Equal("Their list", All(Run("SmartPlaylistDataReader", "GetMIBSmartPlaylistDocument", "-1", "2"), @"<b>([^<]+)</b>"));
        }
    }
}
