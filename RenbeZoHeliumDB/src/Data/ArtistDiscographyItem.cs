/*
 * Builds one album entry of an artist's discography from a reader row with fixed column positions,
 * and exposes a CSS class name that follows the favourite flag.
 */
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class ArtistDiscographyItem
    {
        public int AlbumID { get; set; }
        public string AlbumName { get; set; }
        public int ReleaseYear { get; set; }
        public byte ReleaseType { get; set; }
        public string Publisher { get; set; }
        public int Count { get; set; }
        public int Rating { get; set; }
        public bool IsFavourite { get; set; }
        public string PictureFilename { get; set; }

        public ArtistDiscographyItem(DbDataReader reader)
        {
            AlbumID = reader.GetInt32(0);
            AlbumName = DatabaseHelper.GetDbString(reader, 1);
            // Unlike the appearance rows, this reads column 2 as a 32-bit integer.
            ReleaseYear = reader.GetInt32(2);
            ReleaseType = (byte)DatabaseHelper.GetDbByte(reader, 3);
            Publisher = DatabaseHelper.GetDbString(reader, 4);
            Count = DatabaseHelper.GetDbInt(reader, 5);
            Rating = DatabaseHelper.GetDbByte(reader, 6);
            // A null favourite column reads as not favourite, and only the value 1 counts as
            // favourite.
            if (reader.IsDBNull(8))
                IsFavourite = false;
            else
                IsFavourite = reader.GetInt32(8) == 1;
            // The helper turns the picture column into a file name stored on the item.
            PictureFilename = HelperFunctions.SaveDatabasePicture(reader, 9);
        }

        public string FavouriteImageClass 
        { 
            get 
            {
                // The class returned is "favourite" or "favourite-dis", depending on the flag.
                if (IsFavourite)
                    return "favourite";
                else
                    return "favourite-dis";
            } 
        }
    }
}
