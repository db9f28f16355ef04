/*
 * Loads the user's favourite albums into AlbumList for the favourites page. Populate builds one
 * query whose key column and order come from useSortOrder and GetOrder, clears the list, and keeps
 * the rows whose key column passes the index-letter test. Unlike AlbumsPagingList it has no
 * Downloaded or release type filter.
 */
using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Holds the user's favourite albums for the favourites page, in the order FavAlbListSort and
    /// its sort flag ask for; every Populate reloads it.
    /// </summary>
    public class FavAlbumsPagingList
    {
        // Columns 0-9 as FavouriteAlbumListPagingHelper reads them, then the index key; {0} key
        // column, {1} order. @p0 user.
        const string SQL_GET_FAV_ALBUMS = "SELECT tblAlbums.AlbumName, tblAlbums.Album_ID, tblAlbumRating.Rating, tblAlbums.TotalItems, tblAlbums.ReleaseYear, tblAlbums.AlbumArtist, tblAlbumRating.isfavourite, tblAlbums.AlbumPicturePath, tblAlbums.AlbumSubtitle, tblAlbums.Releasetype, {0} FROM tblAlbums INNER JOIN tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID WHERE (tblAlbumRating.isfavourite = 1) AND (tblAlbumRating.User_ID = @p0) ORDER BY {1}";

        private Connection _conn;
        public List<FavouriteAlbumListPagingHelper> AlbumList = new List<FavouriteAlbumListPagingHelper>();

        /// <summary>
        /// The sort flags below are read only by GetOrder, and only the flag of the current
        /// FavAlbListSort counts.
        /// </summary>
        public FavAlbListSort FavAlbListSort { get; set; }
        public bool sortNameAscending;
        public bool sortArtistAscending;
        public bool sortRelTypeAscending;
        public bool sortItemsAscending;
        public bool sortYearAscending;
        public bool sortRatingAscending;

        public FavAlbumsPagingList(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// filterChar is an index letter, matched on the sort name with useSortOrder.
        /// </summary>
        public void Populate(int userID, string filterChar, bool useSortOrder)
        {
            // The same column serves as the index key (column 10) and as the name in the order.
            string nameColumn = useSortOrder ? "tblAlbums.AlbumSortorder" : "tblAlbums.AlbumName";
            string sql = string.Format(SQL_GET_FAV_ALBUMS, nameColumn, GetOrder(nameColumn));
            // Cleared before the query, so if the query throws the list is left empty.
            AlbumList.Clear();
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = PagingListHelper.ExecuteReader(_conn, conn, sql, userID);
                while (reader.Read())
                {
                    // The letter test runs on each row as it is read, not in SQL.
                    if (PagingListHelper.LetterMatches(reader.GetDbString(10), filterChar))
                        AlbumList.Add(new FavouriteAlbumListPagingHelper(reader));
                }
            }
        }

        private string GetOrder(string nameColumn)
        {
            string column;
            bool ascending;
            switch (FavAlbListSort)
            {
                case FavAlbListSort.Name:
                    return PagingListHelper.OrderBy(nameColumn, sortNameAscending);
                case FavAlbListSort.Artist:
                    column = "tblAlbums.AlbumArtist"; ascending = sortArtistAscending;
                    break;
                case FavAlbListSort.RelType:
                    column = "tblAlbums.Releasetype"; ascending = sortRelTypeAscending;
                    break;
                case FavAlbListSort.Tracks:
                    column = "tblAlbums.TotalItems"; ascending = sortItemsAscending;
                    break;
                case FavAlbListSort.Year:
                    column = "tblAlbums.ReleaseYear"; ascending = sortYearAscending;
                    break;
                case FavAlbListSort.Rating:
                    column = "tblAlbumRating.Rating"; ascending = sortRatingAscending;
                    break;
                default:
                    return PagingListHelper.OrderBy(nameColumn, true);
            }
            // Sorts other than Name break ties on the name column, ascending by SQL's default;
            // e.g. a Rating sort lists equally rated albums in name order.
            return PagingListHelper.OrderBy(column, ascending) + ", " + nameColumn;
        }
    }
}
