/*
 * Turns a search request into a SQL WHERE-clause fragment over tblDetail. GetSearchTypeByName maps
 * a text name to a SearchType. GetSQLQuery takes that type and the search text, wraps the text
 * through FixLike, quotes it with DatabaseHelper.QuotedString and formats it into a one-column or
 * all-columns LIKE template. It then maps the * and ? wildcards to their SQL forms. The class is
 * static and holds no state, so its methods can be called in any order.
 */
using System;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data.WS
{
    public static class SearchSQLManager
    {
        public enum SearchType
        {
            stUndefined,
            stAll,
            stAlbum,
            stArtist,
            stTitle,
            stGenre,
            stPath,
            stRecYear,
            stRelYear,
            stPublisher,
            stSimilar

        }

        /// <summary>
        /// Template for stAll. The single {0} placeholder repeats in every OR term, so one quoted
        /// argument is matched against eleven tblDetail columns, including both year columns
        /// compared as text.
        /// </summary>
        private const string DBQ_SIMPLE_SEARCH_ALL_FIELDS_IPOD = "((tblDetail.artist LIKE {0}) OR (tblDetail.title LIKE {0}) OR (tblDetail.subtitle LIKE {0}) OR (tblDetail.album LIKE {0}) OR (tblDetail.remix LIKE {0}) OR (tblDetail.genre LIKE {0}) OR (tblDetail.publisher LIKE {0}) OR (tblDetail.AlbumSubtitle LIKE {0}) OR (tblDetail.AlbumArtist LIKE {0}) OR (tblDetail.relyear LIKE {0}) OR (tblDetail.recyear LIKE {0}))";

        /// <summary>
        /// {0} takes a qualified column name and {1} either an already quoted pattern or a bare
        /// number, giving for example ((tblDetail.Album LIKE &lt;quoted arg&gt;)).
        /// </summary>
        private const string DB_FIELD = "(({0} LIKE {1}))";

        /// <summary>
        /// Gets the type of the search by name.
        /// </summary>
        /// <param name="name">The name.</param>
        public static SearchType GetSearchTypeByName(string name)
        {
            // Lower-casing makes the match case-insensitive, so "Artist" and "ARTIST" both give
            // stArtist. A null name throws NullReferenceException here.
            name = name.ToLower();

            switch (name)
            {
                case "all":
                    return SearchType.stAll;
                case "album":
                    return SearchType.stAlbum;
                case "artist":
                    return SearchType.stArtist;
                case "title":
                    return SearchType.stTitle;
                case "genre":
                    return SearchType.stGenre;
                case "path":
                    return SearchType.stPath;
                case "recyear":
                    return SearchType.stRecYear;
                case "relyear":
                    return SearchType.stRelYear;
                case "publisher":
                    return SearchType.stPublisher;
                case "similar":
                    return SearchType.stSimilar;
                // Any unrecognised name, including "undefined", falls back to a search over all
                // fields, so this method never returns stUndefined.
                default:
                    return SearchType.stAll;
            }
        }

        /// <summary>
        /// Fixes the like.
        /// </summary>
        /// <param name="arg">The arg.</param>
        /// <param name="exact">if set to <c>true</c> [exact].</param>
        public static string FixLike(string arg, bool exact)
        {
            // With exact set, the text is used as given, so LIKE must match the whole value unless
            // the text itself holds wildcards. Otherwise "rock" becomes "%rock%" and matches
            // anywhere in the column.
            if (exact)
                return arg;
            return "%" + arg + "%";
        }

        /// <summary>
        /// Gets the SQL query.
        /// </summary>
        /// <param name="searchType">Type of the search.</param>
        /// <param name="arg">The arg.</param>
        /// <param name="exact">if set to <c>true</c> [exact].</param>
        public static string GetSQLQuery(SearchType searchType, string arg, bool exact, DatabaseType dbType)
        {
            var query = string.Empty;
            int intArg;

            // Parsing happens before FixLike adds % signs, which would make "1999" unparsable. A
            // non-numeric arg leaves intArg at 0, so a year search for "abc" becomes
            // ((tblDetail.RecYear LIKE 0)).
            int.TryParse(arg, out intArg);
            arg = FixLike(arg, exact);

            // stUndefined and stSimilar have no case here, so for them query stays an empty
            // string.
            switch (searchType)
            {
                case SearchType.stAlbum:
                    query = string.Format(DB_FIELD, "tblDetail.Album", DatabaseHelper.QuotedString(arg, true));
                    break;
                case SearchType.stAll:
                    query = string.Format(DBQ_SIMPLE_SEARCH_ALL_FIELDS_IPOD, DatabaseHelper.QuotedString(arg, true));
                    break;
                case SearchType.stArtist:
                    query = string.Format(DB_FIELD, "tblDetail.Artist", DatabaseHelper.QuotedString(arg, true));
                    break;
                case SearchType.stGenre:
                    query = string.Format(DB_FIELD, "tblDetail.Genre", DatabaseHelper.QuotedString(arg, true));
                    break;
                case SearchType.stPath:
                    query = string.Format(DB_FIELD, "tblDetail.Path", DatabaseHelper.QuotedString(arg, true));
                    break;
                case SearchType.stPublisher:
                    query = string.Format(DB_FIELD, "tblDetail.Publisher", DatabaseHelper.QuotedString(arg, true));
                    break;
                // Year searches use the parsed number rather than the wrapped text, so the exact
                // flag has no effect on them: "1999" yields ((tblDetail.RecYear LIKE 1999)).
                case SearchType.stRecYear:
                    query = string.Format(DB_FIELD, "tblDetail.RecYear", intArg);
                    break;
                case SearchType.stRelYear:
                    query = string.Format(DB_FIELD, "tblDetail.RelYear", intArg);
                    break;
                case SearchType.stTitle:
                    query = string.Format(DB_FIELD, "tblDetail.Title", DatabaseHelper.QuotedString(arg, true));
                    break;
            }

            // These replacements run on the whole formatted query and turn user wildcards into SQL
            // ones. For example, arg "Beat*" with exact false becomes %Beat*% and then %Beat%%.
            // The templates and column names contain neither character.
            query = query.Replace("*", "%");
            query = query.Replace("?", "_");
            // dbType is used only here, and the result of this call is what the method returns.
            query = DatabaseHelper.FixBracketsForAccess(query, dbType);

            return query;
        }

    }
}
