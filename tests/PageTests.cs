/*
 * Checks the HTML that StartDataReader renders for the start page, and the album list it gives for
 * never-played albums. Each test runs the reader through StartRunner on a named database. Pages
 * are tested by fragments: the empty-library page, the page once tracks, plays and artists exist,
 * the page with no artist rows, and an album rated by two users.
 */
using Xunit;

namespace Helium.Tests
{
    public class PageTests
    {
        private const string Db = "helium_t_pages";

        [Fact]
        public void StartEmptyPageRendersWholeDocument()
        {
            string output;
            Assert.Equal(0, StartRunner.Run(Db, out output, "StartDataReader", "GetMIBStartEmptyPage"));
            string page = output.Trim();
            Assert.StartsWith("<!DOCTYPE html>", page);
            Assert.Contains("<body id=\"fullwidth\">", page);
            Assert.Contains("onclick=\"window.external.ShowArtistRoot(); return false;\"", page);
            Assert.Contains("<h3>Library is empty</h3>", page);
            // Trim removes only outer whitespace, so the CRLF before the closing html tag is part
            // of the page text itself.
            Assert.EndsWith("</body>\r\n</html>", page);
        }

        [Fact]
        public void StartPageShowsTheLibraryOnceItHasTracks()
        {
            CoreDb.Create(Db);
            string output;
            // The second argument, 2, names the track marked active further down. Right after
            // Create no tracks exist, so the empty-library page is expected first.
            Assert.Equal(0, StartRunner.Run(Db, out output, "StartDataReader", "GetMIBStartDocument", "1", "2"));
            Assert.Contains("<h3>Library is empty</h3>", output);

            // Both history rows use NOW(), so the two tracks count as played just now. The
            // ampersand in the artist name exercises HTML escaping.
            CoreDb.Exec(Db,
                "INSERT INTO tblartists (Artist_ID, ArtistName, TotalItems) VALUES (1,'Alpha & Band',2);" +
                "INSERT INTO tblartistrating (Artist_ID, User_ID, Rating, isfavourite) VALUES (1,1,0,0);" +
                "INSERT INTO tblalbums (Album_ID, AlbumName, AlbumArtist, AlbumSubtitle, TotalItems, Releasetype, ReleaseYear, Downloaded) VALUES (1,'First Light','Alpha & Band','',2,1,2001,0);" +
                "INSERT INTO tblalbumrating (Album_ID, User_ID, Rating, isfavourite) VALUES (1,1,0,0);" +
                "INSERT INTO tbldetail (Detail_ID, artist, title, subtitle, remix, album, Album_ID, AddedDate) VALUES " +
                "(1,'Alpha & Band','Morning','','','First Light',1,'2020-01-02'),(2,'Alpha & Band','Evening','','Club Mix','First Light',1,'2020-01-03');" +
                "INSERT INTO tblrating (Detail_ID, User_ID, Rating, isfavourite) VALUES (1,1,0,1),(2,1,0,0);" +
                "INSERT INTO tblhistory (Detail_ID, PlayedDate, User_ID) VALUES (1,NOW(),1),(2,NOW(),1);" +
                "INSERT INTO tblartist_x_detail (Artist_ID, Detail_ID, artist, OrderNumber) VALUES (1,1,'Alpha & Band',1),(1,2,'Alpha & Band',1);");
            Assert.Equal(0, StartRunner.Run(Db, out output, "StartDataReader", "GetMIBStartDocument", "1", "2"));
            Assert.DoesNotContain("Library is empty", output);
            // the played tracks, the active one marked
            Assert.Contains("<tr id=\"2\" class=\"ActiveTrackRow\">", output);
            // Track 2 carries a remix, which appears in parentheses after the title.
            Assert.Contains(">Evening (Club Mix)</a>", output);
            // Track 1 is not the active one, so its class attribute is empty.
            Assert.Contains("<tr id=\"1\" class=\"\">", output);
            // the added album and the artist cloud
            Assert.Contains("window.external.ShowAlbumLink('1')\">First Light</a>", output);
            // The ampersand is escaped as &amp; in the id. The title holds 2, which here is both
            // the artist's TotalItems and its number of tracks.
            Assert.Contains("id=\"Alpha &amp; Band\" title=\"2\"", output);
            Assert.Contains("</body>\r\n</html>", output);
            // A line naming the artist ids follows the closing html tag, so the output ends with
            // that line rather than with the page.
            Assert.EndsWith("artistIDList: 1", output.Trim());
        }

        [Fact]
        public void StartPageRendersWhenNoArtistHasItems()
        {
            const string db = "helium_t_pages_noartist";
            CoreDb.Create(db);
            // Only a detail row is inserted, with no artist, album or link rows. The active id 0
            // passed below matches no track.
            CoreDb.Exec(db, "INSERT INTO tbldetail (Detail_ID, artist, title, album) VALUES (1,'Solo','Song','Alb');");
            string output;
            Assert.Equal(0, StartRunner.Run(db, out output, "StartDataReader", "GetMIBStartDocument", "1", "0"));
            Assert.DoesNotContain("Library is empty", output);
            // With no artist rows, the list after the label is empty.
            Assert.EndsWith("artistIDList:", output.Trim());
        }

        [Fact]
        public void NeverPlayedAlbumsCarryOnlyThisUsersRating()
        {
            const string db = "helium_t_pages_neverplayed";
            CoreDb.Create(db);
            // User 1 rates album 1 as 204 and favourite, user 2 as 51, and both tracks have
            // PlayCounter 0.
            CoreDb.Exec(db,
                "INSERT INTO tbluser (User_ID, VisualName, UserName, DefaultUser) VALUES (2,'Other','Other',0);" +
                "INSERT INTO tblalbums (Album_ID, AlbumName, AlbumArtist, AlbumSubtitle, TotalItems, Releasetype, ReleaseYear, Downloaded) VALUES (1,'Quiet','Gamma','',4,1,1999,0);" +
                "INSERT INTO tblalbumrating (Album_ID, User_ID, Rating, isfavourite) VALUES (1,1,204,1),(1,2,51,0);" +
                "INSERT INTO tbldetail (Detail_ID, artist, title, album, Album_ID, PlayCounter) VALUES (1,'Gamma','a','Quiet',1,0),(2,'Gamma','b','Quiet',1,0);");
            string output;
            Assert.Equal(0, StartRunner.Run(db, out output, "StartDataReader", "GetAlbumsNeverPlayed", "2"));
            // Exactly one match shows that the second rating row does not duplicate the album. The
            // rating shown is the one belonging to the requested user 2.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(output, "AlbumID=1;"));
            Assert.Contains("Rating=51; IsFavourite=False;", output);
        }
    }
}
