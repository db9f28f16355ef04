/*
 * Runs PathDataReader and UserDataReader through StartRunner against a test database and compares
 * their text output: the files of one folder, the folder roots, and the roles of a named user.
 * Each call must exit with code 0. Output is compared after trimming, with carriage returns
 * removed where more than one line comes back.
 */
using Xunit;

namespace Helium.Tests
{
    public class FolderAndRoleTests
    {
        /// <summary>
        /// Database name used by both tests of the class.
        /// </summary>
        private const string Db = "helium_t_folders_roles";

        [Fact]
        public void FilesOfAFolderAndTheFoldersAsFolders()
        {
            CoreDb.Create(Db);
            // Track 3 sits in the subfolder live, and track 4 has a backslash path with NULL
            // album, length, subtitle and remix, so the folder queries below are checked against
            // both cases.
            CoreDb.Exec(Db,
                "INSERT INTO tblartists (Artist_ID, ArtistName, TotalItems) VALUES (1,'Kraftwerk',3);" +
                "INSERT INTO tblalbums (Album_ID, AlbumName, AlbumArtist, AlbumSubtitle, TotalItems) VALUES (1,'Autobahn','Kraftwerk','',3);" +
                "INSERT INTO tbldetail (Detail_ID, filename, path, title, artist, songlength, album, Album_ID, subtitle, remix) VALUES " +
                "(1,'/music/kraftwerk/a.mp3','/music/kraftwerk','Autobahn','Kraftwerk',1360,'Autobahn',1,'','')," +
                "(2,'/music/kraftwerk/k.mp3','/music/kraftwerk','Kometenmelodie','Kraftwerk',380,'Autobahn',1,'','Live')," +
                "(3,'/music/kraftwerk/live/m.mp3','/music/kraftwerk/live','Mitternacht','Kraftwerk',220,'Autobahn',1,'','')," +
                "(4,'tour.mp3','C:\\\\music\\\\old','Tour','Kraftwerk',NULL,NULL,NULL,NULL,NULL);" +
                "INSERT INTO tblrating (Detail_ID, User_ID, Rating, isfavourite) VALUES (1,1,204,0),(2,1,102,0),(3,1,0,0),(4,1,0,0);" +
                "INSERT INTO tblartist_x_detail (Artist_ID, Detail_ID, artist, OrderNumber) VALUES (1,1,'Kraftwerk',1),(1,2,'Kraftwerk',1),(1,3,'Kraftwerk',1),(1,4,'Kraftwerk',1);");
            string output;
            // The argument ends in a separator that the stored path '/music/kraftwerk' lacks. Only
            // tracks 1 and 2 match; track 3 in the live subfolder is left out, so the listing does
            // not descend into subfolders.
            Assert.Equal(0, StartRunner.Run(Db, out output, "PathDataReader", "GetFilesInFolder", "/music/kraftwerk/", "1"));
            // Removing carriage returns makes the expected text independent of the line endings
            // the output uses.
            Assert.Equal(
                "Path=/music/kraftwerk/a.mp3; IsFolder=False; TrackID=1; Title=Autobahn; Artist=Kraftwerk; Rating=204; TrackLength=1360; Album=Autobahn; AlbumID=1; ArtistID=1; Subtitle=; Remix=\n" +
                "Path=/music/kraftwerk/k.mp3; IsFolder=False; TrackID=2; Title=Kometenmelodie; Artist=Kraftwerk; Rating=102; TrackLength=380; Album=Autobahn; AlbumID=1; ArtistID=1; Subtitle=; Remix=Live",
                output.Trim().Replace("\r", ""));
            // a Windows folder, and a track without album, length or subtitle
            Assert.Equal(0, StartRunner.Run(Db, out output, "PathDataReader", "GetFilesInFolder", "C:\\music\\old\\", "1"));
            // NULL columns come back as empty text or 0 rather than dropping or failing the row.
            Assert.Equal("Path=tour.mp3; IsFolder=False; TrackID=4; Title=Tour; Artist=Kraftwerk; Rating=0; TrackLength=0; Album=; AlbumID=0; ArtistID=1; Subtitle=; Remix=", output.Trim());

            // Contains is used because the order of the root entries and their other fields are
            // not fixed here.
            Assert.Equal(0, StartRunner.Run(Db, out output, "PathDataReader", "GetRoots"));
            Assert.Contains("Path=/music/kraftwerk; IsFolder=True;", output);
            Assert.Contains("Path=/music/kraftwerk/live; IsFolder=True;", output);
        }

        [Fact]
        public void RolesOfAUserAndOfAnUnknownName()
        {
            string output;
            Assert.Equal(0, StartRunner.Run(Db, out output, "UserDataReader", "GetRolesForUser", "Default"));
            // Roles come back as an XML-serialized string array, and user Default has roles 1, 2
            // and 3.
            Assert.Contains("<string>1</string>\n  <string>2</string>\n  <string>3</string>\n</ArrayOfString>", output.Replace("\r", ""));
            Assert.Equal(0, StartRunner.Run(Db, out output, "UserDataReader", "GetRolesForUser", "Nobody"));
            // An unknown user name still exits with 0 and yields a list with no elements.
            Assert.DoesNotContain("<string>", output);
        }
    }
}
