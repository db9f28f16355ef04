using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Reads a genre style's (or category's) name and definition and the albums shown on its page.
    /// </summary>
    public class GenreCategoryDataReader
    {
        private const string SQL_GET_STYLE_NAME = "SELECT genre_style_name FROM tblGenreStyles WHERE genre_style_id = @p0";
        private const string SQL_GET_STYLE_DEFINITION = "SELECT genre_style_definition FROM tblGenreStyles WHERE genre_style_id = @p0";
        // Columns as TopAlbumHelper(reader, 1) reads them; {0} is the genre filter on @p0, @p1 the
        // user; best rated first.
        private const string SQL_GET_ALBUMS_BY_GENRE = "SELECT DISTINCT tblAlbums.Album_ID, tblAlbums.AlbumName, tblAlbums.AlbumArtist, tblAlbums.AlbumPicture, tblAlbumRating.isfavourite, tblAlbumRating.Rating, tblAlbums.ReleaseYear, tblAlbums.AlbumPicturePath, tblAlbums.AlbumSubtitle, tblAlbums.ReleaseType, tblAlbums.TotalItems FROM tblAlbums INNER JOIN tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID INNER JOIN tblGenres ON tblDetail.genre = tblGenres.GenreName WHERE {0} AND (tblAlbumRating.User_ID = @p1) ORDER BY tblAlbumRating.Rating DESC, tblAlbums.AlbumName";
        private const string GENRES_OF_STYLE = "(tblGenres.genre_style_id = @p0)";
        private const string GENRES_OF_CATEGORY = "(tblGenres.genre_style_id IN (SELECT genre_style_id FROM tblGenreStyles WHERE genre_style_parent_id = @p0))";
        private const string GENRE_BY_NAME = "(tblGenres.GenreName = @p0)";

        private Connection _conn;

        public GenreCategoryDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        public string GetCategoryName(int styleID)
        {
            return GetString(SQL_GET_STYLE_NAME, styleID);
        }

        public string GetGenreStyleDefintion(int styleID)
        {
            return GetString(SQL_GET_STYLE_DEFINITION, styleID);
        }

        /// <summary>
        /// The best rated albums with a track in one of the style's genres, or with isCategory in
        /// one of the genres of the category's styles.
        /// </summary>
        public List<TopAlbumHelper> GetAlbumHighlights(int styleID, int userID, bool isCategory)
        {
            return GetAlbums(isCategory ? GENRES_OF_CATEGORY : GENRES_OF_STYLE, styleID, userID);
        }

        /// <summary>
        /// The best rated albums with a track of the genre.
        /// </summary>
        public List<TopAlbumHelper> GetAlbumsInSpotlight(int userID, string genre)
        {
            return GetAlbums(GENRE_BY_NAME, genre, userID);
        }

        private string GetString(string sql, int styleID)
        {
            string value = string.Empty;
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = PagingListHelper.ExecuteReader(_conn, conn, sql, styleID);
                if (reader.Read())
                    value = reader.GetDbString(0);
            }
            return value;
        }

        /// <summary>
        /// At most NUM_ITEMS_LANDING_PAGES albums.
        /// </summary>
        private List<TopAlbumHelper> GetAlbums(string filter, object filterValue, int userID)
        {
            var albums = new List<TopAlbumHelper>();
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = PagingListHelper.ExecuteReader(_conn, conn, string.Format(SQL_GET_ALBUMS_BY_GENRE, filter), filterValue, userID);
                while (reader.Read() && albums.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                {
                    albums.Add(new TopAlbumHelper(reader, 1));
                }
            }
            return albums;
        }
    }
}
