/*
 * Turns one reader row into an album entry: column 0 is the album ID, columns 1 and 2 are combined
 * into a display name, and column 3 gives the release type.
 */
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class AppearsOnHelper
    {
        public AppearsOnHelper(DbDataReader reader)
        {
            AlbumID = reader.GetInt32(0);
            string albumTitle = DatabaseHelper.GetDbString(reader, 1);
            string albumSubtitle = DatabaseHelper.GetDbString(reader, 2);
            if (string.IsNullOrEmpty(albumSubtitle))
            {
                AlbumName = albumTitle;
            }
            else
            {
                // A non-empty subtitle goes in square brackets, so title "Live" with subtitle
                // "Remastered" becomes "Live [Remastered]".
                AlbumName = string.Format("{0} [{1}]", albumTitle, albumSubtitle);
            }
            ReleaseType = DatabaseHelper.GetDbByte(reader, 3);
        }

        public int AlbumID { get; set; }
        public string AlbumName { get; set; }
        public int ReleaseType { get; set; }
    }
}
