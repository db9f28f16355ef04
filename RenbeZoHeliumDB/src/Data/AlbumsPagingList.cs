/*
 * Loads the user's albums into AlbumList for the album pages. Populate and PopulateSearch only
 * choose the extra WHERE clause and its parameter values; Load formats them into one query with
 * the key column and the order from GetOrder, clears AlbumList, then keeps the rows whose key
 * column passes the index-letter test. The sort settings are read at each load, so they must be
 * set before Populate is called.
 */
using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Holds the user's album list for the album pages, in the order AlbumListSort and its sort
    /// flag ask for; every Populate reloads it.
    /// </summary>
    public class AlbumsPagingList
    {
        // Columns 0-10 as AlbumPagingItem reads them, then the index key; {0} key column,
        // {1} extra filter, {2} order. @p0 user, @p1 downloaded flag, @p2 filter value.
        const string SQL_GET_ALBUMS = "SELECT tblAlbums.AlbumName, tblAlbums.AlbumArtist, tblAlbums.TotalItems, tblAlbums.TotalLength, tblAlbums.Album_ID, tblAlbums.Releasetype, tblAlbumRating.Rating, tblAlbums.ReleaseYear, tblAlbumRating.isfavourite, 0, tblAlbums.AlbumSubtitle, {0} FROM tblAlbumRating INNER JOIN tblAlbums ON tblAlbumRating.Album_ID = tblAlbums.Album_ID WHERE (tblAlbumRating.User_ID = @p0) AND (tblAlbums.Downloaded = @p1) AND (tblAlbums.TotalItems > 0) {1} ORDER BY {2}";

        private Connection _conn;
        /// <summary>
        /// Refilled in place by each load rather than replaced by a new list, so a reference held
        /// by a caller sees the new rows.
        /// </summary>
        public List<AlbumPagingItem> AlbumList = new List<AlbumPagingItem>();

        public AlbumListSort AlbumListSort { get; set; }
        /// <summary>
        /// These flags are read only by GetOrder, and only the flag of the current AlbumListSort
        /// counts.
        /// </summary>
        public bool sortNameAscending;
        public bool sortArtistAscending;
        public bool sortYearAscending;
        public bool sortRatingAscending;
        public bool sortRelTypeAscending;
        public bool sortLengthAscending;
        public bool sortItemsAscending;

        public AlbumsPagingList(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Lists the user's albums with the given Downloaded flag; relTypeFilter 0 takes every
        /// release type. filterChar is an index letter, matched on the sort name with
        /// useSortOrder.
        /// </summary>
        public void Populate(int userID, bool downloaded, int relTypeFilter, bool useSortOrder, string filterChar)
        {
            // The Downloaded flag goes in as 1 or 0 for @p1; @p2 is added only together with the
            // release type clause, so the values match the placeholders the SQL names.
            var values = new List<object> { userID, downloaded ? 1 : 0 };
            string filter = string.Empty;
            if (relTypeFilter != 0)
            {
                filter = "AND (tblAlbums.Releasetype = @p2)";
                values.Add(relTypeFilter);
            }
            Load(filter, values.ToArray(), useSortOrder, filterChar);
        }

        /// <summary>
        /// Lists the user's albums whose name is LIKE searchArg.
        /// </summary>
        public void PopulateSearch(int userID, string searchArg, bool useSortOrder)
        {
            // Search fixes the Downloaded value at 0 and passes an empty filterChar.
            Load("AND (tblAlbums.AlbumName LIKE @p2)", new object[] { userID, 0, searchArg }, useSortOrder, string.Empty);
        }

        private void Load(string filter, object[] values, bool useSortOrder, string filterChar)
        {
            // The same column serves as the index key (column 11) and as the name in the order.
            string nameColumn = useSortOrder ? "tblAlbums.AlbumSortorder" : "tblAlbums.AlbumName";
            string sql = string.Format(SQL_GET_ALBUMS, nameColumn, filter, GetOrder(nameColumn));
            // Cleared before the query, so if the query throws the list is left empty.
            AlbumList.Clear();
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = PagingListHelper.ExecuteReader(_conn, conn, sql, values);
                while (reader.Read())
                {
                    // The letter test runs on each row as it is read, not in SQL.
                    if (PagingListHelper.LetterMatches(reader.GetDbString(11), filterChar))
                        AlbumList.Add(new AlbumPagingItem(reader));
                }
            }
        }

        private string GetOrder(string nameColumn)
        {
            string column;
            bool ascending;
            switch (AlbumListSort)
            {
                case AlbumListSort.Name:
                    return PagingListHelper.OrderBy(nameColumn, sortNameAscending);
                case AlbumListSort.Artist:
                    column = "tblAlbums.AlbumArtist"; ascending = sortArtistAscending;
                    break;
                case AlbumListSort.Year:
                    column = "tblAlbums.ReleaseYear"; ascending = sortYearAscending;
                    break;
                case AlbumListSort.Rating:
                    column = "tblAlbumRating.Rating"; ascending = sortRatingAscending;
                    break;
                case AlbumListSort.ReleaseType:
                    column = "tblAlbums.Releasetype"; ascending = sortRelTypeAscending;
                    break;
                case AlbumListSort.Length:
                    column = "tblAlbums.TotalLength"; ascending = sortLengthAscending;
                    break;
                case AlbumListSort.Count:
                    column = "tblAlbums.TotalItems"; ascending = sortItemsAscending;
                    break;
                default:
                    return PagingListHelper.OrderBy(nameColumn, true);
            }
            // Sorts other than Name break ties on the name column, ascending by SQL's default;
            // e.g. a Year sort lists the albums of one year in name order.
            return PagingListHelper.OrderBy(column, ascending) + ", " + nameColumn;
        }
    }
}
