/*
 * Loads the user's artists into ArtistList for the artist pages. Populate and PopulateSearch pick
 * the extra WHERE clause and values; Load appends the album-artist clause when AlbumArtistMode is
 * set, formats the query with the key column and GetOrder's order, clears the list and keeps the
 * rows whose key column passes the index-letter test. GetDistinctAlbumArtists is a separate query
 * over every album. Mode and sort settings are read at each load.
 */
using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Holds the user's artist list for the artist pages, in the order ArtistListSort and its
    /// sort flag ask for; in AlbumArtistMode only artists named as an album artist are listed.
    /// </summary>
    public class ArtistsPagingList
    {
        // Columns 0-12 as ArtistPagingItem reads them, then the index key; {0} key column,
        // {1} extra filter, {2} order. @p0 user, @p1 filter value.
        const string SQL_GET_ARTISTS = "SELECT tblArtists.Artist_ID, tblArtists.Country_ID, tblCountries.CountryName, tblArtists.ArtistName, tblArtists.Formed, tblArtists.Disbanded, tblArtists.ArtistURL, tblArtists.IsArtist, tblArtists.HasPicture, tblArtists.HasBiography, tblArtistRating.Rating, tblArtists.TotalItems, tblArtistRating.isfavourite, {0} FROM (tblArtists LEFT JOIN tblCountries ON tblArtists.Country_ID = tblCountries.Country_ID) INNER JOIN tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID WHERE (tblArtists.TotalItems > 0) AND (tblArtists.ArtistName <> '') AND (tblArtistRating.User_ID = @p0) {1} ORDER BY {2}";
        /// <summary>
        /// Matched by exact name against the AlbumArtist of every album, not only the user's.
        /// </summary>
        const string SQL_ALBUM_ARTISTS_ONLY = "AND (tblArtists.ArtistName IN (SELECT tblAlbums.AlbumArtist FROM tblAlbums)) ";
        /// <summary>
        /// Not limited to one user, nor to names present in tblArtists.
        /// </summary>
        const string SQL_GET_DISTINCT_ALBUM_ARTISTS = "SELECT DISTINCT tblAlbums.AlbumArtist FROM tblAlbums WHERE (tblAlbums.AlbumArtist <> '') ORDER BY tblAlbums.AlbumArtist";

        private Connection _conn;
        public List<ArtistPagingItem> ArtistList = new List<ArtistPagingItem>();

        /// <summary>
        /// Applied in Load, so it narrows Populate and PopulateSearch alike.
        /// </summary>
        public bool AlbumArtistMode { get; set; }
        public ArtistListSort ArtistListSort { get; set; }
        /// <summary>
        /// These flags are read only by GetOrder, and only the flag of the current ArtistListSort
        /// counts.
        /// </summary>
        public bool sortNameAscending;
        public bool sortCountAscending;
        public bool sortCountryAscending;
        public bool sortFormedAscending;
        public bool sortDisbandedAscending;

        public ArtistsPagingList(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// artistFilter 1 lists persons (IsArtist set), 2 groups, anything else all. filterChar is
        /// an index letter, matched on the sort name with useSortOrder.
        /// </summary>
        public void Populate(int userID, int artistFilter, string filterChar, bool useSortOrder)
        {
            // Only artists with a rating row for userID are listed, as the query joins
            // tblArtistRating with an INNER JOIN.
            var values = new List<object> { userID };
            string filter = string.Empty;
            // Filter 1 sends IsArtist 1 and filter 2 sends 0; any other value adds neither the
            // clause nor @p1.
            if (artistFilter == 1 || artistFilter == 2)
            {
                // The trailing space separates this clause from SQL_ALBUM_ARTISTS_ONLY when Load
                // appends it.
                filter = "AND (tblArtists.IsArtist = @p1) ";
                values.Add(artistFilter == 1 ? 1 : 0);
            }
            Load(filter, values.ToArray(), useSortOrder, filterChar);
        }

        /// <summary>
        /// Lists the user's artists whose name is LIKE searchArg.
        /// </summary>
        public void PopulateSearch(int userID, string searchArg, bool useSortOrder)
        {
            // Search passes an empty filterChar.
            Load("AND (tblArtists.ArtistName LIKE @p1) ", new object[] { userID, searchArg }, useSortOrder, string.Empty);
        }

        /// <summary>
        /// The library's non-blank album artist names, in name order.
        /// </summary>
        public List<string> GetDistinctAlbumArtists()
        {
            var names = new List<string>();
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = PagingListHelper.ExecuteReader(_conn, conn, SQL_GET_DISTINCT_ALBUM_ARTISTS);
                while (reader.Read())
                    names.Add(reader.GetDbString(0));
            }
            return names;
        }

        private void Load(string filter, object[] values, bool useSortOrder, string filterChar)
        {
            string nameColumn = useSortOrder ? "tblArtists.ArtistSortorder" : "tblArtists.ArtistName";
            // Appended after the caller's clause, so it follows the @p1 condition when one is
            // present.
            if (AlbumArtistMode)
                filter += SQL_ALBUM_ARTISTS_ONLY;
            string sql = string.Format(SQL_GET_ARTISTS, nameColumn, filter, GetOrder(nameColumn));
            // Cleared before the query, so if the query throws the list is left empty.
            ArtistList.Clear();
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = PagingListHelper.ExecuteReader(_conn, conn, sql, values);
                while (reader.Read())
                {
                    // Column 13 is the key column chosen in Load; the letter test runs on each row
                    // in code.
                    if (PagingListHelper.LetterMatches(reader.GetDbString(13), filterChar))
                        ArtistList.Add(new ArtistPagingItem(reader));
                }
            }
        }

        private string GetOrder(string nameColumn)
        {
            string column;
            bool ascending;
            switch (ArtistListSort)
            {
                case ArtistListSort.Name:
                    return PagingListHelper.OrderBy(nameColumn, sortNameAscending);
                case ArtistListSort.Count:
                    column = "tblArtists.TotalItems"; ascending = sortCountAscending;
                    break;
                case ArtistListSort.Country:
                    column = "tblCountries.CountryName"; ascending = sortCountryAscending;
                    // Artists without a country get a NULL name here, as the country join is a
                    // LEFT JOIN; where NULLs fall in the order depends on the database engine.
                    break;
                case ArtistListSort.Formed:
                    column = "tblArtists.Formed"; ascending = sortFormedAscending;
                    break;
                case ArtistListSort.Disbanded:
                    column = "tblArtists.Disbanded"; ascending = sortDisbandedAscending;
                    break;
                default:
                    return PagingListHelper.OrderBy(nameColumn, true);
            }
            // Sorts other than Name break ties on the name column, ascending by SQL's default;
            // e.g. a Count sort lists artists with equal totals in name order.
            return PagingListHelper.OrderBy(column, ascending) + ", " + nameColumn;
        }
    }
}
