/*
 * Checks the library database end to end: that a new library gets its full schema and defaults and
 * that verification names a missing table, that each upgrade step records its version and, when
 * all run from 10.02, ends with the created schema, and that a failing step leaves the old
 * version. Further classes cover custom release types, rating housekeeping, nested readers, a
 * SQLite connection, cover thumbnails and small helper rules. Each class works on a database name
 * of its own, and most calls go through StartRunner with a type and method name.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Helium.Helpers;
using Helium.Models.DTOs;
using Helium.Models.ViewModels.Partial;
using RenbeZo.Helium.DB;
using Xunit;

namespace Helium.Tests
{
    public class CreateDatabaseTests
    {
        private const string Db = "helium_t_core_create";

        [Fact]
        public void NewLibraryIsCompleteAndVerifyNamesADroppedTable()
        {
            // Drops the database first, so the checks below see only what this verification run
            // created.
            CoreDb.Exec(null, "DROP DATABASE IF EXISTS " + Db);
            string output;
            Assert.Equal(0, StartRunner.Run(Db, out output, "ManagerHelpers", "VerifyDatabase"));
            // Verification reports success as a serialized boolean in the output.
            Assert.Contains("<boolean>true</boolean>", output);

            // A new library is stamped with the latest schema version, the one the upgrade steps
            // below end on.
            Assert.Equal("11.08", CoreDb.Scalar(Db, "SELECT version FROM tblversion"));
            Assert.Equal("Default", CoreDb.Scalar(Db, "SELECT UserName FROM tbluser WHERE DefaultUser = 1"));
            Assert.Equal(3, CoreDb.Int(Db, "SELECT COUNT(*) FROM tblusergroup ug JOIN tblgrouprole gr ON gr.Group_ID = ug.Group_ID"));
            Assert.Equal("Awesome", CoreDb.Scalar(Db, "SELECT TextContent FROM tblusertexts WHERE TextType = 0 AND TextIndex = 10"));
            // Eleven user texts of type 0 are created; the nested-reader test also counts on this
            // number.
            Assert.Equal(11, CoreDb.Int(Db, "SELECT COUNT(*) FROM tblusertexts WHERE TextType = 0"));
            // styles hang under their categories and the map points at styles
            Assert.Equal("Rock Music", CoreDb.Scalar(Db, "SELECT c.genre_style_name FROM tblgenrestylemap m JOIN tblgenrestyles s ON s.genre_style_id = m.genre_style_id " +
                                                         "JOIN tblgenrestyles c ON c.genre_style_id = s.genre_style_parent_id WHERE m.genre_name = 'Hard Rock'"));
            Assert.Equal(4, CoreDb.Int(Db, "SELECT COUNT(*) FROM tblsmps WHERE User_ID = 1 AND Definition LIKE '<?xml%'"));
            // the 11.x columns and tables that the readers query
            CoreDb.Exec(Db, "SELECT RecYear, AlbumVersion FROM tblalbums");
            // These queries name the newer columns and tables that the readers depend on, so the
            // created schema must include them.
            CoreDb.Exec(Db, "SELECT ParentLabel, ContactInfo, Formed, Disbanded FROM tbllabels");
            CoreDb.Exec(Db, "SELECT Label_ID, Detail_ID FROM tbllabels_x_detail");
            CoreDb.Exec(Db, "SELECT custom6, custom10, ModifiedDate, AlbumVersion FROM tbldetail");

            // With one table removed, verification returns false and names the table in its error
            // message.
            CoreDb.Exec(Db, "DROP TABLE tblusertexts");
            Assert.Equal(0, StartRunner.Run(Db, out output, "ManagerHelpers", "VerifyDatabase"));
            Assert.Contains("<boolean>false</boolean>", output);
            Assert.Contains("errorMessage: Table tblUserTexts does not exist", output);
        }
    }

    public class UpgradeTests
    {
        /// <summary>
        /// Appends the step to the method name: "11_00" calls UpgradeDatabaseTo11_00.
        /// </summary>
        private static string Run(string db, string step)
        {
            string output;
            Assert.Equal(0, StartRunner.Run(db, out output, "HeliumDatabaseUpgrade", "UpgradeDatabaseTo" + step));
            return output;
        }

        /// <summary>
        /// Lists every column with its type in one string, sorted, so two schemas can be compared
        /// as text. The length limit is raised because MySQL truncates GROUP_CONCAT at 1024
        /// characters by default, which is far short of a whole schema.
        /// </summary>
        private const string Columns = "SET SESSION group_concat_max_len = 100000; SELECT GROUP_CONCAT(CONCAT(table_name, '.', column_name, ' ', column_type) ORDER BY table_name, column_name) " +
                                       "FROM information_schema.columns WHERE table_schema = '{0}' AND column_name <> 'LabelXDetailPK'";

        [Fact]
        public void StepsFrom10_02RecordTheirVersionsAndEndWithTheCreatedSchema()
        {
            const string db = "helium_t_core_upgrade";
            CoreDb.Create(db);
            // Snapshot of the created schema, taken before it is rolled back.
            string created = (string)CoreDb.Scalar(db, string.Format(Columns, db));
            // back to the 10.02 schema
            CoreDb.Exec(db, "ALTER TABLE tbldetail DROP COLUMN custom6, DROP COLUMN custom7, DROP COLUMN custom8, DROP COLUMN custom9, DROP COLUMN custom10, " +
                            "DROP COLUMN ModifiedDate, DROP COLUMN AlbumVersion, MODIFY COLUMN publisher VARCHAR(64) NULL");
            // Removes the label, album and link-table changes so the schema matches 10.02 again.
            CoreDb.Exec(db, "ALTER TABLE tbllabels DROP COLUMN ContactInfo, DROP COLUMN ParentLabel, DROP COLUMN Formed, DROP COLUMN Disbanded");
            CoreDb.Exec(db, "ALTER TABLE tblalbums DROP COLUMN AlbumVersion, DROP COLUMN RecYear");
            CoreDb.Exec(db, "DROP TABLE tbllabels_x_detail");
            CoreDb.Exec(db, "UPDATE tblversion SET version = '10.02'");
            // Seed rows let the later steps show their data moves: a publisher naming two labels,
            // and two tracks of one album with different recording years.
            CoreDb.Exec(db, "INSERT INTO tbllabels (LabelName) VALUES ('Sony'), ('EMI')");
            CoreDb.Exec(db, "INSERT INTO tblalbums (AlbumName) VALUES ('A1')");
            CoreDb.Exec(db, "INSERT INTO tbldetail (Album_ID, recyear, title, publisher) VALUES (1, 1999, 't1', 'Sony;EMI'), (1, 1997, 't2', 'EMI')");

            // Steps run in order, each expecting the version the previous step wrote.
            foreach (string step in new[] { "11_00", "11_01", "11_02", "11_03", "11_04", "11_05", "11_06", "11_07", "11_08" })
            {
                string output = Run(db, step);
                // An empty error message is printed as the label followed by a line break;
                // removing carriage returns makes the check the same on either line ending.
                Assert.Contains("errorMessage: \n", output.Replace("\r", ""));
                Assert.Equal(step.Replace('_', '.'), CoreDb.Scalar(db, "SELECT version FROM tblversion"));
            }
            // After all steps the schema text must equal the created schema exactly, types
            // included.
            Assert.Equal(created, CoreDb.Scalar(db, string.Format(Columns, db)));
            // Tracks recorded in 1999 and 1997 give the album the earlier year, 1997.
            Assert.Equal(1997, CoreDb.Int(db, "SELECT RecYear FROM tblalbums WHERE Album_ID = 1"));
            // 'Sony;EMI' maps onto both labels
            Assert.Equal(2, CoreDb.Int(db, "SELECT COUNT(*) FROM tbllabels_x_detail WHERE Detail_ID = 1"));
        }

        [Fact]
        public void FailedStepReportsItsErrorAndKeepsTheOldVersion()
        {
            const string db = "helium_t_core_upgrade_fail";
            CoreDb.Create(db);
            CoreDb.Exec(db, "UPDATE tblversion SET version = '11.07'");
            // tblAlbums already has RecYear, so the step's ALTER fails
            string output = Run(db, "11_08");
            // A failed step prints its version and the database error.
            Assert.Contains("11.08: Error upgrading database", output);
            Assert.Contains("errorMessage: Duplicate column name 'RecYear'", output);
            // The version is not advanced when the step fails.
            Assert.Equal("11.07", CoreDb.Scalar(db, "SELECT version FROM tblversion"));
        }

        [Fact]
        public void FailedStep3_14ReportsItsError()
        {
            const string db = "helium_t_core_upgrade_314";
            CoreDb.Create(db);
            CoreDb.Exec(db, "UPDATE tblversion SET version = '3.13'");
            // tblRating already has isdirty, so the step's ALTER fails
            string output = Run(db, "314");
            Assert.Contains("3.14: Error upgrading database", output);
            Assert.Contains("errorMessage: Duplicate column name 'isdirty'", output);
        }

        [Fact]
        public void Step3_16LinksASingleGenreWrittenWithSpaces()
        {
            const string db = "helium_t_core_upgrade_316";
            CoreDb.Create(db);
            CoreDb.Exec(db, "UPDATE tblversion SET version = '3.15'; DROP TABLE tblgenre_x_detail;" +
                "INSERT INTO tblgenres (Genre_ID, GenreName) VALUES (1,'Rock'); INSERT INTO tbldetail (Detail_ID, title, genre) VALUES (1,'a',' Rock ')");
            // The seed track's genre ' Rock ' has spaces around the name, and the step still links
            // it to genre 1.
            Assert.Contains("errorMessage: \n", Run(db, "316").Replace("\r", ""));
            Assert.Equal("3.16", CoreDb.Scalar(db, "SELECT version FROM tblversion"));
            // Exactly one link row for the track, to genre 1.
            Assert.Equal(1, CoreDb.Int(db, "SELECT COUNT(*) FROM tblgenre_x_detail WHERE Detail_ID = 1 AND Genre_ID = 1"));
        }

        [Fact]
        public void Step3_24AddsTheLinkTableKeysOnMySql()
        {
            const string db = "helium_t_core_upgrade_324";
            CoreDb.Create(db);
            CoreDb.Exec(db, "UPDATE tblversion SET version = '3.23'");
            Assert.Contains("errorMessage: \n", Run(db, "324").Replace("\r", ""));
            Assert.Equal("3.24", CoreDb.Scalar(db, "SELECT version FROM tblversion"));
            // The key column of the genre link table must now be a primary key.
            Assert.Equal("PRI", CoreDb.Scalar(db, "SELECT column_key FROM information_schema.columns WHERE table_schema = '" + db +
                                                  "' AND table_name = 'tblgenre_x_detail' AND column_name = 'GenreXDetailPK'"));
        }
    }

    public class ReleaseTypeAndRatingTests
    {
        private const string Db = "helium_t_core_ratings";

        [Fact]
        public void CustomReleaseTypesNeedAllFiveOrGiveTheBuiltIns()
        {
            CoreDb.Create(Db);
            // Only four of the five custom texts exist, inserted out of index order.
            CoreDb.Exec(Db, "INSERT INTO tblusertexts (User_ID, TextType, TextIndex, TextContent) VALUES (1, 1, 2, 'B'), (1, 1, 1, 'A'), (1, 1, 3, 'C'), (1, 1, 4, 'D')");
            string output;
            StartRunner.Run(Db, out output, "ManagerHelpers", "GetCustomReleaseTypes", "1");
            // With one missing, the built-in names are returned instead and no custom one appears.
            Assert.Contains("<string>Demo</string>", output);
            Assert.DoesNotContain("<string>A</string>", output);

            CoreDb.Exec(Db, "INSERT INTO tblusertexts (User_ID, TextType, TextIndex, TextContent) VALUES (1, 1, 5, 'E')");
            StartRunner.Run(Db, out output, "ManagerHelpers", "GetCustomReleaseTypes", "1");
            // With all five present, the custom names come back sorted by index, A to E.
            Assert.Matches("A</string>\\s*<string>B</string>\\s*<string>C</string>\\s*<string>D</string>\\s*<string>E<", output);
        }

        [Fact]
        public void HousekeepRatingRoundsDownToHalfStars()
        {
            const string db = Db + "_hk";
            CoreDb.Create(db);
            CoreDb.Exec(db, "INSERT INTO tblalbums (AlbumName) VALUES ('A')");
            CoreDb.Exec(db, "INSERT INTO tbldetail (Album_ID, title) VALUES (1, 't')");
            // The expected values below match steps of 25.5 (255 split into ten half stars),
            // rounded down. For example, 190 lies between 178.5 and 204, giving 178; 250 gives
            // 229; 26 gives 25; 10 gives 0; and 204 is kept, being exactly eight steps.
            CoreDb.Exec(db, "INSERT INTO tblrating (User_ID, Detail_ID, Rating) VALUES (1, 1, 190), (1, 1, 204), (1, 1, 10), (1, 1, 250), (1, 1, 26)");
            string output;
            Assert.Equal(0, StartRunner.Run(db, out output, "ManagerHelpers", "HousekeepRating"));
            // Ratings are read back in insert order.
            Assert.Equal("178,204,0,229,25", CoreDb.Scalar(db, "SELECT GROUP_CONCAT(Rating ORDER BY Rating_ID) FROM tblrating"));
        }
    }

    public class CommandTests
    {
        private const string Db = "helium_t_core_command";

        [Fact]
        public void ReaderInsideAnOpenReaderOnTheSameConnection()
        {
            CoreDb.Create(Db);
            Connection connection = CoreDb.Connection(Db);
            var cmd = new Command(connection);
            int rows = 0;
            using (var conn = connection.GetActiveConnection())
            {
                // The outer reader stays open while inner readers run on the same connection
                // object.
                var outer = cmd.ExecuteReader("SELECT TextIndex FROM tblUserTexts WHERE TextType = 0 ORDER BY TextIndex", conn);
                while (outer.Read())
                {
                    var inner = cmd.ExecuteReader("SELECT TOP 1 TextContent FROM tblUserTexts WHERE TextIndex = " + outer.GetInt32(0), conn);
                    Assert.True(inner.Read());
                    inner.Close();
                    rows++;
                }
                // the outer reader is left open, as many callers do
                var next = cmd.ExecuteReader("SELECT COUNT(*) FROM tblSmps", conn);
                // A third reader still works while the outer one has never been closed.
                Assert.True(next.Read());
            }
            // One inner read succeeded for each of the eleven type-0 texts.
            Assert.Equal(11, rows);

            // A failing query returns null instead of throwing, and keeps the database error in
            // ErrorMessage.
            Assert.Null(cmd.ExecuteReader("SELECT nosuchcolumn FROM tblUser", connection.GetActiveConnection()));
            Assert.Contains("nosuchcolumn", cmd.ErrorMessage);
            cmd.ExecuteNonQuery("DROP INDEX tblDetail.IDX_tblDetail_publisher");
        }
    }

    public class ConnectionTests
    {
        [Fact]
        public void SqliteConnectionOpensOnItsFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "helium_t_core_sqlite.db");
            // The file path goes in the server position, with the other connection fields empty or
            // zero.
            var connection = new Connection(DatabaseType.SQLite, file, "", "", "", "", 0);
            using (var conn = connection.GetActiveConnection())
            {
                conn.Open();
                Assert.Equal(System.Data.ConnectionState.Open, conn.State);
            }
            // SQLite returns integers as long, hence the cast.
            Assert.Equal(1L, (long)new Command(connection).ExecuteScalar("SELECT 1"));
            // The database file exists on disk after the connection has been used.
            Assert.True(File.Exists(file));
        }
    }

    public class CoverPictureTests
    {
        [Fact]
        public void ThumbnailFitsOrCropsThePicture()
        {
            string dir = Path.Combine(Path.GetTempPath(), "helium_t_core_image") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            string source = dir + "cover.png";
            // A 400×300 solid red source. Red has green 0 and white has green 255, so the green
            // channel alone tells picture from band.
            using (var bmp = new Bitmap(400, 300))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Red);
                bmp.Save(source, ImageFormat.Png);
            }
            string output;
            // without cropping: fitted into 256x256 on white bands above and below
            Assert.Equal(0, StartRunner.Run("helium_t_core_image", out output, "ImageResize", "ResizeImage", source, "", dir, "calb", "1", "false"));
            // The thumbnail is named from the prefix and id, written into the target folder, and
            // its path is printed. Fitted into 256 wide, 400×300 becomes 256×192, which leaves
            // 32-pixel bands above and below.
            Assert.Equal(dir + "calb_1.jpg", output.Trim());
            using (var thumb = new Bitmap(dir + "calb_1.jpg"))
            {
                Assert.Equal(new Size(256, 256), thumb.Size);
                // Row 5 lies within the 32-pixel top band.
                Assert.True(thumb.GetPixel(128, 5).G > 200, "white band");
                Assert.True(thumb.GetPixel(128, 128).G < 60, "picture");
            }
            // cropped: the picture fills the square
            StartRunner.Run("helium_t_core_image", out output, "ImageResize", "ResizeImage", source, "", dir, "calb", "2", "true");
            // Cropping takes a square of the picture, so even row 5 is red.
            using (var thumb = new Bitmap(output.Trim()))
            {
                Assert.Equal(new Size(256, 256), thumb.Size);
                Assert.True(thumb.GetPixel(128, 5).G < 60, "no band");
            }
        }
    }

    public class HelperRuleTests
    {
        [Fact]
        public void FormatTimeWithoutHoursKeepsCountingMinutes()
        {
            string output;
            // 3725 seconds is 62 × 60 + 5, so without hours the minutes run past 59.
            StartRunner.Run("helium_t_core_helpers", out output, "Helium.Helpers.DateTimeHelper", "FormatTime", "3725", "false");
            Assert.Equal("62:05", output.Trim());
        }

        [Fact]
        public void TypeConversionFallsBackToTheDefault()
        {
            // "1.5" is not a whole number, so the default 5 is returned.
            Assert.Equal(5, TypeConversionHelper.ValueOrDefault("1.5", 5));
            Assert.Equal(-1, ((object)null).IntValueOrDefault(-1));
            // A boxed long is accepted and narrowed to 42.
            Assert.Equal(42, ((object)42L).IntValueOrDefault(-1));
            // Without an explicit default, a value that fails to parse gives 0.
            Assert.Equal(0m, TypeConversionHelper.DecimalValueOrDefault("x"));
        }

        [Fact]
        public void TrackTitleAndLength()
        {
            var track = new TrackDto { Title = "Song", Subtitle = "Live", Remix = "Club Mix", TrackLength = 3600 };
            // Subtitle goes in parentheses and remix in square brackets after the title.
            Assert.Equal("Song (Live) [Club Mix]", track.TitleCombined);
            // At an hour or more the length shows hours; 3599 is 59:59, with no hour part.
            Assert.Equal("01:00:00", track.TrackLengthString);
            track.TrackLength = 3599;
            Assert.Equal("59:59", track.TrackLengthString);
            // Empty subtitle and remix add nothing to the title.
            Assert.Equal("Song", new TrackDto { Title = "Song" }.TitleCombined);
        }

        [Fact]
        public void TrackListColumnsFollowTheFirstItemAndAnyRating()
        {
            // OutputCd is set true, but the getter still follows the first item having more than
            // one CD.
            var model = new TrackListViewModel { OutputCd = true, Items = new List<TrackDto> { new TrackDto { CurrentCd = 1, TotalCDs = 2 }, new TrackDto { Rating = 51 } } };
            Assert.True(model.OutputCd);
            // Only the second item has a rating, and any rated item turns the rating column on.
            Assert.True(model.HasRating);
            Assert.False(model.HasFavourite);
            model.Items[0].TotalCDs = 1;
            // With the first item on a single CD, the CD column goes off despite the true set
            // earlier.
            Assert.False(model.OutputCd);
            model.Items = new List<TrackDto>();
            // An empty item list also gives no CD column.
            Assert.False(model.OutputCd);
        }
    }
}
