/*
 * Builds one library database for the whole test class and fills it with two users' rows. Web
 * service classes and repositories are then called by name through HeliumStart.Program.Run, as a
 * chosen user, and their printed XML is read back as lists of element values. The class fixture is
 * made once, so any rows a writing test changes stay changed for the tests that run after it.
 * Cases that need rows the shared library lacks create their own small database through CoreDb and
 * read its tables directly.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using RenbeZo.Helium.DB;
using Xunit;

namespace Helium.Tests
{
    /// <summary>
    /// A library of two users, made by the start program and filled with rows of our own: user 1
    /// (the default user the start creates) and user 2 (Bob) rate different tracks and own
    /// different playlists. Track 5 (album 4, artist 4) is the one the writing tests change.
    /// </summary>
    public class WsDatabase
    {
        public const string Name = "helium_t_ws";

        /// <summary>
        /// One batch of statements separated by semicolons, run in a single ExecuteNonQuery. Each
        /// path backslash is written four times: the C# literal gives two, and MySQL string
        /// escaping reads those as one. The stored paths are therefore in the form
        /// GetTracksByFolder and GetFoldersByPath are called with. User 1 is not inserted here.
        /// Track ratings are 204, 153 and 255 on tracks 1 to 3 for user 1, and 51 and 102 on tracks
        /// 3 and 5 for user 2.
        /// </summary>
        private const string Rows =
            "INSERT INTO tblUser (User_ID, VisualName, UserName, UserPassword, DefaultUser) VALUES (2,'Bob','bob','pw2',0);" +
            "INSERT INTO tblCountries (Country_ID, CountryName) VALUES (1,'United Kingdom');" +
            "INSERT INTO tblArtists (Artist_ID, Country_ID, ArtistName, ArtistSortorder, IsArtist, TotalItems) VALUES (1,1,'The Beatles','Beatles',0,2),(2,NULL,'Abba','Abba',0,1),(3,1,'Blur','Blur',0,1),(4,NULL,'Zed','Zed',1,1);" +
            "INSERT INTO tblArtistRelations (Artist_ID, RelatedArtist_ID, RelationType) VALUES (1,3,99);" +
            "INSERT INTO tblAlbums (Album_ID, AlbumName, AlbumSortorder, AlbumArtist, TotalItems, TotalLength, ReleaseYear, TotalCDs) VALUES (1,'Abbey Road','Abbey Road','The Beatles',2,441,1969,1),(2,'Arrival','Arrival','Abba',1,230,1976,1),(3,'Parklife','Parklife','Blur',1,290,1994,1),(4,'Zero','Zero','Zed',1,100,2001,1);" +
            "INSERT INTO tblDetail (Detail_ID, Album_ID, path, filename, artist, title, album, songlength, filesize, genre, current_track, current_cd, total_cds, publisher, relyear, ItemType, mixmaster) VALUES " +
            "(1,1,'C:\\\\Music\\\\Beatles','01.mp3','The Beatles','Come Together','Abbey Road',259,5000000,'Rock',1,1,1,'Apple',1969,0,0)," +
            "(2,1,'C:\\\\Music\\\\Beatles','02.mp3','The Beatles','Something','Abbey Road',182,4000000,'Rock',2,1,1,'Apple',1969,0,0)," +
            "(3,2,'C:\\\\Music\\\\Abba','01.flac','Abba','Dancing Queen','Arrival',230,30000000,'Pop',1,1,1,'Polar',1976,1,0)," +
            "(4,3,'C:\\\\Music\\\\Blur','01.mp3','Blur','Girls and Boys','Parklife',290,6000000,'Rock',1,1,1,'Food',1994,0,0)," +
            "(5,4,'C:\\\\Music\\\\Zed','01.mp3','Zed','Nought','Zero',100,2000000,'Jazz',1,1,1,'4AD',2001,0,0);" +
            "INSERT INTO tblArtist_x_Detail (Artist_ID, Detail_ID, artist, ArtistFunction, OrderNumber, ArtistSortOrder) VALUES (1,1,'The Beatles','',1,'Beatles'),(1,2,'The Beatles','',1,'Beatles'),(2,3,'Abba','',1,'Abba'),(3,4,'Blur','',1,'Blur'),(4,5,'Zed','',1,'Zed');" +
            "INSERT INTO tblGenres (Genre_ID, GenreName) VALUES (1,'Rock'),(2,'Pop'),(3,'Jazz');" +
            "INSERT INTO tblGenre_x_Detail (Genre_ID, Detail_ID) VALUES (1,1),(1,2),(2,3),(1,4),(3,5);" +
            "INSERT INTO tblRating (Detail_ID, User_ID, Rating, isfavourite) VALUES (1,1,204,1),(2,1,153,0),(3,1,255,0),(4,1,0,0),(5,1,0,0),(3,2,51,1),(5,2,102,0);" +
            "INSERT INTO tblAlbumRating (Album_ID, User_ID, Rating, isfavourite) VALUES (1,1,178,1),(2,1,255,0),(3,1,0,0),(4,1,0,0),(2,2,51,1),(4,2,102,0);" +
            "INSERT INTO tblArtistRating (Artist_ID, User_ID, Rating, isfavourite) VALUES (1,1,178,1),(2,1,255,0),(3,1,0,0),(4,1,0,0),(2,2,51,1),(4,2,102,0);" +
            "INSERT INTO tblPlaylists (Playlist_ID, Name, Comment, System, User_ID, Shared, Sync) VALUES (1,'Road trip','',0,1,0,1),(2,'Bobs own','',0,2,0,0),(3,'Bobs shared','',0,2,1,0),(4,'Scratch','',0,1,0,0);" +
            "INSERT INTO tblEntries (Playlist_ID, Detail_ID, Order_ID) VALUES (1,3,1),(1,1,2),(2,3,1),(3,4,1);";

        /// <summary>
        /// xUnit builds this once, before the first test of WebServiceTests runs.
        /// </summary>
        public WsDatabase()
        {
            var settings = StartRunner.Settings(Name);
            // The drop runs on the server with no database selected, because the database it names
            // is the one being removed.
            CoreDb.Exec(null, "DROP DATABASE IF EXISTS " + Name);

            // The start creates the library database when it connects; the rows go in through the
            // library's Command, in the table names' case the database was made with.
            Connection connection = HeliumStart.Program.Connect(settings);
            new Command(connection).ExecuteNonQuery(Rows);
        }
    }

    /// <summary>
    /// The web service (Services/) and the repositories, each run from the start program as the
    /// user given.
    /// </summary>
    public class WebServiceTests : IClassFixture<WsDatabase>
    {
        /// <summary>
        /// Settings are reread on every call and UserId is overwritten, so each call runs as the
        /// given user. A nonzero exit code fails the test with the printed output as its message.
        /// </summary>
        private static string Run(int userId, params string[] args)
        {
            var settings = StartRunner.Settings(WsDatabase.Name);
            settings["UserId"] = userId.ToString(CultureInfo.InvariantCulture);
            var writer = new StringWriter();
            int code = HeliumStart.Program.Run(args, settings, writer);
            Assert.True(code == 0, writer.ToString());
            return writer.ToString();
        }

        /// <summary>
        /// The values of every element of that name in the printed XML.
        /// </summary>
        private static string[] Values(string element, int userId, params string[] args)
        {
            string output = Run(userId, args);
            // Some calls print nothing when there is no result. That empty output becomes an empty
            // array rather than an XML parse error.
            if (output.Trim() == string.Empty)
                return new string[0];
            // Descendants finds the element at any depth, in document order, so the arrays also
            // check the order of the answers.
            return XDocument.Parse(output).Descendants(element).Select(e => e.Value).ToArray();
        }

        /// <summary>
        /// Shorthand for calls made as user 1.
        /// </summary>
        private static string[] Ws(string element, params string[] args)
        {
            return Values(element, 1, args);
        }

        [Fact]
        public void WebServiceAnswersFromTheLibrary()
        {
            Assert.Equal(new[] { "Come Together" }, Ws("title", "Search", "GetSearchResult", "Come Together", "title", "true", "1", "false"));
            // "beat" matched as a fragment of the artist finds both tracks of artist 1.
            Assert.Equal(new[] { "Come Together", "Something" }, Ws("title", "Search", "GetSearchResult", "beat", "artist", "false", "1", "false"));
            // The id returned is 3, the Detail_ID of the album's one track, not its Album_ID of 2.
            Assert.Equal(new[] { "3" }, Ws("database-id", "Search", "GetSearchResult", "Arrival", "album", "true", "1", "false"));
            Assert.Equal(new[] { "2001", "1994", "1976", "1969" }, Ws("string", "Years", "GetYears", "1"));
            Assert.Equal(new[] { "J", "P", "R" }, Ws("string", "Genres", "GenreLetters"));
            // Letter R gives the Rock genre, linked to tracks 1, 2 and 4, hence 3.
            Assert.Equal(new[] { "3" }, Ws("total-items", "Genres", "GenreListItems", "1", "R"));
            Assert.Equal(new[] { "Abbey Road", "Arrival" }, Ws("album-name", "Albums", "AlbumListItems", "1", "A", "false"));
            Assert.Equal(new[] { "Come Together", "Something" }, Ws("title", "Albums", "GetTracksFromAlbum", "1", "1", "true", "false"));
            // With false, the letters come from ArtistName. The sort orders would give no T.
            Assert.Equal(new[] { "A", "B", "T", "Z" }, Ws("string", "Artists", "ArtistLetters", "false"));
            Assert.Equal(new[] { "The Beatles" }, Ws("artist-name", "Artists", "ArtistListItems", "1", "T", "false"));
            Assert.Equal(new[] { "Abbey Road" }, Ws("album-name", "Albums", "AlbumsFromArtist", "1", "The Beatles", "false"));
            Assert.Equal(new[] { "Abbey Road" }, Ws("name", "Artists", "GetArtistInformation", "1", "1", "true"));
            // Artist 3 comes from the tblArtistRelations row from artist 1 to artist 3.
            Assert.Equal(new[] { "Blur" }, Ws("artist-name", "Artists", "DiscoverArtists", "1", "The Beatles"));
            // User 1 sees its own playlists 1 and 4 and user 2's shared playlist 3, but not user
            // 2's unshared playlist 2.
            Assert.Equal(new[] { "Bobs shared", "Road trip", "Scratch" }, Ws("name", "Playlists", "GetPlaylists", "1", "0"));
            // Entries follow Order_ID, so track 3 comes before track 1.
            Assert.Equal(new[] { "Dancing Queen", "Come Together" }, Ws("title", "Playlists", "GetTracksFromPlaylist", "1", "1"));
            // Track 3 is read with user 1's rating of 255, not user 2's 51.
            Assert.Equal(new[] { "255" }, Ws("rating", "Tracks", "GetTrackInformation", "3", "1"));
            // The one publisher starting with a digit is grouped under "0-9", which comes after
            // the letters.
            Assert.Equal(new[] { "A", "F", "P", "0-9" }, Ws("string", "Publishers", "PublisherLetters", "false"));
            Assert.Equal(new[] { "4AD" }, Ws("string", "Publishers", "PublisherListItems", "0-9"));
        }

        [Fact]
        public void UnknownIdsAndSearchesWithoutHitsGiveEmptyLists()
        {
            // No rows exist for ids 77, 55 and 99. Each call still exits with 0 and yields no
            // items.
            Assert.Empty(Ws("AlbumListItem", "Albums", "AlbumInfo", "77", "1", "true"));
            Assert.Empty(Ws("ArtistListItem", "Artists", "GetArtistInformation", "1", "55", "true"));
            Assert.Empty(Ws("TrackListItem", "Albums", "GetTracksFromAlbum", "77", "1", "true", "false"));
            Assert.Empty(Ws("TrackListItem", "Playlists", "GetTracksFromPlaylist", "1", "99"));
            Assert.Empty(Ws("TrackListItem", "Tracks", "GetTrackInformation", "99", "1"));
            Assert.Empty(Ws("TrackListItem", "Search", "GetSearchResult", "zzz", "title", "false", "1", "false"));
            // An empty search string gives no tracks, even with "all".
            Assert.Empty(Ws("TrackListItem", "Search", "GetSearchResult", "", "all", "true", "1", "false"));
            Assert.Empty(Ws("string", "Publishers", "PublisherListItems", "Q"));
            // For an unknown id, GetPlaylistById prints nothing at all.
            Assert.Equal("", Run(1, "PlaylistRepository", "GetPlaylistById", "99").Trim());
        }

        [Fact]
        public void SetRatingIsReadBackWithTheAlbumAndArtistAverages()
        {
            // Sets user 1's rating on track 5, the only track of album 4 and artist 4.
            Run(1, "TrackRepository", "SetRating", "5", "8", "true");

            Assert.Contains("Nought", Ws("title", "Ratings", "GetTracksFromRating", "1", "204"));
            // With only one track, the album's and the artist's averages equal the track's new
            // rating.
            Assert.Equal(new[] { "204" }, Ws("rating", "Albums", "AlbumsFromArtist", "1", "Zed", "false"));
            Assert.Equal(new[] { "204" }, Ws("rating", "Artists", "ArtistListItems", "1", "Z", "false"));
            // Bob's rating of the same track stays.
            Assert.Equal(new[] { "102" }, Values("rating", 2, "Tracks", "GetTrackInformation", "5", "2"));
        }

        [Fact]
        public void AlbumInfoOfAnAlbumWithoutItsRatingRowIsEmpty()
        {
            // This database has a tblrating row for track 1 but no tblalbumrating row for album 1.
            // AlbumInfo then returns no album item.
            const string db = "helium_t_ws_album";
            CoreDb.Create(db);
            CoreDb.Exec(db, "INSERT INTO tblartists (Artist_ID, ArtistName) VALUES (1,'The Beatles');" +
                "INSERT INTO tblalbums (Album_ID, AlbumName, AlbumArtist) VALUES (1,'Help!','The Beatles');" +
                "INSERT INTO tbldetail (Detail_ID, Album_ID, artist, title, album) VALUES (1,1,'The Beatles','Yesterday','Help!');" +
                "INSERT INTO tblartist_x_detail (Artist_ID, Detail_ID, artist, OrderNumber) VALUES (1,1,'The Beatles',1);" +
                "INSERT INTO tblrating (Detail_ID, User_ID, Rating, isfavourite) VALUES (1,1,204,0)");
            string output;
            Assert.True(StartRunner.Run(db, out output, "Albums", "AlbumInfo", "1", "1", "true") == 0, output);
            Assert.DoesNotContain("<AlbumListItem>", output);
        }

        [Fact]
        public void RelationToAnArtistSharingItsNameKeepsItsId()
        {
            const string db = "helium_t_ws_relations";
            CoreDb.Create(db);
            // Artists 3 and 6 share a name. The relation points at 3, and the result has to keep
            // that id rather than resolve the artist by name.
            CoreDb.Exec(db, "INSERT INTO tblartists (Artist_ID, ArtistName) VALUES (1,'The Beatles'),(3,'Blur'),(6,'Blur');" +
                "INSERT INTO tblartistrelations (Artist_ID, RelatedArtist_ID, RelationType) VALUES (1,3,99)");
            string output;
            Assert.True(StartRunner.Run(db, out output, "ArtistRepository", "GetRelationsByArtistId", "1") == 0, output);
            Assert.Contains("<Id>3</Id>", output);
        }

        [Fact]
        public void RatingASubtrackGivesItsParentTheAverage()
        {
            const string db = "helium_t_ws_subtracks";
            CoreDb.Create(db);
            // Tracks 2 to 4 have Parent_Detail_ID 1, so rating one of them recomputes track 1 from
            // its children.
            CoreDb.Exec(db, "INSERT INTO tblalbums (Album_ID, AlbumName) VALUES (1,'Mixes');" +
                "INSERT INTO tbldetail (Detail_ID, Album_ID, title, Parent_Detail_ID) VALUES (1,1,'Mix',NULL),(2,1,'Part 1',1),(3,1,'Part 2',1),(4,1,'Part 3',1);" +
                "INSERT INTO tblrating (Detail_ID, User_ID, Rating) VALUES (1,1,0),(2,1,0),(3,1,0),(4,1,0)");
            string output;
            Assert.True(StartRunner.Run(db, out output, "TrackRepository", "SetRating", "2", "1", "true") == 0, output);
            // (25 + 0 + 0) / 3 is under half a star
            Assert.Equal(0, CoreDb.Int(db, "SELECT Rating FROM tblrating WHERE Detail_ID = 1"));
        }

        [Fact]
        public void RepositoriesReadTheUsersRows()
        {
            Assert.Equal(new[] { "1", "2" }, Ws("TrackId", "TrackRepository", "GetTracksByAlbumId", "1"));
            Assert.Equal(new[] { "3" }, Ws("TrackId", "TrackRepository", "GetTracksBySearchString", "Queen"));
            // With an empty string this repository returns all five tracks, unlike the empty
            // GetSearchResult above.
            Assert.Equal(5, Ws("TrackId", "TrackRepository", "GetTracksBySearchString", "").Length);
            // The folder is compared with the stored path, which holds single backslashes.
            Assert.Equal(new[] { "3" }, Ws("TrackId", "TrackRepository", "GetTracksByFolder", "C:\\Music\\Abba"));
            Assert.Contains("The Beatles", Ws("Artist", "ArtistRepository", "GetArtists"));
            Assert.Equal(new[] { "Blur" }, Ws("Name", "ArtistRepository", "GetRelationsByArtistId", "1"));
            Assert.Equal(new[] { "Jazz", "Pop", "Rock" }, Ws("Name", "GenreRepository", "GetGenres"));
            // Gives the folder names one level below the path, one for each artist folder.
            Assert.Equal(new[] { "Abba", "Beatles", "Blur", "Zed" }, Ws("Name", "FolderRepository", "GetFoldersByPath", "C:\\Music"));
            Assert.Equal(new[] { "Bobs shared", "Road trip", "Scratch" }, Ws("Name", "PlaylistRepository", "GetPlaylists"));
            Assert.Equal(new[] { "2001", "1994", "1976", "1969" }, Ws("Year", "YearRepository", "GetAllReleaseYears"));
            // User 1 is listed under the name "Default", which the start gave it.
            Assert.Equal(new[] { "Default", "bob" }, Ws("Username", "UserRepository", "GetAllUsers"));
            Assert.Contains("Administrators", Ws("string", "UserRepository", "GetRolesForUser", "Default"));
        }

        [Fact]
        public void EachUserSeesOnlyTheirOwnRows()
        {
            // Track 3 is user 2's favourite, and track 1 is a favourite only for user 1.
            string[] bobsTracks = Values("TrackId", 2, "TrackRepository", "GetFavouriteTracks");
            Assert.Contains("3", bobsTracks);
            Assert.DoesNotContain("1", bobsTracks);
            // These are the two artists with user 2 rating rows.
            Assert.Equal(new[] { "Abba", "Zed" }, Values("Artist", 2, "ArtistRepository", "GetArtists"));
            Assert.Equal(new[] { "102", "51" }, Values("Rating", 2, "RatingRepository", "GetRatings"));
            // Both of user 2's playlists are listed, shared or not, and none of user 1's.
            Assert.Equal(new[] { "Bobs own", "Bobs shared" }, Values("name", 2, "Playlists", "GetPlaylists", "2", "0"));
            Assert.Equal(new[] { "Arrival" }, Values("album-name", 2, "Albums", "AlbumListItems", "2", "A", "false"));
            // The rating is user 2's own 51 on track 3.
            Assert.Equal(new[] { "51" }, Values("rating", 2, "Search", "GetSearchResult", "Dancing Queen", "title", "true", "2", "false"));
        }

        [Fact]
        public void RepositoryWritesChangeTheRows()
        {
            Run(1, "TrackRepository", "SetFavourite", "5");
            // The favourite flag set on track 5 is read back from the favourites list.
            Assert.Contains("5", Ws("TrackId", "TrackRepository", "GetFavouriteTracks"));

            Run(1, "TrackRepository", "UpdatePlayCounter", "5");
            Assert.Equal(new[] { "5" }, Ws("TrackId", "TrackRepository", "GetRecentlyPlayedTracks", "10"));

            // Adds track 5 to playlist 4, which had no entries.
            Run(1, "PlaylistRepository", "AddTrackById", "5", "4");
            Assert.Equal(new[] { "5" }, Ws("TrackId", "TrackRepository", "GetTracksByPlaylistId", "4"));

            // The play queue is made on first use.
            Assert.Equal(new[] { "Now Playing" }, Ws("Name", "PlaylistRepository", "GetPlayQueue"));
        }

        [Fact]
        public void PlayQueueTakesTheTrackIdsSeparatedByCommas()
        {
            // The ids become queue entries in the order given.
            Run(1, "PlaylistRepository", "EnqueueNewToPlayQueue", "1,5,4");
            string queue = Ws("Id", "PlaylistRepository", "GetPlayQueue")[0];
            Assert.Equal(new[] { "1", "5", "4" }, Ws("TrackId", "TrackRepository", "GetTracksByPlaylistId", queue));
        }

        [Fact]
        public void AvatarStreamPrintsItsBytes()
        {
            // The hex literal stores raw bytes. The same bytes have to come back base64-encoded in
            // the base64Binary element.
            CoreDb.Exec(WsDatabase.Name, "UPDATE tbluser SET Avatar = X'89504E470D0A1A0A00FF' WHERE User_ID = 1");
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0x00, 0xFF },
                System.Convert.FromBase64String(Ws("base64Binary", "UserRepository", "GetUserAvatarById", "1")[0]));
        }
    }
}
