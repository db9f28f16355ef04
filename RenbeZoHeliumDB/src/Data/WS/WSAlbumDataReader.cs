/*
 * Loads one album and its track list for a given user from the database into a WSAlbumItem.
 * WSAlbumDataReader stores a Connection taken from the one passed in. GetAlbumItem builds a
 * WSAlbumItem from the first album row, then runs the track query on the same open connection and
 * adds one WSTrackListItem per row. WSAlbumItem's reader constructor depends on the column order
 * of SQL_GET_ALBUM, so the two must change together.
 */
using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data.WS
{
    public class WSAlbumDataReader
	{
        private Connection _conn;
        /// <summary>
        /// Column positions matter: WSAlbumItem reads index 0 Album_ID, 2 AlbumArtist, 4 Rating, 5
        /// ReleaseYear, 7 TotalCDs, 8 TotalLength, 11 isfavourite and 12 AlbumName. {0} is the
        /// album id and {1} the user id. Rating rows whose User_ID is NULL also qualify.
        /// </summary>
        private const string SQL_GET_ALBUM = @"SELECT tblAlbums.Album_ID, tblAlbums.AlbumPicturePath, tblAlbums.AlbumArtist, tblAlbums.Releasetype, tblAlbumRating.Rating, tblAlbums.ReleaseYear, tblAlbums.AlbumLabel, tblAlbums.TotalCDs, tblAlbums.TotalLength, tblAlbums.TotalSize, tblAlbums.AlbumSubtitle, tblAlbumRating.isfavourite, tblAlbums.AlbumName, tblAlbums.TotalItems, tblAlbums.AlbumSortorder, tblAlbums.ArtistSortOrder, tblAlbums.PartOfSeries, tblAlbums.LendOutDate, tblAlbums.LendOutTo, tblAlbums.AddedDate FROM tblAlbums INNER JOIN tblAlbumRating ON tblAlbumRating.Album_ID = tblAlbums.Album_ID WHERE (tblAlbums.album_id = {0}) AND ((tblAlbumRating.User_ID = {1}) OR (tblAlbumrating.User_ID IS NULL)) ";
        /// <summary>
        /// Keeps only each track's artist link with OrderNumber 1 and details with no parent, for
        /// album {0} and the rating rows of user {1}. Rows are ordered by CD and then track number,
        /// so TrackList comes out in disc order.
        /// </summary>
        private const string SQL_TRACKS = @"SELECT tblDetail.detail_id, tblDetail.artist, tblDetail.title, tblDetail.songlength, tblRating.rating, tblDetail.remix, tblDetail.subtitle, tblDetail.album, tblRating.isfavourite, tblDetail.filename, tblDetail.current_cd, tblDetail.current_track, tblDetail.total_tracks, tblDetail.album_id, tblArtist_x_Detail.Artist_ID, tblDetail.genre, tblDetail.mixmaster, tblDetail.RelYear FROM (tblDetail INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID) INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID WHERE (tblArtist_x_Detail.OrderNumber = 1) AND (tblDetail.Parent_Detail_ID IS NULL) AND (tblDetail.album_id = {0}) AND (tblRating.User_ID={1})ORDER BY tblDetail.current_cd, tblDetail.current_track";


        /// <summary>
		/// Initializes a new instance of the <see cref="WSAlbumDataReader"/> class.
		/// </summary>
		/// <param name="conn">The conn.</param>
		public WSAlbumDataReader(Connection conn)
		{
		    _conn = conn.Clone() as Connection;
		}

        /// <summary>
        /// Gets the album.
        /// </summary>
        /// <param name="albumId">The album id.</param>
        /// <param name="userId">The user id.</param>
        public WSAlbumItem GetAlbumItem(int albumId,int userId)
        {
            WSAlbumItem result = null;

            // Both ids are ints, so formatting inserts them as plain numbers.
            string sql = string.Format(SQL_GET_ALBUM,albumId,userId);
            Command objCommand = new Command(_conn);
            // One connection serves both queries. It is disposed in the finally block, also on the
            // early null return and when an exception is thrown.
            DbConnection objCon = _conn.GetActiveConnection();
            try
            {
                DbDataReader reader = objCommand.ExecuteReader(sql, objCon);
                // Only the first row is used: break stops reading even if the query returns
                // several rows for the album.
                while (reader.Read())
                {
                    result = new WSAlbumItem(reader);
                    break;
                }
                reader.Close();
                // If there is no album row for this id and user, null is returned and the track
                // query never runs.
                if (result == null)
                {
                    return null;
                }
                sql = string.Format(SQL_TRACKS,albumId,userId);

                // The first reader was closed above, so the second query runs on the same
                // connection.
                reader = objCommand.ExecuteReader(sql, objCon);
                while (reader.Read())
                {
                   WSTrackListItem item = new WSTrackListItem(reader);
                    result.TrackList.Add(item);
                }
            }
            finally
            {
                objCon.Dispose();
            }
           return result;
        }
	}


    public class WSAlbumItem
    {
        public List<WSTrackListItem> TrackList { get; set; }

        public int ReleaseYear { get; set; }
        public int Rating { get; set; }
        public string AlbumArtist { get; set; }
        public string AlbumName { get; set; }
        public int AlbumId { get; set; }
        public int TotalCDs { get; set; }
        public int TotalLength { get; set; }
        public string Genre { get; set; }
        public bool IsFavourite { get; set; }
        public int TotalItems { get; set; }
        public int ReleaseType { get; set; }

        /// <summary>
        /// This constructor leaves TrackList null, unlike the reader constructor, so callers must
        /// assign a list before adding tracks.
        /// </summary>
        public WSAlbumItem()
        {
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WSAlbumItem"/> class.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public WSAlbumItem(DbDataReader reader)
        {
            // Created first so GetAlbumItem can add tracks right after construction. Genre,
            // TotalItems and ReleaseType are not read here and keep their default values.
            TrackList = new List<WSTrackListItem>();

            AlbumArtist =
              DatabaseHelper.GetDbString(reader, 2);
            AlbumId = DatabaseHelper.GetDbInt(reader, 0);
            AlbumName = DatabaseHelper.GetDbString(reader, 12);
            // Only a stored value of exactly 1 counts as favourite.
            IsFavourite = DatabaseHelper.GetDbInt(reader, 11) == 1;
            // The rating column is read as a byte and widened to int.
            Rating = DatabaseHelper.GetDbByte(reader, 4);
            ReleaseYear = DatabaseHelper.GetDbInt(reader, 5);
            TotalCDs = DatabaseHelper.GetDbInt(reader, 7);
            TotalLength = DatabaseHelper.GetDbInt(reader, 8);
        }
    }
}
