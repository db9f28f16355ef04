using System.IO;
using Xunit;

namespace Helium.Tests
{
    /// <summary>
    /// The artist page's relations and discography panels, with the online setting off and on (the
    /// online clients are stand-ins that find nothing).
    /// </summary>
    public class ArtistPanelTests
    {
        private const string Db = "helium_t_panels";
        private static readonly bool Seeded = Seed();

        private static bool Seed()
        {
            CoreDb.Create(Db);
            CoreDb.Exec(Db,
                "INSERT INTO tbluser (User_ID, VisualName, UserName, DefaultUser) VALUES (2,'Other','Other',0);" +
                "INSERT INTO tblartists (Artist_ID, ArtistName, TotalItems) VALUES (1,'Alpha & Band',5),(2,'Beta',3),(3,'Gamma',0),(4,'Delta',2),(5,'Epsilon',1),(6,'Zeta',4),(7,'Eta',1),(8,'Theta',NULL);" +
                // 1 similar, 2 produced, 4 covered; Delta's 3 (contributed) names Alpha from the other side; 6 is left out by the reader's SQL
                "INSERT INTO tblartistrelations (Artist_ID, RelatedArtist_ID, RelationType) VALUES (1,2,1),(1,6,1),(1,3,2),(4,1,3),(1,5,6),(1,7,4),(1,8,1);" +
                "INSERT INTO tblartistrating (Artist_ID, User_ID, Rating, isfavourite) VALUES (2,1,204,1),(2,2,51,0),(6,2,255,1);" +
                "INSERT INTO tblid (IDType, ID, ReferenceID) VALUES (2,'mbid-alpha',1);" +
                "INSERT INTO tblalbums (Album_ID, AlbumName, AlbumArtist, AlbumSubtitle, TotalItems, Releasetype, ReleaseYear, Downloaded) VALUES " +
                "(1,'First Light','Alpha & Band','',10,1,2001,0),(2,'Second Wind','Alpha & Band','',12,1,2005,0),(3,'Live Nights','Alpha & Band','',8,3,1999,0),(4,'Beta Album','Beta','',9,1,2003,0),(5,'Another','Alpha & Band','',5,1,2005,0);" +
                "INSERT INTO tblalbumrating (Album_ID, User_ID, Rating, isfavourite) VALUES (1,1,153,1),(2,1,0,0),(3,1,255,0),(4,1,0,0),(5,2,102,1)");
            return true;
        }

        private static string Run(bool online, params string[] args)
        {
            Assert.True(Seeded);
            var settings = StartRunner.Settings(Db);
            settings["OnlineMIB"] = settings["ShowArtistsNotInCollection"] = online.ToString();
            var writer = new StringWriter();
            Assert.Equal(0, HeliumStart.Program.Run(args, settings, writer));
            return writer.ToString();
        }

        private static void InOrder(string text, params string[] parts)
        {
            int at = -1;
            foreach (string part in parts)
            {
                int i = text.IndexOf(part, at + 1);
                Assert.True(i > at, part);
                at = i;
            }
        }

        [Fact]
        public void RelationsPanelGroupsTheArtistsRelationsOnlineOrNot()
        {
            string page = Run(false, "AjaxArtistRelations", "GetRelationsDocument", "Alpha & Band", "1");
            // groups similar, produced (Delta's reversed 3 reads as 2), covered; names sorted; Gamma (no tracks) unavailable
            InOrder(page, "<h2>1</h2>", ">Beta</a>", ">Zeta</a>", "<h2>2</h2>", ">Delta</a>", "class=\"unavailable\">Gamma<", "<h2>4</h2>", ">Eta</a>");
            // no item count at all: unavailable
            Assert.Contains("class=\"unavailable\">Theta<", page);
            Assert.DoesNotContain("<h2>3</h2>", page);
            Assert.DoesNotContain("Epsilon", page);
            // user 1's rating and favourite, not user 2's
            InOrder(page, "rating8.png", "<span class=\"favourite\">", ">Beta</a>");
            Assert.DoesNotContain("rating2.png", page);
            Assert.DoesNotContain("rating10.png", page);

            Assert.Equal(page, Run(true, "AjaxArtistRelations", "GetRelationsDocument", "Alpha & Band", "1"));
        }

        [Fact]
        public void DiscographyPanelReadsTheArtistsAlbumsOnlineOrNot()
        {
            string cache = Path.Combine(Path.GetTempPath(), "artist_discography.dat");
            foreach (bool online in new[] { false, true })
            {
                // no store releases to offer: the page says so
                Assert.Equal("<h2>t376</h2>", Run(online, "AjaxArtistDiscography", "GetDiscographyDocument", "Alpha & Band", "1").Trim());
                // the owned albums it kept: by release type down, newest first, this user's only
                string owned = File.ReadAllText(cache);
                InOrder(owned, "Live Nights", "Second Wind", "First Light");
                Assert.DoesNotContain("Another", owned);
                Assert.DoesNotContain("Beta Album", owned);
            }
        }
    }
}
