/*
 * Builds SQL text for track listings by filling the numbered placeholders of shared SELECT and
 * JOIN templates with a user ID and a WHERE fragment or other values. Every public method follows
 * the same path: compose the fragment, pick a template, run it through a Command on a connection
 * from the cloned Connection, and wrap each row in a WSTrackListItem. All templates start with the
 * SQL_BASE column list, so every row has the same leading columns; the playlist query adds
 * Order_ID after them. Queries keep only the artist link with OrderNumber 1, filter ratings to the
 * given user, and most exclude details that have a parent.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data.WS
{
    public class WSTrackListDataReader
    {

        /// <summary>
        /// The trailing space lets a FROM clause be appended directly. The suggestion template
        /// reuses this list with SELECT DISTINCT replaced by a format slot, so changing the columns
        /// affects every query here.
        /// </summary>
        private const string SQL_BASE = "SELECT DISTINCT tblDetail.detail_id, tblDetail.artist, tblDetail.title, tblDetail.songlength, tblRating.rating, tblDetail.remix, tblDetail.subtitle, tblDetail.album, tblRating.isfavourite, tblDetail.filename, tblDetail.current_cd, tblDetail.current_track, tblDetail.total_tracks, tblDetail.album_id, tblArtist_x_Detail.Artist_ID, tblDetail.genre, tblDetail.mixmaster, tblDetail.RelYear  ";
        /// <summary>
        /// Joins through the genre link tables even though no genre-table column is selected. A
        /// track linked to several genres yields several joined rows, and DISTINCT in SQL_BASE
        /// collapses them back to one.
        /// </summary>
        private const string SQL_JOIN_NRM = "FROM tblArtist_x_Detail INNER JOIN tblDetail ON tblArtist_x_Detail.Detail_ID = tblDetail.Detail_ID INNER JOIN tblGenre_x_Detail ON tblDetail.Detail_ID = tblGenre_x_Detail.Detail_ID INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID ";
        /// <summary>
        /// The playlist join goes through tblEntries, which supplies the playlist membership and
        /// Order_ID, and does not use the genre tables.
        /// </summary>
        private const string SQL_JOIN_PLS = "FROM ((tblDetail INNER JOIN tblEntries ON tblDetail.Detail_ID = tblEntries.Detail_ID) INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID ";

        /// <summary>
        /// {0} takes the user ID and {1} a WHERE fragment. The fragment is joined with AND, so it
        /// must be a complete boolean expression such as "(tblRating.Rating = 3)". Rows are grouped
        /// by album, then disc and track number.
        /// </summary>
        private const string SQL_SEARCH =
            SQL_BASE + SQL_JOIN_NRM + "WHERE (tblArtist_x_Detail.OrderNumber = 1) AND (tblDetail.Parent_Detail_ID IS NULL) AND (tblRating.User_ID={0}) AND {1} ORDER BY tblDetail.Album_ID, tblDetail.Album, tblDetail.current_cd, tblDetail.current_track ";

        /// <summary>
        /// The same filter as SQL_SEARCH, but within an album the rows are ordered by
        /// AlbumSortOrder instead of album name.
        /// </summary>
        private const string SQL_SEARCH_SO = SQL_BASE + SQL_JOIN_NRM +
                                                 "WHERE (tblArtist_x_Detail.OrderNumber = 1) AND (tblDetail.Parent_Detail_ID IS NULL) AND (tblRating.User_ID={0}) AND {1} ORDER BY tblDetail.Album_ID, tblDetail.AlbumSortOrder, tblDetail.current_cd, tblDetail.current_track ";

        /// <summary>
        /// Has no ORDER BY and ends with a space, so the caller appends its own ordering clause.
        /// </summary>
        private const string SQL_SEARCH_ART = SQL_BASE + SQL_JOIN_NRM + "WHERE (tblArtist_x_Detail.OrderNumber = 1) AND (tblDetail.Parent_Detail_ID IS NULL) AND (tblRating.User_ID={0}) AND {1} ";

        private const string SQL_RATING =
            SQL_BASE + SQL_JOIN_NRM + "WHERE (tblArtist_x_Detail.OrderNumber = 1) AND (tblDetail.Parent_Detail_ID IS NULL) AND (tblRating.User_ID={0}) AND {1} ORDER BY tblDetail.Album_ID, tblDetail.Album, tblDetail.current_cd, tblDetail.current_track ";

        /// <summary>
        /// Orders favourite tracks alphabetically by title, then by artist.
        /// </summary>
        private const string SQL_RATING_FAV_TRK = SQL_BASE + SQL_JOIN_NRM + "WHERE (tblArtist_x_Detail.OrderNumber = 1) AND (tblDetail.Parent_Detail_ID IS NULL) AND (tblRating.User_ID={0}) AND {1} ORDER BY tblDetail.Title, tblDetail.Artist ";

        /// <summary>
        /// The placeholder order is reversed: {0} is the playlist ID and {1} the user ID. No parent
        /// filter is applied, so entries are returned whether or not their detail has a parent.
        /// </summary>
        private const string SQL_PLS = SQL_BASE + ", tblEntries.Order_ID " + SQL_JOIN_PLS +
                                               "WHERE (tblArtist_x_Detail.OrderNumber = 1) AND (tblEntries.Playlist_ID = {0}) AND (tblRating.User_ID = {1}) ORDER BY tblEntries.Order_ID";

        /// <summary>
        /// {0} is the parent detail ID and {1} the user ID. Only children of that detail are
        /// returned, in disc and track order.
        /// </summary>
        private const string SQL_SUBTRACKS = SQL_BASE + SQL_JOIN_NRM +
                                             "WHERE (tblArtist_x_Detail.OrderNumber = 1) AND (tblDetail.Parent_Detail_ID = {0}) AND (tblRating.User_ID={1}) ORDER BY tblDetail.current_cd, tblDetail.current_track";


        /// <summary>
        /// Built with Replace, so it is static readonly rather than const. {0} takes a row-limit
        /// prefix or an empty string, {1} the quoted genre, {2} the user ID and {3} a trailing
        /// clause. Rows need a non-empty artist and title and a rating of 0 or at least 153. No
        /// ORDER BY is given.
        /// </summary>
        private static readonly string SQL_MEGA_SUGGEST_PART2 = SQL_BASE.Replace("SELECT DISTINCT", "SELECT {0}") + "FROM (tblDetail INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID) INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID WHERE (tblArtist_x_Detail.OrderNumber = 1) AND (tblDetail.genre={1}) AND (tblDetail.parent_detail_id IS NULL) AND (tblDetail.artist <> '') AND (tblDetail.title <> '') AND ((tblRating.rating >= 153) OR (tblRating.rating = 0)) AND (tblRating.User_ID = {2}) {3}";

        private readonly Connection _conn;
        public WSTrackListDataReader(Connection conn)
        {
            // Keeps a clone of the caller's Connection rather than the instance itself. A null
            // conn throws here.
            _conn = (conn.Clone() as Connection);
        }

        /// <summary>
        /// When isAlbumID is false, SearchSQLManager builds the WHERE fragment from searchType and
        /// searchArg for the database type. When it is true, searchArg is read as an album ID. The
        /// last assignment wins: SQL_SEARCH by default, SQL_SEARCH_SO for an album ID with
        /// useSortOrder, and the artist template whenever searchType is exactly "artist",
        /// overriding either.
        /// </summary>
        public List<WSTrackListItem> GetSearchResults(string searchArg, string searchType, bool exact, int userID, bool isAlbumID, bool useSortOrder)
        {
            List<WSTrackListItem> tli = new List<WSTrackListItem>();
            string whereArg = string.Empty;

            if (!isAlbumID)
            {
                whereArg = SearchSQLManager.GetSQLQuery(SearchSQLManager.GetSearchTypeByName(searchType), searchArg, exact, _conn.dbtype);
            }
            else
            {
                int albumId;
                // A non-numeric searchArg leaves albumId at 0, so "abc" becomes
                // "(tblDetail.album_id = 0)" and no exception is raised.
                int.TryParse(searchArg, out albumId);
                whereArg = String.Format("(tblDetail.album_id = {0})", albumId);
            }

            string sqlCommand = String.Format(SQL_SEARCH, userID, whereArg);

            if (isAlbumID)
            {
                if (useSortOrder)
                {
                    sqlCommand = String.Format(SQL_SEARCH_SO, userID, whereArg);
                }
            }

            // The comparison is case-sensitive, so "Artist" keeps the earlier template. The ORDER
            // BY text is appended after the artist template's trailing space.
            if (searchType == "artist")
            {
                sqlCommand = String.Format(SQL_SEARCH_ART, userID, whereArg);

                if (useSortOrder)
                {
                    sqlCommand += "ORDER BY tblDetail.ArtistSortOrder, tblDetail.Album_ID, tblDetail.Album, tblDetail.current_cd, tblDetail.current_track";                    
                }
                else
                {
                    sqlCommand += "ORDER BY tblDetail.Artist, tblDetail.Album_ID, tblDetail.Album, tblDetail.current_cd, tblDetail.current_track";
                }
            }

            Command cmd = new Command(_conn);
            // The using block disposes the DbConnection once the loop ends, so all rows are read
            // and turned into items inside it.
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = cmd.ExecuteReader(sqlCommand, conn);

                while (reader.Read())
                {
                    WSTrackListItem tmpTLI = new WSTrackListItem(reader);
                    tli.Add(tmpTLI);
                }
            }

            return tli;
        }

        public List<WSTrackListItem> GetFavouriteTracksForUser(int userId)
        {
            List<WSTrackListItem> tli = new List<WSTrackListItem>();
            // Only rows flagged as favourite for this user are kept, ordered by title and artist.
            string whereArg = "(tblRating.isfavourite = 1)";

            string sqlCommand = String.Format(SQL_RATING_FAV_TRK, userId, whereArg);

            Command cmd = new Command(_conn);
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = cmd.ExecuteReader(sqlCommand, conn);

                while (reader.Read())
                {
                    WSTrackListItem tmpTLI = new WSTrackListItem(reader);
                    tli.Add(tmpTLI);
                }
            }

            return tli;
        }

        public List<WSTrackListItem> GetTracksFromPath(int userId, string path)
        {
            List<WSTrackListItem> tli = new List<WSTrackListItem>();
            // Prefix match: the value path + "%" is quoted, so "/music/rock" matches
            // "/music/rock/a.mp3" and also "/music/rocks/b.mp3".
            string whereArg = String.Format("(tblDetail.Path LIKE {0})", DatabaseHelper.QuotedString(path + "%", true));

            string sqlCommand = String.Format(SQL_SEARCH, userId, whereArg);

            Command cmd = new Command(_conn);
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = cmd.ExecuteReader(sqlCommand, conn);

                while (reader.Read())
                {
                    WSTrackListItem tmpTLI = new WSTrackListItem(reader);
                    tli.Add(tmpTLI);
                }
            }

            return tli;
        }

        public List<WSTrackListItem> GetTrackByFilename(int userId, string path, string filename)
        {
            List<WSTrackListItem> tli = new List<WSTrackListItem>();
            // Both the path and the filename must match exactly. Each value is quoted separately
            // by DatabaseHelper.QuotedString.
            string whereArg = String.Format("(tblDetail.Path = {0} AND tblDetail.filename = {1})", DatabaseHelper.QuotedString(path, true), DatabaseHelper.QuotedString(filename, true));

            string sqlCommand = String.Format(SQL_SEARCH, userId, whereArg);

            Command cmd = new Command(_conn);
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = cmd.ExecuteReader(sqlCommand, conn);

                while (reader.Read())
                {
                    WSTrackListItem tmpTLI = new WSTrackListItem(reader);
                    tli.Add(tmpTLI);
                }
            }

            return tli;
        }


        public List<WSTrackListItem> GetTracksFromRating(int userId, int rating)
        {
            List<WSTrackListItem> tli = new List<WSTrackListItem>();
            // Matches one exact rating value, not a range.
            string whereArg = String.Format("(tblRating.Rating = {0})", rating);

            string sqlCommand = String.Format(SQL_SEARCH, userId, whereArg);

            Command cmd = new Command(_conn);
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = cmd.ExecuteReader(sqlCommand, conn);

                while (reader.Read())
                {
                    WSTrackListItem tmpTLI = new WSTrackListItem(reader);
                    tli.Add(tmpTLI);
                }
            }

            return tli;
        }

        public List<WSTrackListItem> GetTracksFromPlaylist(int userId, int playlistId)
        {
            List<WSTrackListItem> tli = new List<WSTrackListItem>();

            // The playlist ID is passed first to match SQL_PLS's placeholder order.
            string sqlCommand = String.Format(SQL_PLS, playlistId, userId);

            Command cmd = new Command(_conn);
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = cmd.ExecuteReader(sqlCommand, conn);

                while (reader.Read())
                {
                    WSTrackListItem tmpTLI = new WSTrackListItem(reader);
                    tli.Add(tmpTLI);
                }
            }

            return tli;
        }

        /// <summary>
        /// Returns at most one item, because the loop breaks after the first row. The list is empty
        /// when no row matches.
        /// </summary>
        public List<WSTrackListItem> GetSingleTrack(int userId, int detailId)
        {
            List<WSTrackListItem> tli = new List<WSTrackListItem>();
            string whereArg = String.Format("(tblDetail.detail_id = {0})", detailId);

            string sqlCommand = String.Format(SQL_SEARCH, userId, whereArg);

            Command cmd = new Command(_conn);
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = cmd.ExecuteReader(sqlCommand, conn);

                while (reader.Read())
                {
                    WSTrackListItem tmpTLI = new WSTrackListItem(reader);
                    tli.Add(tmpTLI);
                    break;
                }
            }

            return tli;
        }

        public List<WSTrackListItem> GetSubtracks(int userId, int detailId)
        {
            List<WSTrackListItem> tli = new List<WSTrackListItem>();

            // The detailId is passed first because SQL_SUBTRACKS expects the parent in {0}.
            string sqlCommand = String.Format(SQL_SUBTRACKS, detailId, userId);

            Command cmd = new Command(_conn);
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = cmd.ExecuteReader(sqlCommand, conn);

                while (reader.Read())
                {
                    WSTrackListItem tmpTLI = new WSTrackListItem(reader);
                    tli.Add(tmpTLI);
                }
            }

            return tli;
        }

        /// <summary>
        /// Suggests up to 50 tracks in the same genre as the given detail, using the genre text
        /// stored on tblDetail.
        /// </summary>
        public List<WSTrackListItem> GetSuggestedTracks(int detailId, int userId)
        {
            List<WSTrackListItem> tli = new List<WSTrackListItem>();

            // A negative ID returns an empty list without touching the database.
            if (detailId < 0)
            {
                return tli;
            }

            string genre = WSHelpers.GetGenreForDetailId(detailId, _conn);

            // The default form puts TOP 50 after SELECT and leaves the trailing slot empty.
            string sqlCommand = String.Format(SQL_MEGA_SUGGEST_PART2, "TOP 50", DatabaseHelper.QuotedString(genre, true), userId, "");

            // MySQL has no TOP, so the prefix is blanked and LIMIT 50 goes at the end of the
            // statement instead.
            if (_conn.dbtype == DatabaseType.MySQL)
            {
                sqlCommand = String.Format(SQL_MEGA_SUGGEST_PART2, "", DatabaseHelper.QuotedString(genre, true), userId, "LIMIT 50");
            }

            Command cmd = new Command(_conn);
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = cmd.ExecuteReader(sqlCommand, conn);

                while (reader.Read())
                {
                    WSTrackListItem tmpTLI = new WSTrackListItem(reader);
                    tli.Add(tmpTLI);
                }
            }

            return tli;
        }
    }
}
