using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data.WS
{
    /// <summary>
    /// Reads album list entries for one user: by index letter, favourites, by release year and by
    /// album artist. Only albums that have a rating row for the user are listed.
    /// </summary>
    public class WSAlbumListDataReader
    {
        /// <summary>
        /// {0} is a further filter, {1} the sort column. @p0 is the user id.
        /// </summary>
        private const string SQL_GET_ALBUMS = "SELECT tblAlbums.Album_ID, tblAlbumRating.Rating, tblAlbumRating.isfavourite, tblAlbums.TotalItems, tblAlbums.AlbumName, tblAlbums.ReleaseYear, tblAlbums.AlbumArtist, tblAlbums.AlbumSortorder FROM tblAlbums INNER JOIN tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID WHERE (tblAlbums.TotalItems > 0) AND (tblAlbumRating.User_ID = @p0) {0} ORDER BY {1}";

        private Connection _conn;

        public WSAlbumListDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Albums whose index key, as WSLetters.GetAlbumLetters gives it for the same useSortOrder,
        /// is letter.
        /// </summary>
        public List<WSAlbumListItem> GetAlbumItems(int userId, string letter, bool useSortOrder)
        {
            return GetAlbumItems(string.Empty, useSortOrder, letter, userId);
        }

        public List<WSAlbumListItem> GetFavouriteAlbumItems(int userId, bool useSortOrder)
        {
            return GetAlbumItems("AND (tblAlbumRating.isfavourite = 1)", useSortOrder, null, userId);
        }

        public List<WSAlbumListItem> GatAlbumItemsFromYear(int userId, int year, bool useSortOrder)
        {
            return GetAlbumItems("AND (tblAlbums.ReleaseYear = @p1)", useSortOrder, null, userId, year);
        }

        public List<WSAlbumListItem> GetAlbumItemsFromArtist(int userId, string artist, bool useSortOrder)
        {
            return GetAlbumItems("AND (tblAlbums.AlbumArtist = @p1)", useSortOrder, null, userId, artist);
        }

        /// <summary>
        /// letter null keeps every row; otherwise only rows whose name (or sort order) files under
        /// letter are kept.
        /// </summary>
        private List<WSAlbumListItem> GetAlbumItems(string filter, bool useSortOrder, string letter, params object[] values)
        {
            List<WSAlbumListItem> items = new List<WSAlbumListItem>();
            string sql = string.Format(SQL_GET_ALBUMS, filter, useSortOrder ? "tblAlbums.AlbumSortorder" : "tblAlbums.AlbumName");

            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = WSHelpers.ExecuteReader(_conn, conn, sql, values);
                while (reader.Read())
                {
                    string name = reader.GetDbString(4);
                    if (letter != null && !string.Equals(WSLetters.GetLetter(useSortOrder ? reader.GetDbString(7) : name), letter, System.StringComparison.OrdinalIgnoreCase))
                        continue;

                    WSAlbumListItem item = new WSAlbumListItem();
                    item.AlbumID = reader.GetDbInt(0);
                    item.Rating = reader.GetDbByte(1);
                    item.IsFavourite = reader.GetDbInt(2) == 1;
                    item.TotalItems = reader.GetDbInt(3);
                    item.AlbumName = name;
                    item.Year = reader.GetDbInt(5);
                    item.AlbumArtist = reader.GetDbString(6);
                    items.Add(item);
                }
            }
            return items;
        }
    }
}
