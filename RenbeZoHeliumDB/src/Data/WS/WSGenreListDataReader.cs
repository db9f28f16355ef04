using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data.WS
{
    /// <summary>
    /// Reads the genres of one index letter with the number of the user's tracks in each.
    /// </summary>
    public class WSGenreListDataReader
    {
        /// <summary>
        /// Counts the tracks that have a rating row for the user (@p0), leaving out subtracks and
        /// blank genre names as WSLetters does for the genre letters.
        /// </summary>
        private const string SQL_GET_GENRES = "SELECT tblGenres.Genre_ID, tblGenres.GenreName, Count(tblDetail.Detail_ID) FROM ((tblGenre_x_Detail INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID) INNER JOIN tblDetail ON tblGenre_x_Detail.Detail_ID = tblDetail.Detail_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE (tblDetail.Parent_Detail_ID IS NULL) AND (tblGenres.GenreName <> '') AND (tblRating.User_ID = @p0) GROUP BY tblGenres.Genre_ID, tblGenres.GenreName ORDER BY tblGenres.GenreName";

        private Connection _conn;

        public WSGenreListDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Genres whose index key, as WSLetters.GetGenreLetters gives it, is letter.
        /// </summary>
        public List<WSGenreListItem> GetGenreItems(int userId, string letter)
        {
            List<WSGenreListItem> items = new List<WSGenreListItem>();

            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = WSHelpers.ExecuteReader(_conn, conn, SQL_GET_GENRES, userId);
                while (reader.Read())
                {
                    string name = reader.GetDbString(1);
                    if (!string.Equals(WSLetters.GetLetter(name), letter, System.StringComparison.OrdinalIgnoreCase))
                        continue;

                    WSGenreListItem item = new WSGenreListItem();
                    item.GenreID = reader.GetDbInt(0);
                    item.GenreName = name;
                    item.TotalItems = reader.GetDbInt(2);
                    items.Add(item);
                }
            }
            return items;
        }
    }
}
