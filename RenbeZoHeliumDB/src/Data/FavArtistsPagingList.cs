using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Holds the user's favourite artists for the favourites page, in the order FavArtListSort
    /// and its sort flag ask for; every Populate reloads it.
    /// </summary>
    public class FavArtistsPagingList
    {
        // Columns 0-9 as FavouriteArtistListPagingHelper reads them, then the index key; {0} key
        // column, {1} order. @p0 user.
        const string SQL_GET_FAV_ARTISTS = "SELECT tblArtists.ArtistName, tblArtists.Artist_ID, tblArtistRating.Rating, tblArtists.TotalItems, tblArtistRating.isfavourite, tblArtists.ArtistPicturePath, tblArtists.Formed, tblArtists.Disbanded, tblArtists.HasPicture, tblArtists.HasBiography, {0} FROM tblArtists INNER JOIN tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID WHERE (tblArtistRating.isfavourite = 1) AND (tblArtistRating.User_ID = @p0) ORDER BY {1}";

        /// <summary>
        /// A clone of the given connection, taken once in the constructor and used by every
        /// Populate.
        /// </summary>
        private Connection _conn;
        /// <summary>
        /// Cleared and refilled by each Populate. It holds the whole filtered list, and the page
        /// builder takes its page from it.
        /// </summary>
        public List<FavouriteArtistListPagingHelper> ArtistList = new List<FavouriteArtistListPagingHelper>();

        public FavArtListSort FavArtListSort { get; set; }
        /// <summary>
        /// Only the flag that matches FavArtListSort is used, both for ORDER BY and for the header
        /// markers.
        /// </summary>
        public bool sortNameAscending;
        public bool sortCountAscending;
        public bool sortFormedAscending;
        public bool sortDisbandedAscending;

        public FavArtistsPagingList(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// filterChar is an index letter, matched on the sort name with useSortOrder.
        /// </summary>
        public void Populate(int userID, string filterChar, bool useSortOrder)
        {
            // This column is both the key at ordinal 10 for the letter filter and the name in
            // ORDER BY, so filtering and ordering agree.
            string nameColumn = useSortOrder ? "tblArtists.ArtistSortorder" : "tblArtists.ArtistName";
            string sql = string.Format(SQL_GET_FAV_ARTISTS, nameColumn, GetOrder(nameColumn));
            ArtistList.Clear();
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = PagingListHelper.ExecuteReader(_conn, conn, sql, userID);
                while (reader.Read())
                {
                    // Filtering happens in code, so every favourite row is read whatever the
                    // letter.
                    if (PagingListHelper.LetterMatches(reader.GetDbString(10), filterChar))
                        ArtistList.Add(new FavouriteArtistListPagingHelper(reader));
                }
            }
        }

        /// <summary>
        /// Sorts other than Name add the name column as an ascending tie-breaker. Artists with
        /// equal TotalItems, for example, come out in name order.
        /// </summary>
        private string GetOrder(string nameColumn)
        {
            string column;
            bool ascending;
            switch (FavArtListSort)
            {
                case FavArtListSort.Name:
                    return PagingListHelper.OrderBy(nameColumn, sortNameAscending);
                case FavArtListSort.Count:
                    column = "tblArtists.TotalItems"; ascending = sortCountAscending;
                    break;
                case FavArtListSort.Formed:
                    column = "tblArtists.Formed"; ascending = sortFormedAscending;
                    break;
                case FavArtListSort.Disbanded:
                    column = "tblArtists.Disbanded"; ascending = sortDisbandedAscending;
                    break;
                default:
                    // An unknown sort value orders by name, ascending.
                    return PagingListHelper.OrderBy(nameColumn, true);
            }
            return PagingListHelper.OrderBy(column, ascending) + ", " + nameColumn;
        }
    }
}
