/*
 * Copies one reader row into a recently added album. Columns 0 to 5 are read by position in a
 * fixed order, so the query must return them in that order. HelperFunctions turns the raw length
 * into display text and the picture column into a stored file name.
 */
using System.Web;
using System.Text;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
    public class RecentlyAddedAlbum
    {
        public string Title { get; set; }
        public string Artist { get; set; }
        public int Tracks { get; set; }
        public string Added { get; set; }
        public string Length { get; set; }
        public int AlbumID { get; set; }
        public string PictureFilename { get; set; }

        public RecentlyAddedAlbum(DbDataReader reader)
        {
            FillData(reader);
        }

        public void FillData(DbDataReader reader)
        {
            this.Title = reader.GetString(0);
            this.Artist = reader.GetString(1);
            this.Tracks = HelperFunctions.GetDBInt(reader, 2);
            int length = HelperFunctions.GetDBInt(reader, 3);
            // The flag passed to FormatTime is true only when the raw length is above 3600. For
            // example, 4000 passes true, while 3600 passes false.
            this.Length = HelperFunctions.FormatTime(length, length > 3600);
            this.AlbumID = HelperFunctions.GetDBInt(reader, 4);
            // PictureFilename holds whatever SaveDatabasePicture returns after it handles column
            // 5.
            this.PictureFilename = HelperFunctions.SaveDatabasePicture(reader, 5);
        }
    }
}
