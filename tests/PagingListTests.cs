/*
 * Each test drops helium_t_data and lets the start program re-create it. If the start did not
 * create it, the database and the tables the lists read are made from the library's own scripts. A
 * fixed set of rows is inserted, and then one paging list works over that connection. Populate and
 * PopulateSearch refill the same list object in place, so one instance is reused across calls with
 * different users, filters and sorts. A sort property set before one call stays in force for the
 * calls after it.
 */
using System.Data.Common;
using System.Linq;
using RenbeZo.Helium.DB;
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB.Sql;
using Xunit;

namespace Helium.Tests
{
    /// <summary>
    /// The album, artist and publisher paging lists on rows of two users (ids beside the created database's own): what each user's list holds, the
    /// filters and the sort orders the list pages ask for.
    /// </summary>
    public class PagingListTests
    {
        private const string Database = "helium_t_data";

        /// <summary>
        /// Users 101 and 102 reach albums and artists only through their own rating rows. Album 5
        /// has no row for user 101, so it never shows in that user's lists. Album 4 is the only
        /// album with Downloaded = 1. Albums have release types 1, 2 and 3. The tblDetail rows link
        /// albums to publishers: two rows for album 1 and one for album 5 share one publisher name,
        /// and detail 105 has an empty publisher.
        /// </summary>
        private static readonly string[] Rows =
        {
            "INSERT INTO tblUser (User_ID, VisualName, UserName, DefaultUser) VALUES (101, 'one', 'one', 0), (102, 'two', 'two', 0)",
            "INSERT INTO tblCountries (Country_ID, CountryName) VALUES (101, 'Sweden')",
            "INSERT INTO tblArtists (Artist_ID, Country_ID, ArtistName, ArtistSortorder, Formed, IsArtist, TotalItems) VALUES " +
                "(1, 101, 'ABBA', 'ABBA', 1972, 0, 10), (2, NULL, 'Bob Dylan', 'Dylan, Bob', 1941, 1, 22), (3, NULL, '10cc', '10cc', 1970, 0, 3), (4, NULL, 'Zed', 'Zed', 1990, 1, 0)",
            "INSERT INTO tblArtistRating (Artist_ID, User_ID, Rating, isfavourite) VALUES (1, 101, 200, 1), (2, 101, 100, 0), (3, 101, 0, 0), (4, 101, 0, 0), (1, 102, 50, 0)",
            "INSERT INTO tblAlbums (Album_ID, AlbumName, AlbumSortorder, AlbumArtist, TotalItems, TotalLength, Releasetype, ReleaseYear, Downloaded) VALUES " +
                "(1, 'Arrival', 'Arrival', 'ABBA', 10, 2000, 1, 1976, 0), (2, 'Blonde on Blonde', 'Blonde on Blonde', 'Bob Dylan', 14, 4400, 1, 1966, 0), " +
                "(3, '1979 Live', '1979 Live', 'Bob Dylan', 8, 3000, 2, 1979, 0), (4, 'Online Only', 'Online Only', 'ABBA', 5, 900, 1, 1980, 1), (5, 'Gold', 'Gold', 'ABBA', 19, 4000, 3, 1992, 0)",
            "INSERT INTO tblAlbumRating (Album_ID, User_ID, Rating, isfavourite) VALUES (1, 101, 200, 1), (2, 101, 100, 0), (3, 101, 150, 0), (4, 101, 50, 0), (1, 102, 10, 0), (5, 102, 255, 0)",
            "INSERT INTO tblLibraries (Library_ID, LibraryName) VALUES (101, 'lib')",
            "INSERT INTO tblVolumes (Volume_ID, Library_ID, VolumeName) VALUES (101, 101, 'vol')",
            "INSERT INTO tblLabels (Label_ID, Country_ID, LabelName) VALUES (101, 101, 'Polar')",
            "INSERT INTO tblDetail (Detail_ID, Volume_ID, Album_ID, publisher) VALUES (101, 101, 1, 'Polar'), (102, 101, 1, 'Polar'), (103, 101, 5, 'Polar'), (104, 101, 2, 'Columbia'), (105, 101, 3, '')"
        };

        /// <summary>
        /// The order matters. The drop runs first, then Connect, then the schema check, and only
        /// then the inserts, since inserting into missing tables would fail.
        /// </summary>
        private static Connection Fresh()
        {
            var settings = StartRunner.Settings(Database);
            var conn = new Connection(DatabaseType.MySQL, "", Database, settings["Server"], settings["User"], settings["Password"], int.Parse(settings["Port"]));
            OnServer(conn, "DROP DATABASE IF EXISTS " + Database);
            // The start creates the database when it is missing; where it does not (yet), the
            // tables these lists read are made here.
            HeliumStart.Program.Connect(settings);
            // Counts this database's row in information_schema.SCHEMATA. Zero means Connect left
            // the database missing, so it and its ten tables are created here in the MySQL
            // dialect.
            if (System.Convert.ToInt64(OnServer(conn, "SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = '" + Database + "'")) == 0)
            {
                OnServer(conn, "CREATE DATABASE " + Database);
                Execute(conn, SqlManager.GetCreateTblCountries(DatabaseType.MySQL), SqlManager.GetCreateTblUsers(DatabaseType.MySQL),
                    SqlManager.GetCreateTblArtists(DatabaseType.MySQL), SqlManager.GetCreateTblAlbums(DatabaseType.MySQL),
                    SqlManager.GetCreateTblArtistRating(DatabaseType.MySQL), SqlManager.GetCreateTblAlbumRating(DatabaseType.MySQL),
                    SqlManager.GetCreateTblLibraries(DatabaseType.MySQL), SqlManager.GetCreateTblVolumes(DatabaseType.MySQL),
                    SqlManager.GetCreateTblLabels(DatabaseType.MySQL), SqlManager.GetCreateTblDetail(DatabaseType.MySQL));
            }
            Execute(conn, Rows);
            return conn;
        }

        /// <summary>
        /// This one helper serves the drop, the schema count and the create, so it has to work
        /// before the test database exists. It returns the first column of the first row, if there
        /// is one.
        /// </summary>
        private static object OnServer(Connection conn, string sql)
        {
            using (DbConnection db = conn.GetActiveCreateConnection())
            {
                db.Open();
                DbCommand cmd = db.CreateCommand();
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Through Command, which writes the table names as the library's own SQL has them.
        /// </summary>
        private static void Execute(Connection conn, params string[] statements)
        {
            // Statements run one at a time in order. An exception from one stops the rest and
            // fails the test.
            foreach (string sql in statements)
                new Command(conn).ExecuteNonQuery(sql);
        }

        /// <summary>
        /// The names are joined in list order, so one string checks both which rows came back and
        /// their order.
        /// </summary>
        private static string Albums(AlbumsPagingList pl)
        {
            return string.Join(",", pl.AlbumList.Select(a => a.AlbumName));
        }

        private static string Artists(ArtistsPagingList pl)
        {
            return string.Join(",", pl.ArtistList.Select(a => a.ArtistName));
        }

        [Fact]
        public void AlbumListKeepsToTheUserFiltersAndSorts()
        {
            var pl = new AlbumsPagingList(Fresh());

            // The default order puts the name starting with a digit first. Album 4 drops out
            // because the second argument is false, and album 5 drops out because user 101 has no
            // rating row for it.
            pl.Populate(101, false, 0, false, "");
            Assert.Equal("1979 Live,Arrival,Blonde on Blonde", Albums(pl));
            // Index 1 is album 1, which carries user 101's rating of 200 and its favourite flag.
            Assert.Equal(200, pl.AlbumList[1].Rating);
            Assert.True(pl.AlbumList[1].IsFavourite);

            pl.Populate(102, false, 0, false, "");
            Assert.Equal("Arrival,Gold", Albums(pl));
            // User 102 sees album 1 with its own rating of 10, not user 101's 200.
            Assert.Equal(10, pl.AlbumList[0].Rating);

            // With true, only the album with Downloaded = 1 is listed.
            pl.Populate(101, true, 0, false, "");
            Assert.Equal("Online Only", Albums(pl));

            // Third argument 1 keeps only albums of release type 1. With 0 nothing is filtered
            // out.
            pl.Populate(101, false, 1, false, "");
            Assert.Equal("Arrival,Blonde on Blonde", Albums(pl));

            // "0-9" matches names starting with a digit. The lower-case "b" still matches a name
            // starting with "B".
            pl.Populate(101, false, 0, false, "0-9");
            Assert.Equal("1979 Live", Albums(pl));
            pl.Populate(101, false, 0, false, "b");
            Assert.Equal("Blonde on Blonde", Albums(pl));

            pl.AlbumListSort = AlbumListSort.Year;
            pl.sortYearAscending = false;
            pl.Populate(101, false, 0, false, "");
            // Years descending: 1979, 1976, 1966.
            Assert.Equal("1979 Live,Arrival,Blonde on Blonde", Albums(pl));
            pl.sortYearAscending = true;
            pl.Populate(101, false, 0, false, "");
            Assert.Equal("Blonde on Blonde,Arrival,1979 Live", Albums(pl));

            pl.AlbumListSort = AlbumListSort.Rating;
            pl.sortRatingAscending = false;
            // The LIKE pattern goes in as written. Album 4 has an "l" but is left out by the false
            // flag, and album 5 has no user 101 row. Ratings 200, 150 and 100 give the order.
            pl.PopulateSearch(101, "%l%", false);
            Assert.Equal("Arrival,1979 Live,Blonde on Blonde", Albums(pl));
        }

        [Fact]
        public void ArtistListKeepsToTheUserFiltersAndSorts()
        {
            var pl = new ArtistsPagingList(Fresh());

            pl.Populate(101, 0, "", false);
            // Artist 4, the one with TotalItems 0, is not listed even though user 101 has a rating
            // row for it.
            Assert.Equal("10cc,ABBA,Bob Dylan", Artists(pl));
            // The country comes from Country_ID 101, which only artist 1 has.
            Assert.Equal("Sweden", pl.ArtistList[1].Country);
            pl.Populate(102, 0, "", false);
            Assert.Equal("ABBA", Artists(pl));

            // Second argument 1 keeps only the rows with IsArtist = 1, and 2 keeps only those with
            // IsArtist = 0.
            pl.Populate(101, 1, "", false);
            Assert.Equal("Bob Dylan", Artists(pl));
            pl.Populate(101, 2, "", false);
            Assert.Equal("10cc,ABBA", Artists(pl));

            // With true, the letter is matched against ArtistSortorder. Artist 2's sort order
            // starts with "D", so "D" finds it and "B" finds nothing, though its name starts with
            // "B".
            pl.Populate(101, 0, "D", true);
            Assert.Equal("Bob Dylan", Artists(pl));
            pl.Populate(101, 0, "B", true);
            Assert.Equal("", Artists(pl));

            pl.ArtistListSort = ArtistListSort.Formed;
            pl.sortFormedAscending = true;
            pl.Populate(101, 0, "", false);
            // Formed ascending: 1941, 1970, 1972.
            Assert.Equal("Bob Dylan,10cc,ABBA", Artists(pl));

            // In this mode the list holds only the artists named as AlbumArtist on albums, so
            // artist 3 drops out. The Formed sort set above still orders them.
            pl.AlbumArtistMode = true;
            pl.Populate(101, 0, "", false);
            Assert.Equal("Bob Dylan,ABBA", Artists(pl));
            Assert.Equal("ABBA,Bob Dylan", string.Join(",", pl.GetDistinctAlbumArtists()));
        }

        [Fact]
        public void PublisherSearchCountsEachAlbumOnce()
        {
            var pl = new PublishersPagingList(Fresh());
            // The pattern skips the empty publisher. The publisher on three detail rows covers
            // only albums 1 and 5, so it counts 2. It alone has a matching tblLabels row and so a
            // country. The other publisher gets an empty country.
            pl.PopulateSearch(101, "%o%");
            Assert.Equal("Columbia::1,Polar:Sweden:2", string.Join(",", pl.PublisherList.Select(p => p.PublisherName + ":" + p.Country + ":" + p.Count)));
        }
    }
}
