/*
 * Builds one track entry from a reader row, then adds artist data and strings a page can use. The
 * constructor reads columns 0 to 11 and builds a display title and a length text. It then runs a
 * second lookup through the given connection for the track's artists, keyed by DetailID. The
 * read-only properties turn IsFavourite into the script link, tooltip text and CSS class for the
 * favourite toggle, so all three change together.
 */
using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class DiscoverTrackHelper
    {
        public DiscoverTrackHelper(DbDataReader reader, Connection conn,int detailID)
        {
            // DetailID is set first because the artist lookup at the end of the constructor
            // depends on it.
            DetailID = detailID;
            RawTitle = DatabaseHelper.GetDbString(reader, 0);
            string title = this.RawTitle;
            string remix = DatabaseHelper.GetDbString(reader, 1);
            string subtitle = DatabaseHelper.GetDbString(reader, 2);
            AlbumName = DatabaseHelper.GetDbString(reader, 3);
            AlbumID = DatabaseHelper.GetDbInt(reader, 4);
            Year = DatabaseHelper.GetDbInt16(reader, 5);
            Rating = DatabaseHelper.GetDbByte(reader, 6);
            // A null favourite column counts as not favourite; otherwise only the value 1 counts
            // as favourite.
            IsFavourite = (reader.IsDBNull(7) ? false : (DatabaseHelper.GetDbInt(reader, 7) == 1));
            Title = HelperFunctions.GetTitleString(title, remix, subtitle);
            int length = DatabaseHelper.GetDbInt(reader, 8);
            // The second argument is true only for lengths above 3600, so a length of exactly 3600
            // passes false.
            SongLength = DateTimeHelper.FormatTime(length, length > 3600);
            Genre = DatabaseHelper.GetDbString(reader, 10);
            Artists = GeneralHelper.getMultipleArtists(conn, this.DetailID);
            PictureFilename = HelperFunctions.GetAlbumPictureEx(AlbumID, reader, 11, 9);
        }
        public List<MultipleArtistHelper> Artists;
        public int DetailID { get; set; }
        public string Title { get; set; }
        public string RawTitle { get; set; }
        public string AlbumName { get; set; }
        public int AlbumID { get; set; }
        public string PictureFilename { get; set; }
        public int Rating { get; set; }
        public int Year { get; set; }
        public bool IsFavourite { get; set; }
        public string SongLength { get; set; }
        public string Genre { get; set; }

        public string GetFavouriteLink
        {
            get
            {
                if (IsFavourite)
                {
                    // The first argument is the new state: a favourite track gets 0 to clear it
                    // and any other gets 1, so DetailID 42 not yet favourite gives "JavaScript:
                    // window.external.SetTrackAsFavourite(1, 42);".
                    return string.Format(@"JavaScript: window.external.SetTrackAsFavourite(0, {0});", DetailID);
                }
                else
                {
                    return string.Format(@"JavaScript: window.external.SetTrackAsFavourite(1, {0});", DetailID);
                }
            }
        }
        public string GetFavouriteTitle
        {
            get
            {
                if (IsFavourite)
                {
                    return @"Remove favourite";
                }
                else
                {
                    return @"Set as favourite track";
                }
            }
        }
        public string FavouriteImageClassButton
        {
            get
            {
                if (IsFavourite)
                {
                    return @"favourite-btn";
                }
                else
                {
                    return @"favourite-btn-dis";
                }
            }
        }

    }
}
