/*
 * Reads track records from a music library database by building SQL text and turning each result
 * row into a TrackData. Public lookups assemble a query from the shared SELECT templates plus a
 * filter, and most of them hand it to GetTracks, which runs it on a connection from the cloned
 * Connection and drops rows whose track ID was already seen. A few single-value lookups run their
 * own query and keep the last row read, with -1 or false when nothing comes back. Any failed query
 * leaves the Command's message in ErrorMessage. GetSimilarTracks combines two suggestion queries
 * and then loads a random subset of the matches one at a time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RenbeZo.Helium.DB;
using System.Data;
using System.Data.OleDb;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Each instance holds one Connection, and every method opens a connection from it for the
    /// duration of a single query, so nothing stays open between calls.
    /// </summary>
    public class TrackDataReader
    {
        /// <summary>
        /// Column list shared by BASE_SQL and BASE_SQL_GENRE; its order matches the reader passed
        /// to the TrackData constructor, so adding or reordering fields here changes what that
        /// constructor reads. PLAYLIST_SQL repeats the same columns and would have to change in
        /// step.
        /// </summary>
        private const string BASE_FIELDS_SQL = "tblDetail.Detail_ID, tblAlbums.Album_ID, tblRating.rating, tblDetail.path, tblDetail.filename, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblDetail.recyear, tblDetail.songlength, tblDetail.filesize, tblDetail.bpm, tblDetail.genre, tblDetail.bitrate, tblDetail.TotalArtists, tblDetail.ItemType, tblRating.isfavourite, tblAlbums.AlbumName, tblAlbums.AlbumPicture, tblAlbums.AlbumPicturePath, tblAlbums.Releasetype, tblAlbums.ReleaseYear, tblArtist_x_Detail.Artist_ID, tblArtist_x_Detail.artist AS MainArtist, tblArtist_x_Detail.OrderNumber, tblDetail.mixmaster, tblDetail.current_cd ";

        /// <summary>
        /// Ends with an open WHERE on the main artist (OrderNumber = 1) and a trailing space, so
        /// callers extend it with " AND ..." conditions and an optional ORDER BY. The inner join to
        /// tblRating drops any track that has no rating row.
        /// </summary>
        private string BASE_SQL = "SELECT "
             + BASE_FIELDS_SQL
             + "FROM (tblAlbums INNER JOIN (tblDetail INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID) ON tblAlbums.Album_ID = tblDetail.Album_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID "
             + "WHERE     (tblArtist_x_Detail.OrderNumber = 1) ";

        /// <summary>
        /// Same as BASE_SQL but also joins the genre link and genre tables, which GenreName filters
        /// need; a track with several genres yields one row per genre, and GetTracks keeps only the
        /// first of them.
        /// </summary>
        private string BASE_SQL_GENRE = "SELECT "
             + BASE_FIELDS_SQL
             + "FROM (tblAlbums INNER JOIN (tblDetail INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID) ON tblAlbums.Album_ID = tblDetail.Album_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID INNER JOIN tblGenre_x_Detail ON tblDetail.Detail_ID = tblGenre_x_Detail.Detail_ID INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID "
             + "WHERE     (tblArtist_x_Detail.OrderNumber = 1) ";

        /// <summary>
        /// Format template: {0} is the playlist ID and {1} is a further condition placed after AND.
        /// Rows come back in playlist order (Order_ID), and the three tblEntries columns follow the
        /// shared columns.
        /// </summary>
        private string PLAYLIST_SQL
             = "SELECT tblDetail.Detail_ID, tblAlbums.Album_ID, tblRating.rating, tblDetail.path, tblDetail.filename, " +
             "tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblDetail.recyear, tblDetail.songlength, tblDetail.filesize, tblDetail.bpm, tblDetail.genre, " +
             "tblDetail.bitrate, tblDetail.TotalArtists, tblDetail.ItemType, tblRating.isfavourite, tblAlbums.AlbumName, tblAlbums.AlbumPicture, tblAlbums.AlbumPicturePath, tblAlbums.Releasetype, tblAlbums.ReleaseYear, " +
             "tblArtist_x_Detail.Artist_ID, tblArtist_x_Detail.artist AS MainArtist, tblArtist_x_Detail.OrderNumber, tblDetail.mixmaster, tblDetail.current_cd " +
             ", tblEntries.Playlist_ID, tblEntries.Order_ID, tblEntries.Entry_ID " +
             "FROM ((tblAlbums INNER JOIN (tblDetail INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID) ON tblAlbums.Album_ID = tblDetail.Album_ID) INNER JOIN tblEntries ON tblDetail.Detail_ID = tblEntries.Detail_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE (((tblArtist_x_Detail.OrderNumber)=1) AND ((tblEntries.Playlist_ID)={0})) AND {1} ORDER BY tblEntries.Order_ID;";


        /// <summary>
        /// Format template for the related-artist part of the suggestions: {0} is a track ID, and
        /// the query returns top-level tracks (no parent_detail_id) by any artist linked through
        /// tblArtistRelations, with relation types 1 to 6 or 99, to an artist of that track.
        /// </summary>
        private string SQL_MEGA_SUGGEST_PART1 =
            "SELECT tblDetail.Detail_ID, tblDetail.PlayCounter, tblDetail.rating, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblDetail.path, tblDetail.filename, tblDetail.album, tblDetail.bpm, tblDetail.genre, tblDetail.songlength, tblDetail.relyear, tblDetail.recyear, tblDetail.Obscure, tblDetail.mood, tblDetail.situation " +
            "FROM tblDetail INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID " +
            "WHERE (tblDetail.parent_detail_id IS NULL) AND tblArtist_x_Detail.Artist_ID in " +
            "(     SELECT tblArtistRelations.RelatedArtist_ID     FROM tblArtistRelations     WHERE     (       (tblArtistRelations.RelationType=1) OR (tblArtistRelations.RelationType=99) OR       (tblArtistRelations.RelationType=2) OR (tblArtistRelations.RelationType=3) OR       (tblArtistRelations.RelationType=4) OR (tblArtistRelations.RelationType=5) OR       (tblArtistRelations.RelationType=6)     )    AND "
            + "(tblArtistRelations.artist_id IN (       SELECT tblArtist_x_Detail.Artist_ID FROM tblDetail      INNER JOIN tblArtist_x_Detail ON        tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID      WHERE tblDetail.Detail_ID = {0}))  )";

        /// <summary>
        /// Format template for the genre part of the suggestions: {0} must already be a quoted
        /// string literal; it returns at most 50 top-level tracks of that genre with rating 0 or at
        /// least 153.
        /// </summary>
        private string SQL_MEGA_SUGGEST_PART2 =
            "SELECT TOP 50 tblDetail.Detail_ID, tblDetail.PlayCounter, tblDetail.rating, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblDetail.path, tblDetail.filename, tblDetail.album, tblDetail.bpm, tblDetail.genre, tblDetail.songlength, tblDetail.relyear, tblDetail.recyear, tblDetail.Obscure, tblDetail.mood, tblDetail.situation "
             + "FROM tblDetail WHERE (tblDetail.genre={0}) AND (tblDetail.parent_detail_id IS NULL) AND (tblDetail.artist <> '''') AND (tblDetail.title <> '''') AND ((tblDetail.rating >= 153) OR (tblDetail.rating = 0)) ";

        /// <summary>
        /// Set once in the constructor; all queries go through it.
        /// </summary>
        private Connection _conn;
        /// <summary>
        /// Written only when a query fails and never cleared, so it reports the most recent failure
        /// from any method, not necessarily the last call.
        /// </summary>
        private string _errormessage; 

        public TrackDataReader(Connection conn)
        {
            // Keeps the object returned by conn.Clone() instead of the caller's reference, and
            // uses that for every query.
            _conn = (Connection)conn.Clone();
        }

        public string ErrorMessage
        {
            get { return _errormessage; }
        }

        /// <summary>
        /// The userID argument is not used in the SQL; the rating condition comes from DataConsts.
        /// Returns the first deduplicated row, or null when the joins or filters leave no row or
        /// the query fails.
        /// </summary>
        public TrackData GetTrackById(int detailid, int userID)
        {
            // The integer is concatenated straight into the text; the DataConsts condition is
            // appended after the ID filter.
            string sql = BASE_SQL + " AND (tblDetail.Detail_ID = " + detailid + ") AND " + DataConsts.getUserIDTrackRatingSQL();

            List<TrackData> l = GetTracks(sql);

            if (l.Count > 0) return l[0];
            return null;
        }

        public TrackData GetBasicTrackInfoByID(int detailid)
        {
            // Returned even when no row matches or the query fails; fields then keep whatever
            // TrackData's parameterless constructor gives them.
            TrackData ad = new TrackData();
            string sql = string.Format("SELECT Artist, Title, Album, Remix, Subtitle, songlength FROM tblDetail WHERE Detail_ID={0}", detailid);

            Command cmd = new Command(_conn);
            using (System.Data.Common.DbConnection db = _conn.GetActiveConnection())
            {
                System.Data.Common.DbDataReader odr = cmd.ExecuteReader(sql, db);

                if (odr == null)
                {
                    _errormessage = cmd.ErrorMessage;
                }
                else
                {
                    // If several rows matched, later ones overwrite earlier fields; NULL columns
                    // leave the previous value in place.
                    while (odr.Read())
                    {
                        if (!odr.IsDBNull(0)) ad.Artist = odr.GetString(0);
                        if (!odr.IsDBNull(1)) ad.Title = odr.GetString(1);
                        if (!odr.IsDBNull(2)) ad.Album = odr.GetString(2);
                        if (!odr.IsDBNull(3)) ad.Remix = odr.GetString(3);
                        if (!odr.IsDBNull(4)) ad.Subtitle = odr.GetString(4);
                        if (!odr.IsDBNull(5)) ad.TrackLength = odr.GetInt32(5);
                    }
                }
            }

            return ad;
        }

        /// <summary>
        /// Looks up the album rating row for the track's album and the user ID from DataConsts, not
        /// a parameter.
        /// </summary>
        public bool IsAlbumFavouriteByDetailID(int trackID)
        {
            bool fav = false;

            string sql = string.Format("SELECT     tblAlbumRating.isfavourite FROM         tblAlbumRating INNER JOIN  tblAlbums ON tblAlbumRating.Album_ID = tblAlbums.Album_ID INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID WHERE     (tblDetail.Detail_ID = {0}) AND (tblAlbumRating.User_ID = {1}) ", trackID, DataConsts.getUserID());

            Command cmd = new Command(_conn);
            using (System.Data.Common.DbConnection db = _conn.GetActiveConnection())
            {
                System.Data.Common.DbDataReader odr = cmd.ExecuteReader(sql, db);

                if (odr == null)
                {
                    _errormessage = cmd.ErrorMessage;
                }
                else
                {
                    // With several rows the last one decides; a stored 1 gives true, any other
                    // value or NULL gives false, and no row keeps the initial false.
                    while (odr.Read())
                    {
                        if (!odr.IsDBNull(0))
                        {
                            fav = (odr.GetInt32(0) == 1);
                        }
                        else
                        {
                            fav = false;
                        }
                    }
                }
            }

            return fav;
        }

        /// <summary>
        /// Joins through tblArtist_x_Detail without an OrderNumber filter, so every artist linked
        /// to the track is considered, each rated for the DataConsts user.
        /// </summary>
        public bool IsArtistFavouriteByDetailID(int trackID)
        {
            bool fav = false;

            string sql = string.Format("SELECT     tblArtistRating.isfavourite FROM         tblArtistRating INNER JOIN                       tblArtists ON tblArtistRating.Artist_ID = tblArtists.Artist_ID INNER JOIN                       tblArtist_x_Detail ON tblArtists.Artist_ID = tblArtist_x_Detail.Artist_ID WHERE     (tblArtist_x_Detail.Detail_ID = {0}) AND (tblArtistRating.User_ID = {1}) ", trackID, DataConsts.getUserID());

            Command cmd = new Command(_conn);
            using (System.Data.Common.DbConnection db = _conn.GetActiveConnection())
            {
                System.Data.Common.DbDataReader odr = cmd.ExecuteReader(sql, db);

                if (odr == null)
                {
                    _errormessage = cmd.ErrorMessage;
                }
                else
                {
                    // The last row read wins, so with several artists the result depends on row
                    // order, not on whether any of them is a favourite. Only a stored 1 counts as
                    // true.
                    while (odr.Read())
                    {
                        if (!odr.IsDBNull(0))
                        {
                            fav = (odr.GetInt32(0) == 1);
                        }
                        else
                        {
                            fav = false;
                        }
                    }
                }
            }

            return fav;
        }

        /// <summary>
        /// Finds the child track at position subtrack under a parent track; returns -1 when there
        /// is none or the query fails, and the last row's ID if several match.
        /// </summary>
        public int getDetailIDForSubtrack(int parentDetailID, int subtrack)
        {
            int detailID = -1;

            Command cmd = new Command(_conn);
            using (System.Data.Common.DbConnection db = _conn.GetActiveConnection())
            {
                string sql = string.Format("SELECT Detail_ID FROM tblDetail WHERE Parent_Detail_ID = {0} and current_track = {1}", parentDetailID, subtrack);

                System.Data.Common.DbDataReader odr = cmd.ExecuteReader(sql, db);
                if (odr == null)
                {
                    _errormessage = cmd.ErrorMessage;
                }
                else
                {
                    while (odr.Read())
                    {
                        detailID = odr.GetInt32(0);
                    }
                }
            }
            return detailID;
        }

        /// <summary>
        /// Returns -1 for an unknown detail ID or a failed query.
        /// </summary>
        public int getAlbumIDByDetailID(int detailID)
        {
            int albumID = -1;

            Command cmd = new Command(_conn);
            using (System.Data.Common.DbConnection db = _conn.GetActiveConnection())
            {
                string sql = string.Format("SELECT album_id FROM tblDetail WHERE detail_id={0}",detailID);
                System.Data.Common.DbDataReader odr = cmd.ExecuteReader(sql, db);
                if (odr == null)
                {
                    _errormessage = cmd.ErrorMessage;
                }
                else
                {
                    while (odr.Read())
                    {
                        albumID = odr.GetInt32(0);
                    }
                }
            }
            return albumID;
        }

        /// <summary>
        /// Only the main artist link (OrderNumber = 1) is read, matching the artist that the shared
        /// templates report as MainArtist.
        /// </summary>
        public int getArtistIDByDetailID(int detailID)
        {
            int artistID = -1;

            Command cmd = new Command(_conn);
            using (System.Data.Common.DbConnection db = _conn.GetActiveConnection())
            {
                string sql = string.Format("SELECT Artist_ID FROM tblArtist_x_Detail WHERE Detail_ID = {0} AND OrderNumber = 1", detailID);
                System.Data.Common.DbDataReader odr = cmd.ExecuteReader(sql, db);
                if (odr == null)
                {
                    _errormessage = cmd.ErrorMessage;
                }
                else
                {
                    while (odr.Read())
                    {
                        artistID = odr.GetInt32(0);
                    }
                }
            }
            return artistID;
        }

        public List<TrackData> GetTracksByAlbumId(int albumid, int userID)
        {
            // Ordered by CD, then folder, then track number, then file name, so a multi-disc album
            // lists disc 1 in full before disc 2.
            string sql = BASE_SQL + " AND (tblAlbums.Album_ID = " + albumid + ") AND " + DataConsts.getUserIDTrackRatingSQL()
             +" ORDER BY tblDetail.current_cd, tblDetail.path, tblDetail.current_track, tblDetail.filename";

            return GetTracks(sql);
        }

        public List<TrackData> GetTracksByAlbumIdWithCD(int albumid, int userID, int cdid)
        {
            // Same order as GetTracksByAlbumId, restricted to one CD number; the ORDER BY on
            // current_cd then has a single value.
            string sql = BASE_SQL + " AND (tblAlbums.Album_ID = " + albumid + ") AND "
                + " (tblDetail.current_cd = " + cdid + ") AND " + DataConsts.getUserIDTrackRatingSQL()
             + " ORDER BY tblDetail.current_cd, tblDetail.path, tblDetail.current_track, tblDetail.filename";

            return GetTracks(sql);
        }

        public List<TrackData> GetTracksByPath(string Path, int userID)
        {
            // Prefix match: "%" is appended before quoting, so a Path of "Music" also matches
            // "Music2" as well as "Music" subfolders. The quoted pattern then passes through
            // FixBracketsForAccess with the connection's type.
            string sql = BASE_SQL + " AND (tblDetail.Path like " + DatabaseHelper.FixBracketsForAccess(DatabaseHelper.QuotedString(Path + "%", true), _conn.dbtype) + ") AND " + DataConsts.getUserIDTrackRatingSQL() + " ORDER BY tblDetail.path, tblDetail.filename, tblDetail.current_track";

            return GetTracks(sql);
        }

        public List<TrackData> GetTracksByArtistId(int artistid, int userID)
        {
            // Tracks are grouped by album, newest release year first, with Album_ID breaking ties
            // between albums of the same year.
            string sql = BASE_SQL + " AND (tblArtist_x_Detail.Artist_ID = " + artistid + ") AND " + DataConsts.getUserIDTrackRatingSQL()
                +"ORDER BY tblAlbums.ReleaseYear DESC, tblAlbums.Album_ID";

            return GetTracks(sql);
        }

        public List<TrackData> GetTracksByPlaylistId(int playlistid, int userID)
        {
            // Because GetTracks skips repeated track IDs, a track entered twice in a playlist is
            // returned once, at its first position.
            string sql = string.Format(PLAYLIST_SQL, playlistid, DataConsts.getUserIDTrackRatingSQL());

            return GetTracks(sql);
        }

        public List<TrackData> GetTracksByRating(int rating, int userID)
        {
            string sql = BASE_SQL + " AND (tblRating.rating = " + rating + ") AND " + DataConsts.getUserIDTrackRatingSQL()
                + " ORDER BY title";

            return GetTracks(sql);
        }

        public List<TrackData> GetTracksByGenre(string genre, int userID)
        {
            string sql = "";
            // Only a non-empty genre builds a query; an empty one passes an empty string to
            // GetTracks.
            if (genre != "") sql = BASE_SQL_GENRE + " AND GenreName = " + DatabaseHelper.QuotedString(genre, true) 
                + " AND " + DataConsts.getUserIDTrackRatingSQL()
                + " ORDER BY tblDetail.artist, tblDetail.album, tblAlbums.Album_ID";
            return GetTracks(sql);
        }

        public List<TrackData> GetFavouriteTracks(int userID)
        {
            // Unlike the other list methods, this one filters on the userID parameter directly and
            // does not add the DataConsts condition.
            string sql = BASE_SQL + " AND tblRating.isfavourite = 1 AND tblRating.User_ID = " + userID;

            return GetTracks(sql);
        }

        /// <summary>
        /// Accepts a space-separated search text with optional prefixes and runs it against the
        /// genre-joined template, so genre: terms can reach tblGenres.
        /// </summary>
        public List<TrackData> GetTracksByQuery(string query)
		{
            if (query != null && _conn.dbtype == DatabaseType.MySQL)
            {
                // MySQL treats the backslash as an escape character inside string literals
                query = query.Replace("\\", "\\\\");
            }
            // Each word becomes one bracketed condition, joined by AND; an empty or all-space
            // search yields "", leaving only the DataConsts condition.
            query = parseSearchString(query);
            // Example: "artist:abc 1999" becomes " AND  ( tblDetail.artist LIKE '%abc%' ) AND  (
            // ... LIKE '%1999%' ... ) ", and " AND " plus the rating condition follow.
            if (query != "") query = " AND " + query;

            if (query != "") query += " AND ";
            query += DataConsts.getUserIDTrackRatingSQL();

            query = BASE_SQL_GENRE + " " + query + " ";

            return GetTracks(query);
		}

        /// <summary>
        /// Shared executor for the list methods: one TrackData per distinct TrackID, in the order
        /// the query returns rows. A failed query gives an empty list and sets ErrorMessage.
        /// </summary>
        private List<TrackData> GetTracks(string query)
        {
            List<TrackData> l = new List<TrackData>();
            List<int> ids = new List<int>();

            Command cmd = new Command(_conn);
            using (System.Data.Common.DbConnection db = _conn.GetActiveConnection())
            {
                System.Data.Common.DbDataReader odr = cmd.ExecuteReader(query, db);

                if (odr == null)
                {
                    _errormessage = cmd.ErrorMessage;
                }
                else
                {
                    while (odr.Read())
                    {
                        TrackData c = new TrackData(odr);
                        // The first row for a track wins, which removes the extra rows produced by
                        // genre joins or repeated playlist entries; IndexOf scans the whole list,
                        // so cost grows with the square of the row count.
                        if (ids.IndexOf(c.TrackID) == -1)
                        {
                            l.Add(c);
                            ids.Add(c.TrackID);
                        }
                    }
                }
            }

            return l;
        }

        /// <summary>
        /// Gets up to 50 random related tracks (where the artist is related and the Detail item relates to the SQL_MEGA_SUGGEST_PART1 and SQL_MEGA_SUGGEST_PART2 queries)
        /// </summary>
        public List<TrackData> GetSimilarTracks(int TrackID, string Genre, int UserID)
        {
            // ids collects candidate track IDs from both suggestion queries; l receives the fully
            // loaded tracks.
            List<TrackData> l = new List<TrackData>();
            List<int> ids = new List<int>();
            Command cmd = new Command(_conn);
            using (System.Data.Common.DbConnection db = _conn.GetActiveConnection())
            {
                // Each part is formatted first and then passed through FixSelectTopForMySQL with
                // the connection's type; UNION merges the two result sets into one list of rows.
                string sql = "(" + DatabaseHelper.FixSelectTopForMySQL(string.Format(SQL_MEGA_SUGGEST_PART1, TrackID), _conn.dbtype) + ") UNION (" 
                    + DatabaseHelper.FixSelectTopForMySQL(string.Format(SQL_MEGA_SUGGEST_PART2, DatabaseHelper.QuotedString(Genre, true)), _conn.dbtype) + ")";

                System.Data.Common.DbDataReader odr = cmd.ExecuteReader(sql, db);

                if (odr == null)
                {
                    _errormessage = cmd.ErrorMessage;
                }
                else
                {
                    while (odr.Read())
                    {
                        // Only the Detail_ID column is kept; full details are loaded later through
                        // GetTrackById.
                        ids.Add(odr.GetInt32(0));
                    }
                }

                //loop through results getting random tracks
                Random r = new Random(DateTime.Now.Millisecond + (DateTime.Now.Second * 1000));
                // Draws up to 50 IDs without replacement: each pick is removed, so no ID is chosen
                // twice, and once ids is empty the remaining iterations do nothing.
                for (int i = 0; i < 50; i++)
                {
                    // Example: with 3 candidates, the first pass picks from indexes 0 to 2, the
                    // next from 0 to 1, the third takes the last one, and 47 passes add nothing.
                    int c = ids.Count;
                    if (c > 0) //get results and poll a random track ID from the selected IDs
                    {
                        int x = r.Next(c); //get random id
                        // Each pick runs its own query; a track that GetTrackById cannot return
                        // (for example, no rating row) is skipped, so the list can hold fewer
                        // tracks than were picked.
                        TrackData t = GetTrackById(ids[x], UserID);
                        if (t != null) l.Add(t);
                        ids.RemoveAt(x);
                    }
                }
            }

            return l;
        }

		#region SearchStringUtilities

        /// <summary>
        /// Turns each space-separated word into a LIKE or equality condition; prefix tests use
        /// Contains and run in the order artist, track, album, genre, year, so the first prefix
        /// found decides the field.
        /// </summary>
        private static string parseSearchString(string SearchString)
        {
            // The unprefixed condition matches the word in artist, album or title; the three
            // placeholders receive the same text.
            string query = " ( tblDetail.artist LIKE '%{0}%' or tblDetail.album LIKE '%{1}%' or tblDetail.title LIKE '%{2}%' ) ";
            string artistQuery = " ( tblDetail.artist LIKE '%{0}%' ) ";
            string albumQuery = " ( tblAlbums.AlbumName LIKE '%{0}%' ) ";
            string trackQuery = " ( tblDetail.title LIKE '%{0}%' ) ";
            string genreQuery = " ( tblGenres.GenreName LIKE '%{0}%' ) ";
            string yearQuery = " ( tblDetail.recyear = {0} or tblDetail.relyear = {0}) ";

            string mod;
            mod = "";
			// Only single spaces are separators, so a quoted phrase is still split into separate
			// words, each of which must match.
			String[] split = SearchString.Split(new Char [] {' '}, StringSplitOptions.RemoveEmptyEntries); 
			for (int i=0; i<split.Length;i++) 
			{
                if (i > 0) mod += " AND ";
				// Single quotes are doubled before the word is placed inside the quoted LIKE
				// patterns.
				string cur = split[i].Replace("'","''");

                if (cur.Contains("artist:"))
                {
                    // Replace removes every occurrence of the prefix, wherever it appears in the
                    // word, so "xartist:y" searches artists for "xy".
                    cur = cur.Replace("artist:", "");
                    mod += string.Format(artistQuery, cur,cur,cur);
                }
                else if (cur.Contains("track:"))
                {
                    cur = cur.Replace("track:", "");
                    mod += string.Format(trackQuery, cur,cur,cur);
                }
                else if (cur.Contains("album:"))
                {
                    cur = cur.Replace("album:", "");
                    mod += string.Format(albumQuery, cur,cur,cur);
                }
                else if (cur.Contains("genre:"))
                {
                    cur = cur.Replace("genre:", "");
                    mod += string.Format(genreQuery, cur,cur,cur);
                }
                else if (cur.Contains("year:"))
                {
                    // A year word must parse as a whole integer; "year:1999" tests recyear and
                    // relyear for 1999.
                    cur = cur.Replace("year:", "");
                    try
                    {
                        int y = int.Parse(cur);
                        mod += string.Format(yearQuery, y,y, y);
                    }
                    catch (Exception)
                    {
                        // A year value that does not parse, such as "year:late", falls back to the
                        // general artist/album/title match on the text after the prefix is
                        // removed.
                        mod += string.Format(query, cur,cur,cur);
                    }
                }
                else mod += string.Format(query, cur,cur,cur);

			}
            // Returns "" for a search with no words.
            return mod;
        }

		#endregion

    }
}
