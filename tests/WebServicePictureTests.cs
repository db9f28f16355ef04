using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using MySql.Data.MySqlClient;
using Xunit;

namespace Helium.Tests
{
    /// <summary>
    /// The web service's album and artist pictures, from the pictures stored in the
    /// library, as JPEGs scaled to fit the size asked for.
    /// </summary>
    public class WebServicePictureTests
    {
        private const string Db = "helium_t_pictures";

        private static byte[] Picture(int width, int height, ImageFormat format)
        {
            using (var bitmap = new Bitmap(width, height))
            using (var ms = new MemoryStream())
            {
                bitmap.Save(ms, format);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Runs the call with a new temp folder as its last argument; the size of the JPEG it returns.
        /// </summary>
        private static Size Fetch(params string[] args)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string output;
            int code = StartRunner.Run(Db, out output, args.Concat(new[] { folder }).ToArray());
            Directory.Delete(folder, true);
            Assert.True(code == 0, output);
            using (var image = Image.FromStream(new MemoryStream(Convert.FromBase64String(XDocument.Parse(output).Root.Value))))
            {
                Assert.Equal(ImageFormat.Jpeg, image.RawFormat);
                return image.Size;
            }
        }

        [Fact]
        public void AlbumAndArtistPicturesComeBackScaledToFit()
        {
            CoreDb.Create(Db);
            using (var conn = CoreDb.Open(Db))
            using (var cmd = new MySqlCommand("INSERT INTO tblalbums (Album_ID, AlbumName, AlbumPicture) VALUES (1,'Abbey Road',@album);" +
                "INSERT INTO tblartists (Artist_ID, ArtistName, ArtistPicture) VALUES (1,'The Beatles',@artist)", conn))
            {
                cmd.Parameters.AddWithValue("@album", Picture(640, 480, ImageFormat.Jpeg));
                cmd.Parameters.AddWithValue("@artist", Picture(200, 500, ImageFormat.Png));
                cmd.ExecuteNonQuery();
            }

            Assert.Equal(new Size(100, 75), Fetch("Albums", "GetAlbumPicture", "false", "true", "100", "100", "1"));
            Assert.Equal(new Size(40, 100), Fetch("Artists", "GetArtistPicture", "true", "100", "100", "1"));
        }
    }
}
