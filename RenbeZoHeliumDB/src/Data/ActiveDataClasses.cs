/*
 * Reads genre and genre-style data from the database through a cloned Connection and shapes it for
 * display. GenresPagingList runs a LIKE search over genre names with a detail count per genre, and
 * remembers the last query text so a repeated search skips the database. GenreStyleDataReader
 * looks up a style's parent category and its genres, and keeps the genre IDs it reads so it can
 * pick one at random as the spotlight genre. GetMIBGenreStyleDocument combines these with
 * GenreCategoryDataReader lookups and renders them into a page template as text.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Data;
using System.Data.SqlServerCe;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;
using System.Runtime.Caching;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Holds the rows of the latest genre search in the public GenreList, which callers read after
    /// PopulateSearch.
    /// </summary>
    public class GenresPagingList
    {
        /// <summary>
        /// The right joins keep every genre even without a style, and tblGenreStyles_1 is the
        /// parent of the genre's style, supplying the parent style name. The left join to tblDetail
        /// counts matching details per genre, and {0} takes the already-quoted search argument.
        /// </summary>
        const string SQL_GET_GENRES_LIKE = "SELECT tblGenres.GenreName, tblGenres.genre_style_id, tblGenreStyles.genre_style_name, tblGenreStyles.genre_style_parent_id, tblGenreStyles_1.genre_style_name, Count(tblDetail.Detail_ID) AS Antal FROM (tblGenreStyles AS tblGenreStyles_1 RIGHT JOIN (tblGenreStyles RIGHT JOIN tblGenres ON tblGenreStyles.genre_style_id = tblGenres.genre_style_id) ON tblGenreStyles_1.genre_style_id = tblGenreStyles.genre_style_parent_id)   LEFT JOIN tblDetail ON tblGenres.GenreName = tblDetail.genre WHERE (tblGenres.GenreName Is Not Null) AND (tblGenres.GenreName<>'') AND (tblDetail.genre LIKE {0}) GROUP BY tblGenres.GenreName, tblGenres.genre_style_id, tblGenreStyles.genre_style_name, tblGenreStyles.genre_style_parent_id, tblGenreStyles_1.genre_style_name ORDER BY tblGenres.GenreName;";

        private Connection _conn;
        public List<GenrePagingItem> GenreList = new List<GenrePagingItem>();
        /// <summary>
        /// Text of the last query run; empty means no search has been cached.
        /// </summary>
        private string _activeSQL = string.Empty;

        public GenresPagingList(Connection conn)
        {
            // We need to make a copy of this connection as it runs in a different thread
            // and datareaders can't run at the same time
            _conn = conn.Clone() as Connection;
        }

        public void Clear()
        {
            GenreList.Clear();
            // Resetting the cached SQL makes the next PopulateSearch query the database again,
            // even with the same argument.
            _activeSQL = string.Empty;
        }

        public void PopulateSearch(int userID, string searchArg)
        {
            // The search argument goes through DatabaseHelper.QuotedString before it is placed
            // into the LIKE clause.
            var sql = string.Format(SQL_GET_GENRES_LIKE, DatabaseHelper.QuotedString(searchArg, true));
            // Identical SQL means GenreList already holds these results, so the query is skipped;
            // userID plays no part in the query or the cache.
            if (_activeSQL == sql)
                return;
            _activeSQL = sql;
            // always clear before filling
            GenreList.Clear();
            var command = new Command(_conn);
            using (var conn = _conn.GetActiveConnection())
            {
                var reader = command.ExecuteReader(sql, conn);

                while (reader.Read())
                {
                    var item = new GenrePagingItem(reader);
                    GenreList.Add(item);
                }
            }
        }
    }

    public class GenreStyleDataReader
    {
        const string SQL_GET_CATEGORY_BY_STYLE_ID = "SELECT tblGenreStyles_1.genre_style_name, tblGenreStyles_1.genre_style_id FROM tblGenreStyles INNER JOIN tblGenreStyles AS tblGenreStyles_1 ON tblGenreStyles.genre_style_parent_id = tblGenreStyles_1.genre_style_id WHERE (tblGenreStyles.genre_style_id={0});";
        const string SQL_GET_GENRES_IN_STYLE = "SELECT DISTINCT tblGenres.Genre_ID, tblGenres.GenreName FROM tblGenres WHERE (tblGenres.genre_style_id={0}) ORDER BY tblGenres.GenreName;";
        const string SQL_GET_GENRE_NAME_BY_ID = "SELECT GenreName FROM tblGenres WHERE genre_id={0}";

        private Connection _conn;
        private string _spotlightGenre;
        /// <summary>
        /// IDs gathered by every GetGenresInStyle call; the list is never cleared, so repeated
        /// calls add duplicates that weigh the random pick in GetGenreName.
        /// </summary>
        private List<int> _genreList = new List<int>();

        public GenreStyleDataReader(Connection conn)
        {
            // We need to make a copy of this connection as it runs in a different thread
            // and datareaders can't run at the same time
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// The self-join matches the style's parent id to another style row; with several rows the
        /// last one wins, and with none the result is an empty name and categoryID -1.
        /// </summary>
        public string GetCategoryByStyle(int styleID, out int categoryID)
        {
            var categoryName = string.Empty;
            categoryID = -1;

            var command = new Command(_conn);
            using (var conn = _conn.GetActiveConnection())
            {
                string sql = string.Format(SQL_GET_CATEGORY_BY_STYLE_ID, styleID);
                var reader = command.ExecuteReader(sql, conn);

                while (reader.Read())
                {
                    categoryName = DatabaseHelper.GetDbString(reader, 0);
                    categoryID = reader.GetInt32(1);
                }
            }
            return categoryName;
        }

        public List<NameIDClass> GetGenresInStyle(int styleID)
        {
            var genreList = new List<NameIDClass>();
            var command = new Command(_conn);
            using (var conn = _conn.GetActiveConnection())
            {
                string sql = string.Format(SQL_GET_GENRES_IN_STYLE, styleID);
                var reader = command.ExecuteReader(sql, conn);

                while (reader.Read())
                {
                    var genreItem = new NameIDClass();
                    genreItem.ID = reader.GetInt32(0);
                    genreItem.Name = DatabaseHelper.GetDbString(reader, 1);
                    genreList.Add(genreItem);
                    // Recording the ID here is what lets GetGenreName pick a genre from this
                    // style.
                    _genreList.Add(genreItem.ID);
                }
            }
            return genreList;
        }

        public string GetGenreName()
        {
            var rnd = new Random();
            // Next(n) returns 0 to n-1; with IDs [4, 9, 12], an index of 1 picks genre 9.
            var index = rnd.Next(_genreList.Count);
            // With an empty list Next(0) returns 0, so the lookup asks for genre_id 0.
            var genreID = _genreList.Count > 0 ? _genreList[index] : index;
            var sql = string.Format(SQL_GET_GENRE_NAME_BY_ID, genreID);
            return GeneralHelper.GetStringFromDatabase(_conn, sql);
        }

        public string GetMIBGenreStyleDocument(int styleID, int userID)
        {
            int categoryID = -1;
            var categoryName = GetCategoryByStyle(styleID, out categoryID);
            // Must run before GetGenreName below, otherwise the spotlight pick has no IDs to
            // choose from.
            var genres = GetGenresInStyle(styleID);
            // Shares this reader's cloned connection rather than cloning again.
            var dataReader = new GenreCategoryDataReader(_conn);
            var styleName = dataReader.GetCategoryName(styleID);

            var profile = dataReader.GetGenreStyleDefintion(styleID);

            // ----- TOP ALBUMS IN STYLE
            var topAlbums = dataReader.GetAlbumHighlights(styleID, userID, false);
            // ----- END TOP ALBUMS IN STYLE

            // ----- ALBUM SPOTLIGHT
            _spotlightGenre = GetGenreName();
            // We'll do the spotlight as a genre for now.
            var spotlightAlbums = dataReader.GetAlbumsInSpotlight(userID, _spotlightGenre);
            // ----- END ALBUM SPOTLIGHT

            var page = new BSMIBGenreStylePage();
            // Every collected value reaches the template through this Session dictionary under
            // fixed keys.
            page.Session = new Dictionary<string, object>() { { "CategoryID", categoryID }, { "CategoryName", categoryName }, { "StyleID", styleID }, { "StyleName", styleName }, { "AlbumHighlights", topAlbums }, { "AlbumSpotlights", spotlightAlbums }, { "SpotlightGenre", _spotlightGenre }, { "GenreList", genres }, { "Profile", profile } };

            // Initialize is called before TransformText renders the page to a string.
            page.Initialize();
            return page.TransformText();
        }
    }
}
