/*
 * Holds the current user ID in a static field shared by the whole process and builds parenthesized
 * SQL WHERE fragments that limit rating and playlist tables to that user. Call setUserID first;
 * until then the ID is 0.
 */
namespace RenbeZo.Helium.DB.Data
{
    public class DataConsts
    {
        private const int DB_USER_ID = 1;

        private static int _userID;

        public static void setUserID(int theID) { _userID = theID; }
        public static int getUserID() { return _userID; }

        public static string getUserIDTrackRatingSQL()
        {
            return string.Format(" (tblRating.User_ID = {0}) ", getUserID());
        }

        public static string getUserIDAlbumRatingSQL()
        {
            return string.Format(" (tblAlbumRating.User_ID = {0}) ", getUserID());
        }

        public static string getUserIDArtistRatingSQL()
        {
            return string.Format(" (tblArtistRating.User_ID = {0}) ", getUserID());
        }

        public static string getUserIDPlaylistSQL()
        {
            return string.Format(" (tblPlaylists.User_ID = {0}) ", getUserID());
        }

        public static string getUserIDPlaylistSQLShared()
        {
            // Also admits playlists of any owner whose Shared flag is 1.
            return string.Format(" ((tblPlaylists.User_ID = {0}) OR (tblPlaylists.Shared=1)) ", getUserID());
        }
    }
}
