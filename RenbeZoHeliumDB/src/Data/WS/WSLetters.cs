/*
 * Builds the alphabetical index keys for browsing a music library. For artists, album artists,
 * albums, genres, publishers, and a user's favourite artists, albums and tracks, it runs a query
 * that returns first characters and folds them into upper-case ASCII letters plus two catch-all
 * keys, "0-9" and "@". Each query comes in a Left form and a SubString(…, 1, 1) form, picked by
 * whether the connection's dbtype is SqlServerCompact. Artist, album, album-artist and favourite
 * queries also come in a sort-order variant and a plain-name variant. GetPublisherItems maps
 * publisher names back to those keys through GetLetter, and two more methods list a user's rating
 * levels and the release years present. Every query method takes a connection from the stored
 * Connection and disposes it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data.WS {
    /// <summary>
    /// Holds only the cloned Connection besides its constants, so every call reads the database
    /// afresh and nothing is cached between calls.
    /// </summary>
    public class WSLetters {
        //Artists
        private const string SQL_ARTISTLETTER_SO = "SELECT Left(tblArtists.ArtistSortOrder, 1) " +
                                              "FROM ((tblArtists LEFT JOIN tblCountries ON tblArtists.Country_ID = tblCountries.Country_ID) " +
                                              "INNER JOIN tblArtist_x_Detail ON tblArtists.Artist_ID = tblArtist_x_Detail.Artist_ID) " +
                                              "INNER JOIN tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID " +
                                              " WHERE TotalItems > 0 " +
                                              "GROUP BY Left(tblArtists.ArtistSortOrder, 1) " +
                                              "ORDER BY Left(tblArtists.ArtistSortOrder, 1) ";
        //Albums
        private const string SQL_ALBUMLETTER_SO = "SELECT Left(tblAlbums.AlbumSortOrder, 1) FROM tblAlbums " +
                                       "INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID WHERE TotalItems > 0 " +
                                       "GROUP BY Left(tblAlbums.AlbumSortOrder, 1) " +
                                       "ORDER BY Left(tblAlbums.AlbumSortOrder, 1)";
        //Artists
        private const string SQL_ARTISTLETTER = "SELECT Left(ArtistName, 1) " +
                                              "FROM ((tblArtists LEFT JOIN tblCountries ON tblArtists.Country_ID = tblCountries.Country_ID) " +
                                              "INNER JOIN tblArtist_x_Detail ON tblArtists.Artist_ID = tblArtist_x_Detail.Artist_ID) " +
                                              "INNER JOIN tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID " +
                                              " WHERE TotalItems > 0 " +
                                              "GROUP BY Left(ArtistName, 1) " +
                                              "ORDER BY Left(ArtistName, 1) ";
        //Albums
        private const string SQL_ALBUMLETTER = "SELECT Left(AlbumName, 1) FROM tblAlbums " +
                                       "INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID WHERE TotalItems > 0 " +
                                       "GROUP BY Left(AlbumName, 1) " +
                                       "ORDER BY Left(AlbumName, 1)";

        //Favourites
        //SQL
        private const string SQL_ARTISTLETTER_FAV_SO = "SELECT DISTINCT Left(tblArtists.ArtistSortorder, 1) FROM tblArtists INNER JOIN " +
                                                       "tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID " +
                                                       "WHERE (tblArtistRating.isfavourite = 1) AND (tblArtistRating.User_ID = {0}) " +
                                                       "ORDER BY Left(tblArtists.ArtistSortOrder, 1) ";

        /// <summary>
        /// Like the artist query above, the favourite queries use DISTINCT rather than GROUP BY and
        /// join the per-user rating table. They keep {0} as a placeholder, which GenericGetLetters
        /// fills with the user id through string.Format. Only rows with isfavourite = 1 count.
        /// </summary>
        private const string SQL_ALBUMLETTER_FAV_SO = "SELECT DISTINCT Left(tblAlbums.AlbumSortorder, 1) FROM tblAlbums INNER JOIN " +
                                                      "tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID " +
                                                      "WHERE (tblAlbumRating.isfavourite = 1) AND (tblAlbumRating.User_ID = {0}) " +
                                                      "ORDER BY Left(tblAlbums.AlbumSortorder, 1) ";

        /// <summary>
        /// Track favourites read tblDetail joined to tblRating on Detail_ID and index the
        /// TitleSortorder column.
        /// </summary>
        private const string SQL_TRACKLETTER_FAV_SO = "SELECT DISTINCT Left(tblDetail.TitleSortorder, 1) FROM tblDetail INNER JOIN " +
                                                      "tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID " +
                                                      "WHERE (tblRating.isfavourite = 1) AND (tblRating.User_ID = {0}) " +
                                                      "ORDER BY Left(tblDetail.TitleSortOrder, 1) ";

        /// <summary>
        /// The plain-name favourite queries repeat the three above on ArtistName, AlbumName and
        /// Title instead of the sort-order columns. GenericGetLetters picks them when useSortOrder
        /// is false.
        /// </summary>
        private const string SQL_ARTISTLETTER_FAV = "SELECT DISTINCT Left(tblArtists.ArtistName, 1) FROM tblArtists INNER JOIN " +
                                                    "tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID " +
                                                    "WHERE (tblArtistRating.isfavourite = 1) AND (tblArtistRating.User_ID = {0}) " +
                                                    "ORDER BY Left(tblArtists.ArtistName, 1) ";
        private const string SQL_ALBUMLETTER_FAV = "SELECT DISTINCT Left(tblAlbums.AlbumName, 1) FROM tblAlbums INNER JOIN " +
                                                   "tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID " +
                                                   "WHERE (tblAlbumRating.isfavourite = 1) AND (tblAlbumRating.User_ID = {0}) " +
                                                   "ORDER BY Left(tblAlbums.AlbumName, 1) ";
        private const string SQL_TRACKLETTER_FAV = "SELECT DISTINCT Left(tblDetail.Title, 1) FROM tblDetail INNER JOIN " +
                                                   "tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID " +
                                                   "WHERE (tblRating.isfavourite = 1) AND (tblRating.User_ID = {0}) " +
                                                   "ORDER BY Left(tblDetail.Title, 1) ";

        //SQL Compact
        private const string SQL_ARTISTLETTER_FAV_SO_COMPACT = "SELECT DISTINCT SubString(tblArtists.ArtistSortorder, 1, 1) FROM tblArtists INNER JOIN " +
                                               "tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID " +
                                               "WHERE (tblArtistRating.isfavourite = 1) AND (tblArtistRating.User_ID = {0}) " +
                                               "ORDER BY SubString(tblArtists.ArtistSortOrder, 1, 1) ";

        /// <summary>
        /// The _COMPACT favourite queries repeat the ones above with SubString(column, 1, 1) in
        /// place of Left(column, 1). GenericGetLetters uses them whenever _conn.dbtype is
        /// SqlServerCompact.
        /// </summary>
        private const string SQL_ALBUMLETTER_FAV_SO_COMPACT = "SELECT DISTINCT SubString(tblAlbums.AlbumSortorder, 1, 1) FROM tblAlbums INNER JOIN " +
                                              "tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID " +
                                              "WHERE (tblAlbumRating.isfavourite = 1) AND (tblAlbumRating.User_ID = {0}) " +
                                              "ORDER BY SubString(tblAlbums.AlbumSortorder, 1, 1) ";

        private const string SQL_TRACKLETTER_FAV_SO_COMPACT = "SELECT DISTINCT SubString(tblDetail.TitleSortorder, 1, 1) FROM tblDetail INNER JOIN " +
                                              "tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID " +
                                              "WHERE (tblRating.isfavourite = 1) AND (tblRating.User_ID = {0}) " +
                                              "ORDER BY SubString(tblDetail.TitleSortOrder, 1, 1) ";

        private const string SQL_ARTISTLETTER_FAV_COMPACT = "SELECT DISTINCT SubString(tblArtists.ArtistName, 1, 1) FROM tblArtists INNER JOIN " +
                                            "tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID " +
                                            "WHERE (tblArtistRating.isfavourite = 1) AND (tblArtistRating.User_ID = {0}) " +
                                            "ORDER BY SubString(tblArtists.ArtistName, 1, 1) ";
        private const string SQL_ALBUMLETTER_FAV_COMPACT = "SELECT DISTINCT SubString(tblAlbums.AlbumName, 1, 1) FROM tblAlbums INNER JOIN " +
                                           "tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID " +
                                           "WHERE (tblAlbumRating.isfavourite = 1) AND (tblAlbumRating.User_ID = {0}) " +
                                           "ORDER BY SubString(tblAlbums.AlbumName, 1, 1) ";
        private const string SQL_TRACKLETTER_FAV_COMPACT = "SELECT DISTINCT SubString(tblDetail.Title, 1, 1) FROM tblDetail INNER JOIN " +
                                           "tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID " +
                                           "WHERE (tblRating.isfavourite = 1) AND (tblRating.User_ID = {0}) " +
                                           "ORDER BY SubString(tblDetail.Title, 1, 1) ";
        //Genres
        private const string SQL_GENRELETTER = "SELECT DISTINCT LEFT(tblGenres.GenreName, 1) AS gl " +
                                                 "FROM tblGenre_x_Detail " +
                                                 "INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID " +
                                                 "INNER JOIN tblDetail ON tblGenre_x_Detail.Detail_ID = tblDetail.Detail_ID " +
                                                 "WHERE (tblDetail.Parent_Detail_ID IS NULL) and (tblGenres.GenreName <> '') " +
                                                 "ORDER BY gl";

        //SQL Compact

        //Artists
        private const string SQL_ARTISTLETTER_COMPACT = "SELECT SubString(ArtistName, 1, 1) " +
                                              "FROM ((tblArtists LEFT JOIN tblCountries ON tblArtists.Country_ID = tblCountries.Country_ID) " +
                                              "INNER JOIN tblArtist_x_Detail ON tblArtists.Artist_ID = tblArtist_x_Detail.Artist_ID) " +
                                              "INNER JOIN tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID " +
                                              " WHERE TotalItems > 0 GROUP BY SubString(ArtistName, 1, 1) " +
                                              "ORDER BY SubString(ArtistName, 1, 1) ";

        //Albums
        private const string SQL_ALBUMLETTER_COMPACT = "SELECT SubString(AlbumName, 1, 1) FROM tblAlbums " +
                                       "INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID WHERE TotalItems > 0 " +
                                       "GROUP BY SubString(AlbumName, 1, 1) " +
                                       "ORDER BY SubString(AlbumName, 1, 1)";

        //Artists
        private const string SQL_ARTISTLETTER_COMPACT_SO = "SELECT SubString(tblArtists.ArtistSortOrder, 1, 1) " +
                                              "FROM ((tblArtists LEFT JOIN tblCountries ON tblArtists.Country_ID = tblCountries.Country_ID) " +
                                              "INNER JOIN tblArtist_x_Detail ON tblArtists.Artist_ID = tblArtist_x_Detail.Artist_ID) " +
                                              "INNER JOIN tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID " +
                                              " WHERE TotalItems > 0 GROUP BY SubString(tblArtists.ArtistSortOrder, 1, 1) " +
                                              "ORDER BY SubString(tblArtists.ArtistSortOrder, 1, 1) ";

        //Albums
        private const string SQL_ALBUMLETTER_COMPACT_SO = "SELECT SubString(tblAlbums.AlbumSortOrder, 1, 1) FROM tblAlbums " +
                                       "INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID WHERE TotalItems > 0 " +
                                       "GROUP BY SubString(tblAlbums.AlbumSortOrder, 1, 1) " +
                                       "ORDER BY SubString(tblAlbums.AlbumSortOrder, 1, 1)";

        /// <summary>
        /// Genre letters come from genres linked to top-level detail rows (Parent_Detail_ID IS
        /// NULL), and empty genre names are skipped. GenericGetLetters uses this pair for both
        /// values of useSortOrder, so genres have no sort-order variant.
        /// </summary>
        private const string SQL_GENRELETTER_COMPACT = "SELECT DISTINCT SubString(tblGenres.GenreName, 1, 1) AS gl " +
                                                       "FROM tblGenre_x_Detail " +
                                                       "INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID " +
                                                       "INNER JOIN tblDetail ON tblGenre_x_Detail.Detail_ID = tblDetail.Detail_ID " +
                                                       "WHERE (tblDetail.Parent_Detail_ID IS NULL) and (tblGenres.GenreName <> '') " +
                                                       "ORDER BY gl";

        //Ratings
        private const string SQL_RATINGLETTER_UID = "SELECT DISTINCT Rating FROM tblRating WHERE User_ID={0} ORDER BY Rating DESC";
        //Years
        private const string SQL_YEARLETTER = "SELECT DISTINCT ReleaseYear FROM tblAlbums WHERE ReleaseYear > 0 ORDER BY ReleaseYear DESC";
        //Publishers
        private const string SQL_PUBLISHERLETTER = "SELECT DISTINCT Left(tbl1.LabelName, 1), tbl1.CountryName, tbl1.Label_ID " +
                                                   "FROM ( " +
                                                   "SELECT tblDetail.publisher AS LabelName, tblCountries.CountryName, tblLabels.Label_ID " +
                                                   "FROM tblCountries RIGHT JOIN " +
                                                   "(tblDetail LEFT JOIN tblLabels ON tblDetail.publisher = tblLabels.LabelName) ON tblCountries.Country_ID = tblLabels.Country_ID " +
                                                   " WHERE (((tblDetail.publisher)<>'')) " +
                                                   " ) AS tbl1 " +
                                                   "GROUP BY  tbl1.LabelName, tbl1.CountryName, tbl1.Label_ID " +
                                                   " ORDER BY Left(tbl1.LabelName, 1); ";

        /// <summary>
        /// The publisher queries return three columns, but GenericGetLetters reads only column 0,
        /// the first character. Because DISTINCT runs over letter, country and label id together,
        /// one letter can arrive on several rows; the duplicate check in GenericGetLetters absorbs
        /// this.
        /// </summary>
        private const string SQL_PUBLISHERLETTER_COMPACT = "SELECT DISTINCT SubString(tbl1.LabelName, 1, 1), tbl1.CountryName, tbl1.Label_ID " +
                                                   "FROM ( " +
                                                   "SELECT tblDetail.publisher AS LabelName, tblCountries.CountryName, tblLabels.Label_ID " +
                                                   "FROM tblCountries RIGHT JOIN " +
                                                   "(tblDetail LEFT JOIN tblLabels ON tblDetail.publisher = tblLabels.LabelName) ON tblCountries.Country_ID = tblLabels.Country_ID " +
                                                   " WHERE (((tblDetail.publisher)<>'')) " +
                                                   " ) AS tbl1 " +
                                                   "GROUP BY  tbl1.LabelName, tbl1.CountryName, tbl1.Label_ID " +
                                                   " ORDER BY SubString(tbl1.LabelName, 1, 1); ";
        /// <summary>
        /// The names the publisher letters are taken from, so every letter has its items.
        /// </summary>
        private const string SQL_PUBLISHERITEMS = "SELECT DISTINCT tblDetail.publisher FROM tblDetail WHERE (tblDetail.publisher <> '') ORDER BY tblDetail.publisher";
        //Album Artists
        private const string SQL_ALBARTISTLETTER_COMPACT_SO = "SELECT SubString(tblAlbums.ArtistSortOrder, 1, 1) FROM tblAlbums " +
                                       "INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID WHERE TotalItems > 0 " +
                                       "GROUP BY SubString(tblAlbums.ArtistSortOrder, 1, 1) " +
                                       "ORDER BY SubString(tblAlbums.ArtistSortOrder, 1, 1)";

        /// <summary>
        /// Album-artist letters come from the ArtistSortOrder or AlbumArtist columns of tblAlbums,
        /// not from tblArtists. Like the album queries, they keep only rows where TotalItems &gt;
        /// 0.
        /// </summary>
        private const string SQL_ALBARTISTLETTER_SO = "SELECT Left(tblAlbums.ArtistSortOrder, 1) FROM tblAlbums " +
                                       "INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID WHERE TotalItems > 0 " +
                                       "GROUP BY Left(tblAlbums.ArtistSortOrder, 1) " +
                                       "ORDER BY Left(tblAlbums.ArtistSortOrder, 1)";

        private const string SQL_ALBARTISTLETTER_COMPACT = "SELECT SubString(tblAlbums.AlbumArtist, 1, 1) FROM tblAlbums " +
                                       "INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID WHERE TotalItems > 0 " +
                                       "GROUP BY SubString(tblAlbums.AlbumArtist, 1, 1) " +
                                       "ORDER BY SubString(tblAlbums.AlbumArtist, 1, 1)";

        private const string SQL_ALBARTISTLETTER = "SELECT Left(tblAlbums.AlbumArtist, 1) FROM tblAlbums " +
                                       "INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID WHERE TotalItems > 0 " +
                                       "GROUP BY Left(tblAlbums.AlbumArtist, 1) " +
                                       "ORDER BY Left(tblAlbums.AlbumArtist, 1)";

        /// <summary>
        /// Set once by the constructor. Every method builds its Command from it and calls
        /// GetActiveConnection on it for a DbConnection that the method then disposes.
        /// </summary>
        private Connection _conn;

        public WSLetters(Connection conn) {
            // Stores conn.Clone() rather than conn itself. Because of the as cast, _conn is null
            // if Clone returns something that is not a Connection, and a null conn throws here.
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// True when the upper-cased first character is 'A' through 'Z' (codes 65 to 90). So "q"
        /// passes, but an accented letter such as "é" does not and lands in the "@" key. inp must
        /// be non-empty; GenericGetLetters only calls it with one character.
        /// </summary>
        private bool isAlpha(string inp) {
            inp = inp.ToUpper();
            char c = inp[0];
            int i = Convert.ToInt32(c);            
            if (i >= 65 && i <= 90) { return true; }
            return false;            
        }
        /// <summary>
        /// True for '0' through '9' (codes 48 to 57), with no case change needed. Like isAlpha, it
        /// reads inp[0] and needs a non-empty string.
        /// </summary>
        private bool isNumeric(string inp) {
            char c = inp[0];
            int i = Convert.ToInt32(c);
            if (i >= 48 && i <= 57) { return true; }
            return false;
        }

        /// <summary>
        /// Chooses the query in GenericGetLetters. Ratings and years are not here; they have their
        /// own methods because their values are not first characters.
        /// </summary>
        private enum LetterType { ArtistLetters, AlbumLetters, GenreLetters, FavArtistLetters, FavAlbumLetters, FavTrackLetters, PublisherLetters, AlbumArtistLetters };

        /// <summary>
        /// Picks the SQL for letterType from useSortOrder and the database type, then reduces
        /// column 0 of each row to an upper-cased first character. Letters A to Z are kept once
        /// each, in the order the rows arrive. Any digit sets has09 and any other character sets
        /// hasSpecial; these become "0-9" and "@", appended after all letters. Example: rows "b",
        /// "B", " 7x" and "#" give ["B", "0-9", "@"]. userId matters only for the favourite types.
        /// </summary>
        private List<string> GenericGetLetters(LetterType letterType, bool useSortOrder, int userId) {
            // Both flags are only ever set to true, so a single digit row or symbol row anywhere
            // in the result is enough to add its key.
            bool has09 = false,
                hasSpecial = false;

            List<string> letters = new List<string>();

            Command c = new Command(_conn);

            // The connection is disposed in the finally block, including when ExecuteReader or a
            // Read call throws.
            DbConnection conn = _conn.GetActiveConnection();

            try {
                string sql = string.Empty;

                // Sort-order queries index the sort-order columns instead of the displayed name.
                // So a row whose sort-order column holds "Example, The" files under E even if its
                // name starts with T.
                if (useSortOrder) {
                    switch (letterType) {
                        case LetterType.AlbumArtistLetters:
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? SQL_ALBARTISTLETTER_COMPACT_SO : SQL_ALBARTISTLETTER_SO;
                            break;
                        case LetterType.ArtistLetters:
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? SQL_ARTISTLETTER_COMPACT_SO : SQL_ARTISTLETTER_SO;
                            break;
                        case LetterType.AlbumLetters:
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? SQL_ALBUMLETTER_COMPACT_SO : SQL_ALBUMLETTER_SO;
                            break;
                        case LetterType.GenreLetters:
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? SQL_GENRELETTER_COMPACT : SQL_GENRELETTER;
                            break;
                        case LetterType.FavArtistLetters:
                            // string.Format puts userId into the {0} of the favourite query. The
                            // non-favourite queries have no placeholder and are used as they are.
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? string.Format(SQL_ARTISTLETTER_FAV_SO_COMPACT, userId) : string.Format(SQL_ARTISTLETTER_FAV_SO, userId);
                            break;
                        case LetterType.FavAlbumLetters:
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? string.Format(SQL_ALBUMLETTER_FAV_SO_COMPACT, userId) : string.Format(SQL_ALBUMLETTER_FAV_SO, userId);
                            break;
                        case LetterType.FavTrackLetters:
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? string.Format(SQL_TRACKLETTER_FAV_SO_COMPACT, userId) : string.Format(SQL_TRACKLETTER_FAV_SO, userId);
                            break;
                    }
                } else {
                    switch (letterType) {
                        case LetterType.AlbumArtistLetters:
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? SQL_ALBARTISTLETTER_COMPACT : SQL_ALBARTISTLETTER;
                            break;
                        case LetterType.ArtistLetters:
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? SQL_ARTISTLETTER_COMPACT : SQL_ARTISTLETTER;
                            break;
                        case LetterType.AlbumLetters:
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? SQL_ALBUMLETTER_COMPACT : SQL_ALBUMLETTER;
                            break;
                        case LetterType.GenreLetters:
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? SQL_GENRELETTER_COMPACT : SQL_GENRELETTER;
                            break;
                        case LetterType.FavArtistLetters:
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? string.Format(SQL_ARTISTLETTER_FAV_COMPACT, userId) : string.Format(SQL_ARTISTLETTER_FAV, userId);
                            break;
                        case LetterType.FavAlbumLetters:
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? string.Format(SQL_ALBUMLETTER_FAV_COMPACT, userId) : string.Format(SQL_ALBUMLETTER_FAV, userId);
                            break;
                        case LetterType.FavTrackLetters:
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? string.Format(SQL_TRACKLETTER_FAV_COMPACT, userId) : string.Format(SQL_TRACKLETTER_FAV, userId);
                            break;
                        case LetterType.PublisherLetters:
                            // string.Format with no arguments returns the publisher query text
                            // unchanged.
                            sql = (_conn.dbtype == DatabaseType.SqlServerCompact) ? string.Format(SQL_PUBLISHERLETTER_COMPACT) : string.Format(SQL_PUBLISHERLETTER);
                            break;
                    }
                }


                // Only column 0 of each row is read.
                DbDataReader reader = c.ExecuteReader(sql, conn);

                while (reader.Read()) {
                    string letter = string.Empty;

                    // A NULL leaves letter empty, so the row is skipped further down.
                    if (!reader.IsDBNull(0)) {
                        // Trim runs before the first character is taken, so leading spaces are
                        // skipped: " abc" yields "A". A value of only spaces becomes empty and is
                        // skipped.
                        letter = reader.GetString(0).Trim();

                        if (letter != string.Empty) {
                            // After Trim this keeps exactly one character, whatever length the
                            // query returned.
                            letter = letter.Substring(0, 1);
                            letter = letter.ToUpper();
                        }
                    }

                    if (letter != string.Empty) {
                        if (isAlpha(letter)) {
                            // IndexOf keeps each letter once; "a" and "A" both arrive here as "A".
                            if (letters.IndexOf(letter) == -1) {
                                letters.Add(letter);
                            }
                        } else {
                            // Once has09 is true, a later non-digit row cannot reset it.
                            if (!has09) {
                                has09 = isNumeric(letter);
                            }
                            // Any character that is neither A to Z nor a digit counts as special.
                            if (!isNumeric(letter) && !hasSpecial) {
                                hasSpecial = true;
                            }
                        }
                    }
                }

                // The keys go after the letters, "0-9" before "@", whatever order the database
                // returned.
                if (has09) {
                    letters.Add("0-9");
                }
                if (hasSpecial) {
                    letters.Add("@");
                }
            } finally {
                conn.Dispose();
            }

            // An empty result, or rows that are all NULL or blank, return an empty list rather
            // than null.
            return letters;
        }

        /// <summary>
        /// userId 0 is passed for catalogue types, whose queries have no user placeholder.
        /// </summary>
        public List<string> GetArtistLetters(bool useSortOrder) {
            return GenericGetLetters(LetterType.ArtistLetters, useSortOrder, 0);
        }

        public List<string> GetAlbumArtistLetters(bool useSortOrder) {
            return GenericGetLetters(LetterType.AlbumArtistLetters, useSortOrder, 0);
        }

        public List<string> GetAlbumLetters(bool useSortOrder) {
            return GenericGetLetters(LetterType.AlbumLetters, useSortOrder, 0);
        }

        /// <summary>
        /// userId selects the tblArtistRating rows of that user.
        /// </summary>
        public List<string> GetFavArtistLetters(bool useSortOrder, int userId) {
            return GenericGetLetters(LetterType.FavArtistLetters, useSortOrder, userId);
        }

        public List<string> GetFavAlbumLetters(bool useSortOrder, int userId) {
            return GenericGetLetters(LetterType.FavAlbumLetters, useSortOrder, userId);
        }

        public List<string> GetFavTrackLetters(bool useSortOrder, int userId) {
            return GenericGetLetters(LetterType.FavTrackLetters, useSortOrder, userId);
        }

        /// <summary>
        /// Genres have a single query per database type, so useSortOrder is fixed to false.
        /// </summary>
        public List<string> GetGenreLetters() {
            return GenericGetLetters(LetterType.GenreLetters, false, 0);
        }

        public List<string> GetPublisherLetters(bool useSortOrder) {
            return GenericGetLetters(LetterType.PublisherLetters, false, 0);
        }

        /// <summary>
        /// Returns the publisher names whose index key, as GetPublisherLetters gives it, is letter:
        /// "B" lists "Blue Note", "0-9" the names starting with a digit and "@" the rest. An
        /// unknown letter gives an empty list.
        /// </summary>
        public List<string> GetPublisherItems(string letter) {
            List<string> items = new List<string>();

            Command c = new Command(_conn);

            DbConnection conn = _conn.GetActiveConnection();

            try {
                // Every distinct non-empty publisher is read and then filtered in C# with
                // GetLetter, so matching follows that method's rule rather than SQL. The work
                // grows with the total number of publishers, not with one letter's share.
                DbDataReader reader = c.ExecuteReader(SQL_PUBLISHERITEMS, conn);

                while (reader.Read()) {
                    string name = reader.GetDbString(0);

                    // OrdinalIgnoreCase lets a caller pass "b" for the key "B". GetLetter never
                    // returns null, so a null letter matches nothing, while an empty letter
                    // matches names whose first character is blank.
                    if (string.Equals(GetLetter(name), letter, StringComparison.OrdinalIgnoreCase)) {
                        items.Add(name);
                    }
                }
            } finally {
                conn.Dispose();
            }
            return items;
        }

        /// <summary>
        /// The index key of a name, by the same rule GenericGetLetters applies to the first
        /// character: an ASCII letter upper-cased, "0-9" for a digit, "@" for anything else, and
        /// an empty string when the first character is blank or the name is empty.
        /// </summary>
        internal static string GetLetter(string name) {
            // A null or empty name returns an empty key instead of reaching Substring.
            if (string.IsNullOrEmpty(name)) {
                return string.Empty;
            }
            string letter = name.Substring(0, 1).Trim().ToUpper();
            if (letter == string.Empty) {
                return string.Empty;
            }
            // Worked cases: "7 Records" gives code 55 and so "0-9"; "#1" gives code 35 and so "@";
            // "jazz" is upper-cased to "J", code 74, and returned as "J".
            int i = Convert.ToInt32(letter[0]);
            // isAlpha and isNumeric are instance methods and cannot be called from this static
            // method, so the same ranges are checked inline.
            if (i >= 65 && i <= 90) {
                return letter;
            }
            if (i >= 48 && i <= 57) {
                return "0-9";
            }
            return "@";
        }

        /// <summary>
        /// Lists the distinct raw Rating values the user has in tblRating, highest first. Each
        /// value is passed through RatingHelper.GetClosestRating and returned as a decimal string.
        /// </summary>
        public List<string> GetRatingValues(int userId) {
            List<string> levels = new List<string>();

            Command c = new Command(_conn);

            DbConnection conn = _conn.GetActiveConnection();

            try {

                string sql = string.Format(SQL_RATINGLETTER_UID, userId);

                DbDataReader reader = c.ExecuteReader(sql, conn);

                while (reader.Read()) {

                    // The column is read as a byte, so the cast back to byte on the next line
                    // loses nothing.
                    int rating = reader.GetDbByte(0);

                    rating = RatingHelper.GetClosestRating((byte)rating);

                    levels.Add(rating.ToString());
                }
            } finally {
                conn.Dispose();
            }
            return levels;
        }

        /// <summary>
        /// Returns each distinct ReleaseYear above 0 in tblAlbums as a string, newest first; years
        /// of 0 or less are excluded by the query.
        /// </summary>
        public List<string> GetYears(int userId) {
            List<string> years = new List<string>();

            Command c = new Command(_conn);

            DbConnection conn = _conn.GetActiveConnection();

            try {

                string sql = string.Format(SQL_YEARLETTER, userId);

                DbDataReader reader = c.ExecuteReader(sql, conn);

                while (reader.Read()) {

                    // ReleaseYear is read with GetDbInt, so it becomes a plain decimal string such
                    // as "1999".
                    int year = reader.GetDbInt(0);

                    years.Add(year.ToString());
                }
            } finally {
                conn.Dispose();
            }

            return years;
        }
    }
}
