/*
 * Builds SQL text for track lookups, runs it through the inherited command and connection helpers,
 * and turns each result row into a TrackDto. Every public query except GetTracksByPlaylistId
 * starts from one of the SELECT prefixes below, appends a WHERE clause that includes
 * UserIdWhereClause, and hands the string to GetTracks. GetTracks then fills multiple artists per
 * track from a process-wide MemoryCache, and GetTracksByAlbumId also fills genres. Rating writes
 * go through SetRating, which may call itself for a parent track through
 * UpdateTrackRatingByParentDetailId and then asks AlbumRepository and ArtistRepository to
 * recompute their ratings.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Runtime.Caching;
using RenbeZo.Helium.DB.DTOs;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.Repository.Base;
using Path = System.IO.Path;
using Helium.Models;
using Helium.Models.DTOs;

#endregion

namespace RenbeZo.Helium.DB.Repository {
    public class TrackRepository : RepositoryBase {

        #region Queries

        /// <summary>
        /// Full track query joining detail, album and rating rows; callers append " WHERE ..."
        /// directly, which works because the field list ends with a space before FROM.
        /// </summary>
        private readonly string BASE_SQL = String.Format("SELECT {0}" +
                                                            "FROM (tblDetail INNER JOIN tblAlbums ON tblAlbums.Album_ID = tblDetail.Album_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID ",
                                                            BASE_FIELDS_SQL);

        /// <summary>
        /// Same field list as the subtrack query, with no album join, so rows from it must be read
        /// with loadSubtracks set, which skips Album_ID and ReleaseYear.
        /// </summary>
        private readonly string BASE_SIMPLE_SQL = String.Format("SELECT {0}" +
                                                            "FROM tblDetail INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID ",
                                                            BASE_SUBTRACKS_FIELDS_SQL);

        /// <summary>
        /// Formatting with "{0}" as the first argument leaves a literal {0} after TOP, so the
        /// result can be formatted again with a row count, e.g. String.Format(BASE_TOP_HISTORY_SQL,
        /// 50) gives "SELECT TOP 50 ...".
        /// </summary>
        private readonly string BASE_TOP_HISTORY_SQL = String.Format("SELECT TOP {0} {1}" +
                                                            "FROM ((tblDetail INNER JOIN tblAlbums ON tblAlbums.Album_ID = tblDetail.Album_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID) INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID ",
                                                            "{0}", BASE_HISTORY_FIELDS_SQL);

        private readonly string BASE_HISTORY_SQL = String.Format("SELECT {0}" +
                                                            "FROM ((tblDetail INNER JOIN tblAlbums ON tblAlbums.Album_ID = tblDetail.Album_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID) INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID ",
                                                            BASE_HISTORY_FIELDS_SQL);

        private readonly string BASE_HISTORY_MYSQL = String.Format("SELECT {0}" +
                                                            "FROM ((tblDetail INNER JOIN tblAlbums ON tblAlbums.Album_ID = tblDetail.Album_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID) INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID ",
                                                            BASE_HISTORY_FIELDS_SQL);

        private readonly string BASE_SUBTRACKS_SQL = String.Format("SELECT {0}" +
                                                            "FROM tblDetail INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID ",
                                                            BASE_SUBTRACKS_FIELDS_SQL);

        /// <summary>
        /// Already ends in a WHERE clause, so callers add further conditions with " AND " rather
        /// than " WHERE ". Limiting the artist join to OrderNumber 1 keeps rows from being
        /// multiplied by every linked artist.
        /// </summary>
        private readonly string BASE_SQL_GENRE = String.Format("SELECT {0}" +
                                        "FROM (tblAlbums INNER JOIN (tblDetail INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID) ON tblAlbums.Album_ID = tblDetail.Album_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID " +
                                        "INNER JOIN tblGenre_x_Detail ON tblDetail.Detail_ID = tblGenre_x_Detail.Detail_ID INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID WHERE     (tblArtist_x_Detail.OrderNumber = 1) ",
                                        BASE_FIELDS_SQL);

        /// <summary>
        /// The trailing space matters: the prefixes concatenate "FROM" straight after this list,
        /// and without it the last column name would run into the keyword.
        /// </summary>
        private const string BASE_FIELDS_SQL = "tblDetail.Detail_ID, tblDetail.path,       tblDetail.filename,      tblDetail.artist,     tblDetail.title, tblDetail.subtitle,  tblDetail.remix,      tblDetail.recyear,       tblDetail.songlength, tblDetail.Parent_Detail_ID, tblDetail.genre,     tblDetail.bitrate,    tblDetail.TotalArtists,  tblDetail.ItemType,   tblDetail.filesize, tblDetail.mixmaster, tblDetail.current_cd, tblDetail.current_track, tblDetail.total_cds,  tblDetail.bpm, tblRating.rating,    tblRating.isfavourite, tblAlbums.Album_ID,  tblAlbums.AlbumName,  tblAlbums.Releasetype,   tblAlbums.ReleaseYear ";

        private const string BASE_HISTORY_FIELDS_SQL = "tblDetail.Detail_ID, tblDetail.path,       tblDetail.filename,      tblDetail.artist,     tblDetail.title, tblDetail.subtitle,  tblDetail.remix,      tblDetail.recyear,       tblDetail.songlength, tblDetail.Parent_Detail_ID, tblDetail.genre,     tblDetail.bitrate,    tblDetail.TotalArtists,  tblDetail.ItemType,   tblDetail.filesize, tblDetail.mixmaster, tblDetail.current_cd, tblDetail.current_track, tblDetail.total_cds,  tblDetail.bpm, tblRating.rating,    tblRating.isfavourite, tblAlbums.Album_ID,  tblAlbums.AlbumName,  tblAlbums.Releasetype,   tblAlbums.ReleaseYear, tblHistory.PlayedDate ";

        /// <summary>
        /// Aliases tblDetail.Album as AlbumName so GetTracks can find that column. There is no
        /// Album_ID or ReleaseYear here, so reading these rows without loadSubtracks would fail in
        /// GetOrdinal.
        /// </summary>
        private const string BASE_SUBTRACKS_FIELDS_SQL = "tblDetail.Detail_ID, tblDetail.path,       tblDetail.filename,      tblDetail.artist,     tblDetail.title, tblDetail.subtitle,  tblDetail.remix,      tblDetail.recyear,       tblDetail.songlength, tblDetail.Parent_Detail_ID, tblDetail.genre,     tblDetail.bitrate,    tblDetail.TotalArtists,  tblDetail.ItemType,   tblDetail.filesize, tblDetail.mixmaster, tblDetail.current_cd, tblDetail.current_track, tblDetail.total_cds,  tblDetail.bpm, tblDetail.Album as   AlbumName,            tblRating.rating,        tblRating.isfavourite ";

        /// <summary>
        /// {0} is the track id. GetArtistsByDetailId reads Artist_ID, artist and ArtistFunction
        /// from this SELECT *, so those columns must exist in tblArtist_x_Detail.
        /// </summary>
        private const string MULTIPLE_ARTIST_SQL = "SELECT * FROM tblArtist_x_Detail WHERE Detail_ID = {0} ORDER BY OrderNumber";

        private const string MULTIPLE_GENRE_SQL =
            "SELECT GenreName, tblGenres.Genre_ID FROM tblGenres INNER JOIN tblGenre_x_Detail on tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID WHERE tblGenre_x_Detail.Detail_ID = {0}";

        /// <summary>
        /// {0} is the playlist id and {1} is an extra condition, a user filter in
        /// GetTracksByPlaylistId. Rows come back in playlist order via Order_ID, and the artist
        /// join is limited to OrderNumber 1.
        /// </summary>
        private const string TRACKS_BY_PLAYLIST_SQL =
            "SELECT tblDetail.Detail_ID, tblDetail.path,       tblDetail.filename,      tblDetail.artist,     tblDetail.title, tblDetail.subtitle,  tblDetail.remix,      tblDetail.recyear,       tblDetail.songlength, tblDetail.Parent_Detail_ID, tblDetail.genre,     tblDetail.bitrate,    tblDetail.TotalArtists,  tblDetail.ItemType,   tblDetail.filesize, tblDetail.mixmaster, tblDetail.current_cd, tblDetail.current_track, tblDetail.total_cds,  tblDetail.bpm, tblRating.rating,    tblRating.isfavourite, tblAlbums.Album_ID,  tblAlbums.AlbumName,  tblAlbums.Releasetype,   tblAlbums.ReleaseYear , tblEntries.Playlist_ID, tblEntries.Order_ID, tblEntries.Entry_ID FROM ((tblAlbums INNER JOIN (tblDetail INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID) ON tblAlbums.Album_ID = tblDetail.Album_ID) INNER JOIN tblEntries ON tblDetail.Detail_ID = tblEntries.Detail_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE (((tblArtist_x_Detail.OrderNumber)=1) AND ((tblEntries.Playlist_ID)={0})) AND {1} ORDER BY tblEntries.Order_ID;";

        /// <summary>
        /// Album display order: disc first, then folder, then track number, then file name.
        /// </summary>
        private const string ALBUM_ORDER_SQL = " tblDetail.current_cd, tblDetail.path, tblDetail.current_track, tblDetail.filename";

        private const string PLAYED_DATE_ORDER_SQL = " tblHistory.PlayedDate DESC ";

        /// <summary>
        /// {0} is the parent track id and {1} the user id; the average covers every child track's
        /// rating for that user.
        /// </summary>
        private const string SQL_CALCULATE_AVERAGE_RATING_BY_PARENT_ID =
            "SELECT Avg(tblRating.Rating) FROM tblDetail INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE (tblDetail.Parent_Detail_ID = {0}) AND (tblRating.User_ID = {1})";

        #endregion

        /// <summary>
        /// Both values are handed to the base class; _conn and _userId used throughout come from
        /// there.
        /// </summary>
        public TrackRepository(Connection conn, int userId)
            : base(conn, userId) {
        }

        /// <summary>
        /// Restricts rating rows to the current user. Without it, a track with rating rows for
        /// several users would come back once per user, because tblRating is joined on Detail_ID
        /// only.
        /// </summary>
        protected    override string UserIdWhereClause {
            get {
                return String.Format(" tblRating.User_ID = {0} ",
                                                      _userId);
            }
        }

        /// <summary>
        /// Turns free text into a WHERE clause, always ANDed with the user filter. An empty or
        /// all-space search string yields "", so only the user filter remains and every track with
        /// a rating row for the user is returned.
        /// </summary>
        public List<TrackDto> GetTracksBySearchString(String searchString) {
            // MySQL treats a backslash inside a string literal as an escape character, so
            // backslashes are doubled before the text is placed in LIKE patterns.
            string whereQuery = GenerateWhereQuery(_conn.dbtype == DatabaseType.MySQL
                                                       ? searchString.Replace("\\", "\\\\")
                                                       : searchString);

            // Both checks run on the same non-empty condition: the first adds a leading space, the
            // second joins the user filter with AND.
            if (whereQuery != "") {
                whereQuery = " " + whereQuery;
            }

            if (whereQuery != "") {
                whereQuery += " AND ";
            }

            whereQuery += String.Format(" (tblRating.User_ID = {0}) ", _userId);

            whereQuery = String.Format("{0} WHERE {1} ", BASE_SQL, whereQuery);

            return GetTracks(whereQuery);
        }

        /// <summary>
        /// maxCount 0 means no limit. Otherwise MySQL gets a LIMIT clause and every other database
        /// type gets SELECT TOP n. Either way rows are newest first by PlayedDate, and GetTracks is
        /// told to read the PlayedDate column.
        /// </summary>
        public List<TrackDto> GetRecentlyPlayedTracks(int maxCount = 100) {
            string query;

            switch(_conn.dbtype) {
                    case DatabaseType.MySQL:
                        if(maxCount == 0)
                            query = String.Format("{0} WHERE {1} ORDER BY {2}", BASE_HISTORY_MYSQL, UserIdWhereClause,
                                                                        PLAYED_DATE_ORDER_SQL);
                        else
                            query = String.Format("{0} WHERE {1} ORDER BY {2} LIMIT {3}", BASE_HISTORY_MYSQL, UserIdWhereClause,
                                                  PLAYED_DATE_ORDER_SQL, maxCount);
                        break;
                    default:
                        // The default branch covers every non-MySQL type, so it must keep using
                        // TOP syntax; for example maxCount 100 gives "SELECT TOP 100 ... ORDER BY
                        // tblHistory.PlayedDate DESC".
                        if(maxCount == 0)
                           query = String.Format("{0} WHERE {1} ORDER BY {2}", BASE_HISTORY_SQL, UserIdWhereClause,
                                                                       PLAYED_DATE_ORDER_SQL);
                        else 
                           query = String.Format("{0} WHERE {1} ORDER BY {2}", 
                                                  String.Format(BASE_TOP_HISTORY_SQL, maxCount), 
                                                  UserIdWhereClause, PLAYED_DATE_ORDER_SQL);
                        break;
            }

            List<TrackDto> tracks = GetTracks(query, loadPlayedDate: true);

            return tracks;
        }

        /// <summary>
        /// Besides the SQL ORDER BY, the list is sorted again in memory, and this is the only query
        /// here that also fills multiple genres.
        /// </summary>
        public List<TrackDto> GetTracksByAlbumId(int albumId) {
            string query = String.Format("{0} WHERE tblAlbums.Album_ID = {1} AND {2} ORDER BY {3}",
                                          BASE_SQL, albumId, UserIdWhereClause, ALBUM_ORDER_SQL);

            // LINQ OrderBy is stable, so rows that tie on disc, track sort key and full path keep
            // the database order from ALBUM_ORDER_SQL.
            List<TrackDto> tracks = GetTracks(query).OrderBy(z => z.CurrentCd).ThenBy(z => z.CurrentTrackSort).ThenBy(z => z.FullPath).ToList();

            FillMultipleGenres(ref tracks);

            return tracks;
        }

        /// <summary>
        /// Matches artist and title exactly, both quoted through DatabaseHelper.QuotedString. If
        /// several tracks match, the first row wins.
        /// </summary>
        public TrackDto GetTrackByArtistAndTitle(String artist, string title) {
            string query = String.Format("{0} WHERE tblDetail.artist = {1} AND tblDetail.title = {2} AND {3}", 
                                            BASE_SQL, DatabaseHelper.QuotedString(artist), 
                                            DatabaseHelper.QuotedString(title), UserIdWhereClause);

            List<TrackDto> tracks = GetTracks(query);

            // When nothing matches, a new empty TrackDto is returned instead of null, unlike
            // GetTrackById, which returns null through FirstOrDefault.
            if (tracks.Count > 0)
                return tracks[0];
            else
                return new TrackDto();
        }

        /// <summary>
        /// Relies on BASE_SQL_GENRE ending in a WHERE clause, so the genre and user conditions are
        /// joined with AND.
        /// </summary>
        public List<TrackDto> GetTracksByGenreId(int genreId) {
            string query = String.Format("{0} AND tblGenre_x_Detail.Genre_ID = {1} AND {2}", 
                BASE_SQL_GENRE, genreId, UserIdWhereClause);

            return GetTracks(query);
        }

        /// <summary>
        /// The rating value goes into SQL as given, with no conversion, unlike SetRating, which
        /// passes its value through UpsizeRating first.
        /// </summary>
        public List<TrackDto> GetTracksByRating(int rating) {
            string query = String.Format("{0} WHERE (tblRating.rating = {1}) AND {2} ORDER BY title", BASE_SQL, rating, UserIdWhereClause);

            return GetTracks(query);
        }

        public List<TrackDto> GetFavouriteTracks() {
            string query = String.Format("{0} WHERE tblRating.isfavourite = 1 AND {1}", BASE_SQL, UserIdWhereClause);

            return GetTracks(query);
        }

        /// <summary>
        /// The folder is matched against the stored path column, and rows come back in album order.
        /// </summary>
        public List<TrackDto> GetTracksByFolder(string folder) {
            string query = String.Format("{0} WHERE path = '{1}' AND {2} ORDER BY {3}", BASE_SQL, DatabaseHelper.QuotedString(folder, false), 
                UserIdWhereClause, ALBUM_ORDER_SQL);

            // On MySQL the whole built query, not just the folder value, is passed through
            // DatabaseHelper.EscapeWhereClauseForMySql.
            if (_conn.dbtype == DatabaseType.MySQL) {
                query = DatabaseHelper.EscapeWhereClauseForMySql(query);
            }

            return GetTracks(query);
        }

        /// <summary>
        /// Uses TRACKS_BY_PLAYLIST_SQL rather than a BASE_ prefix, and passes the user filter as
        /// its second placeholder.
        /// </summary>
        public List<TrackDto> GetTracksByPlaylistId(int playlistid) {
            string query = String.Format(TRACKS_BY_PLAYLIST_SQL, playlistid, String.Format(" (tblRating.User_ID = {0}) ", _userId));

            return GetTracks(query);
        }

        /// <summary>
        /// Returns null when the id has no rating row for this user. With simpleQuery, the album
        /// join is skipped and rows are read in subtrack mode, so AlbumId, ReleaseYear and FullPath
        /// stay unset.
        /// </summary>
        public TrackDto GetTrackById(int trackId, bool simpleQuery = false) {
            string sql;
            TrackDto track;
            if (simpleQuery) {
                sql = String.Format("{0} WHERE tblDetail.Detail_ID = {1} AND {2}", BASE_SIMPLE_SQL, trackId, UserIdWhereClause);
                track = GetTracks(sql,true).FirstOrDefault();
            }
            else {
                sql = String.Format("{0} WHERE tblDetail.Detail_ID = {1} AND {2}", BASE_SQL, trackId, UserIdWhereClause);
                track = GetTracks(sql).FirstOrDefault();
            }
            
            return track;
        }

        /// <summary>
        /// Child tracks of a parent are listed by disc and track number, and each gets a start
        /// offset equal to the summed lengths of the children before it.
        /// </summary>
        public List<SubtrackDto> GetSubtracksForTrackId(int trackId) {
            string query = String.Format("{0} WHERE tblDetail.Parent_Detail_ID = {1} AND {2} ORDER BY tblDetail.current_cd, tblDetail.current_track", 
                BASE_SUBTRACKS_SQL, trackId, UserIdWhereClause);

            var tracks = GetTracks(query, loadSubtracks:true);

            List<SubtrackDto> subtracks = new List<SubtrackDto>();

            // Running total of the lengths already passed; for example lengths 200, 180 and 240
            // give offsets 0, 200 and 380.
            var offset = 0;

            foreach (var track in tracks) {
                subtracks.Add(new SubtrackDto() {
                    Artist = track.Artist,
                    Artists =track.Artists,
                    Title = track.Title,
                    Subtitle = track.Subtitle,
                    Remix = track.Remix,
                    Rating = track.Rating,
                    Offset = offset,
                    TrackId = track.TrackId,
                    TrackLength = track.TrackLength
                });

                offset += track.TrackLength;
            }

            return subtracks;
        }

        /// <summary>
        /// Writes the user's rating, then recomputes ratings that depend on it. Each returned
        /// rating is the repository's raw value divided by 25.5 and rounded, e.g. 178 / 25.5 = 6.98
        /// gives 7.
        /// </summary>
        public void SetRating(int trackId, int rating, out int albumRating, out int artistRating, out int albumId, out int artistId, bool setDirty = true) {
            AlbumRepository albumRepository = new AlbumRepository(_conn, _userId);
            ArtistRepository artistRepository = new ArtistRepository(_conn, _userId);

            // Loaded before the update only to learn ParentDetailId. The simple query is enough
            // for this and skips the album join.
            TrackDto track = GetTrackById(trackId, true);

            // setDirty controls whether isdirty is written as 1 or 0. Only the row for this track
            // and this user changes.
            string query = String.Format("UPDATE tblRating SET Rating = {0}, isdirty = {3} WHERE Detail_ID = {1} AND User_ID = {2}", 
                rating.UpsizeRating(), trackId, _userId, setDirty ? 1 : 0);

            ExecuteNonQuery(query);

            // For a child track, the parent's rating is first rebuilt from the average of all its
            // children. That call goes back through SetRating for the parent, so the update climbs
            // one level per ancestor.
            if(track.ParentDetailId > 0) {
                albumRating = (int) Math.Round(UpdateTrackRatingByParentDetailId(track.ParentDetailId, trackId) / 25.5);
            }

            // Album and artist ratings are recomputed after the track update, so the averages they
            // read already include the new value.
            albumRating = (int)Math.Round(albumRepository.UpdateAlbumRatingByTrackId(trackId, out albumId) / 25.5);
            artistRating = (int)Math.Round(artistRepository.UpdateArtistRatingByTrackId(trackId, out artistId) / 25.5);
        } 


        /// <summary>
        /// Averages the ratings of all children of the parent for this user and stores the average
        /// as the parent's rating. For example, an average of 153 becomes 153 / 25.5 = 6 before
        /// being passed to SetRating. The raw average is returned.
        /// </summary>
        private int UpdateTrackRatingByParentDetailId(int parentDetailId, int trackId) {
            string avgQuery = String.Format(SQL_CALCULATE_AVERAGE_RATING_BY_PARENT_ID, parentDetailId, _userId);
            int avgRating = ExecuteScalarAsInt(avgQuery);

            int albumRating, artistRating;
            int albumId, artistId;

            // setDirty is true, so the parent row is always marked dirty. This call also
            // recomputes album and artist ratings for the parent track.
            SetRating(parentDetailId, (int)Math.Round(avgRating / 25.5), out albumRating, out artistRating, out albumId, out artistId, true);

            return avgRating;
        }

        /// <summary>
        /// Sets the favourite flag on this user's rating row; it does not insert a row when none
        /// exists.
        /// </summary>
        public void SetFavourite(int trackId) {
            ExecuteNonQuery(String.Format("UPDATE tblRating SET isfavourite = 1 WHERE Detail_ID={0} AND User_ID={1}", trackId, _userId));
        }

        public void RemoveFavourite(int trackId) {
            ExecuteNonQuery(String.Format("UPDATE tblRating SET isfavourite = 0 WHERE Detail_ID={0} AND User_ID={1}", trackId, _userId));
        }

        /// <summary>
        /// Records one play: it bumps the track's counter and last-played time, marks the track
        /// dirty, then adds a history row for the current user that GetRecentlyPlayedTracks later
        /// reads.
        /// </summary>
        public void UpdatePlayCounter(int trackId) {
            Command command = new Command(_conn);

            string dateNow = "Now()";

            // The timestamp is a SQL function evaluated by the database: GETDATE() on SQL Server,
            // Now() on every other type.
            if (_conn.dbtype == DatabaseType.SqlServer) {
                dateNow = "GETDATE()";
            }

            command.ExecuteNonQuery(string.Format("UPDATE tblDetail SET PlayCounter = PlayCounter + 1, LastPlayed = {1}, isdirty = 1 WHERE Detail_ID = {0}", trackId, dateNow));
            // PlayedDate uses the same SQL expression as LastPlayed, but each statement evaluates
            // it on its own.
            command.ExecuteNonQuery(String.Format("INSERT INTO tblHistory (Detail_ID, PlayedDate, User_ID) Values ({0}, {1}, {2})", trackId, dateNow, _userId));
        }

        /// <summary>
        /// Caches each track's artist list in MemoryCache.Default under a key built from the track
        /// id, so the cache is shared by every repository instance in the process.
        /// </summary>
        public void FillMultipleArtists(ref List<TrackDto> tracks) {
            
            var cache = MemoryCache.Default;

            foreach (var track in tracks) {
                var key = string.Format("MULTIPLE_ARTISTS_{0}", track.TrackId);
                var cachedData = cache[key] as List<MultipleArtistDto>;
                // GetArtistsByDetailId always returns a list, empty or not, so a track with no
                // linked artists is cached too and is not queried again.
                if (cachedData == null) {
                    track.Artists = GetArtistsByDetailId(track.TrackId);
                    cache[key] = track.Artists;
                } else {
                    // The cached list instance itself is assigned, so every track loaded with this
                    // id shares one list object with the cache.
                    track.Artists = cachedData;
                }
            }
        }

        /// <summary>
        /// Works like FillMultipleArtists but with its own key prefix, so genre and artist entries
        /// for the same track id do not collide.
        /// </summary>
        public void FillMultipleGenres(ref List<TrackDto> tracks) {

            var cache = MemoryCache.Default;

            foreach (var track in tracks) {
                var key = string.Format("MULTIPLE_GENRES_{0}", track.TrackId);
                var cachedData = cache[key] as List<GenreDto>;
                if (cachedData == null) {
                    track.Genres = GetGenresByDetailId(track.TrackId);
                    cache[key] = track.Genres;
                } else {
                    track.Genres = cachedData;
                }
            }
        }

        /// <summary>
        /// Runs caller-supplied SQL in full-track mode, so the SQL must return Album_ID,
        /// ReleaseYear, path and the other columns GetTracks reads.
        /// </summary>
        public List<TrackDto> GetTracksBySQL(string sql, bool fillMultipleArtists = true) {
            return GetTracks(sql, false, false, fillMultipleArtists);
        }

        /// <summary>
        /// loadSubtracks switches off reading the album id, album name, release year and path;
        /// loadPlayedDate adds PlayedDate. Artists are filled after the connection is disposed,
        /// because FillMultipleArtists opens its own reader for each track that is not cached.
        /// </summary>
        private List<TrackDto> GetTracks(String query, bool loadSubtracks = false, bool loadPlayedDate = false, bool fillMultipleArtists = true) {
            var tracks = new List<TrackDto>();
            var command = new Command(_conn);
            // The finally block disposes this connection whether reading succeeds or throws.
            DbConnection connection = _conn.GetActiveConnection();

            try {
                DbDataReader reader = command.ExecuteReader(query, connection);
                if (reader != null) {
                    while (reader.Read()) {
                        var track = new TrackDto();
                        int albumIdIndex = 0;
                        int yearOrdinal = 0;
                        int pathOrdinal = 0;
                        int playedDateOrdinal = 0;

                        // DbDataReader.GetOrdinal throws IndexOutOfRangeException for a missing
                        // column, so every column named in this block must be in the SELECT.
                        int albumIndex = reader.GetOrdinal("AlbumName");
                        var idOrdinal = reader.GetOrdinal("Detail_ID");
                        var filenameOrdinal = reader.GetOrdinal("filename");
                        var artistOrdinal = reader.GetOrdinal("artist");
                        var titleOrdinal = reader.GetOrdinal("title");
                        var lengthOrdinal = reader.GetOrdinal("songlength");
                        var remixOrdinal = reader.GetOrdinal("remix");
                        var subtitleOrdinal = reader.GetOrdinal("subtitle");
                        var ratingOrdinal = reader.GetOrdinal("rating");
                        var genreOrdinal = reader.GetOrdinal("genre");
                        var itemTypeOrdinal = reader.GetOrdinal("ItemType");
                        var favouriteOrdinal = reader.GetOrdinal("isfavourite");
                        var bassMasterOrdinal = reader.GetOrdinal("mixmaster");
                        var currentTrackOrdinal = reader.GetOrdinal("current_track");
                        var parentDetailIdOrdinal = reader.GetOrdinal("Parent_Detail_ID");

                        // These columns go through the base helper instead. total_tracks and
                        // artist_id are read only when it returns an index other than -1.
                        int totalCdsOrd = GetOrdinal(reader, "total_cds", -1);
                        int currentCdOrd = GetOrdinal(reader, "current_cd");
                        int fileSizeOrd = GetOrdinal(reader, "filesize");
                        int totalTracksOrd = GetOrdinal(reader, "total_tracks");
                        int artistIdOrd = GetOrdinal(reader, "artist_id");

                        // Subtrack-mode queries select no Album_ID or ReleaseYear, so these
                        // lookups must be skipped for them.
                        if (!loadSubtracks) {
                            albumIdIndex = reader.GetOrdinal("Album_ID");
                            yearOrdinal = reader.GetOrdinal("ReleaseYear");
                            pathOrdinal = reader.GetOrdinal("path");
                        }

                        if (loadPlayedDate) {
                            playedDateOrdinal = reader.GetOrdinal("PlayedDate");
                        }

                        if (totalTracksOrd > -1) {
                            track.TotalTracks = GetDbInteger(reader, totalTracksOrd);
                        }

                        if(artistIdOrd != -1) {
                            track.ArtistId = GetDbInteger(reader, artistIdOrd);
                        }

                        // A mixmaster byte of 1 marks a track that has children, the ones
                        // GetSubtracksForTrackId lists by Parent_Detail_ID.
                        track.HasSubtracks = GetDbByte(reader, bassMasterOrdinal) == 1;
                        track.TrackId = reader.GetInt32(idOrdinal);
                        track.ParentDetailId = GetDbInteger(reader, parentDetailIdOrdinal);
                        track.Remix = GetDbString(reader, remixOrdinal);
                        track.Subtitle = GetDbString(reader, subtitleOrdinal);
                        track.Rating = GetDbByte(reader, ratingOrdinal);
                        track.IsFavourite = GetDbInteger(reader, favouriteOrdinal) == 1;
                        track.CurrentTrack = GetDbInteger(reader, currentTrackOrdinal, -1);
                        track.CurrentCd = GetDbInteger(reader, currentCdOrd, 1, 1);
                        track.TotalCDs = GetDbInteger(reader, totalCdsOrd, -1);
                        track.Genre = GetDbString(reader, genreOrdinal);
                        // A NULL length becomes -1, and GetSubtracksForTrackId adds that value to
                        // its running offset unchanged.
                        track.TrackLength = GetDbInteger(reader, lengthOrdinal, -1);
                        // NULL artist and title become placeholder text rather than null or empty
                        // strings.
                        track.Artist = GetDbString(reader, artistOrdinal, "[Undefined Artist]");
                        track.Title = GetDbString(reader, titleOrdinal, "[Undefined Title]");
                        track.FileSize = GetDbInteger(reader, fileSizeOrd); 
                        track.Filename = GetDbString(reader, filenameOrdinal);

                        if (!loadSubtracks) {
                            track.AlbumId = reader.GetInt32(albumIdIndex);

                            track.Album = GetDbString(reader, albumIndex, "[Undefined Album]");
                            track.ReleaseYear = GetDbIntegerEx(reader, yearOrdinal);
                            track.FullPath = reader.GetString(pathOrdinal);

                            // A path containing "/" is joined with "/", otherwise with a
                            // backslash. For example "D:\\Music\\Album" with "01.flac" gives
                            // "D:\\Music\\Album\\01.flac". The backslash join is used only when
                            // filename is not NULL.
                            if (track.FullPath.Contains("/")) {
                                track.FullPath = track.FullPath + "/" + reader.GetString(filenameOrdinal);
                            }else if(!reader.IsDBNull(filenameOrdinal)) {
                                track.FullPath = track.FullPath + "\\" + reader.GetString(filenameOrdinal);
                            }
                        }

                        if (loadPlayedDate) {
                            track.LastPlayed = reader.GetDateTime(playedDateOrdinal);
                        }

                        // A NULL ItemType reads as 255, which falls through to the default branch.
                        int iType = GetDbByte(reader, itemTypeOrdinal, 255);

                        switch(iType) {
                            case 0:
                                track.Format = "mp3";
                                break;
                            case 1:
                                track.Format = "flac";
                                break;
                            case 2:
                                track.Format = "m4a";
                                break;
                            case 6:
                                track.Format = "ogg";
                                break;
                            case 7:
                                track.Format = "wma";
                                break;
                            default:
                                // Unmapped item types use the file extension from FullPath, which
                                // Path.GetExtension returns with its leading dot, e.g. ".ape",
                                // unlike the mapped names above.
                                track.Format = Path.GetExtension(track.FullPath);
                                break;
                        }

                        tracks.Add(track);
                    }
                }
            } finally {
                connection.Dispose();
            }

            // Runs only after all rows are read, so artist lookups do not compete with the open
            // reader.
            if (fillMultipleArtists) {
                FillMultipleArtists(ref tracks);
            }

            return tracks;
        }

        /// <summary>
        /// Returns every genre linked to the track, in whatever order the database gives. The
        /// connection from GetReader is disposed on every exit, including the early return inside
        /// the try block.
        /// </summary>
        private List<GenreDto> GetGenresByDetailId(int detailId) {
            DbConnection connection;
            string query = String.Format(MULTIPLE_GENRE_SQL, detailId);

            DbDataReader reader = GetReader(query, out connection);

            var genres = new List<GenreDto>();

            try {

                // A null reader yields an empty list, which FillMultipleGenres then caches like
                // any other result.
                if (reader == null)
                    return genres;

                while (reader.Read()) {
                    var genreOrdinal = reader.GetOrdinal("GenreName");
                    var genreIdOrdinal = reader.GetOrdinal("Genre_ID");

                    var genre = new GenreDto() {
                        Id = reader.GetInt32(genreIdOrdinal),
                        Name = reader.GetString(genreOrdinal)
                    };

                    genres.Add(genre);
                }

            } finally {
                connection.Dispose();
            }

            return genres;
        }

        /// <summary>
        /// Returns the track's linked artists ordered by OrderNumber; a null reader gives an empty
        /// list, and the connection is disposed in every case.
        /// </summary>
        private List<MultipleArtistDto> GetArtistsByDetailId(int detailId) {
            DbConnection connection;
            string query = String.Format(MULTIPLE_ARTIST_SQL, detailId);

            DbDataReader reader = GetReader(query, out connection);

            var artists = new List<MultipleArtistDto>();

            try {

                if (reader == null)
                    return artists;

                while (reader.Read()) {
                    var artistIdOrdinal = reader.GetOrdinal("Artist_ID");
                    var artistOrdinal = reader.GetOrdinal("artist");
                    var artistFunctionOrdinal = reader.GetOrdinal("ArtistFunction");
                    var artistOrderOrdinal = reader.GetOrdinal("ArtistSortOrder");

                    // The ArtistFunction column becomes Separator; the ArtistSortOrder index is
                    // looked up but not copied into the DTO.
                    var artist = new MultipleArtistDto() {
                                                            ArtistId = reader.GetInt32(artistIdOrdinal),
                                                            Name = reader.GetString(artistOrdinal),
                                                            Separator = reader.GetString(artistFunctionOrdinal)
                                                         };

                    artists.Add(artist);
                }

            } finally {
                connection.Dispose();
            }

            return artists;
        }

        /// <summary>
        /// Splits the search text on spaces and ANDs one condition per word. A word containing
        /// "artist:", "track:", "album:", "genre:" or "year:" searches only that field, and any
        /// other word searches artist, album and title.
        /// </summary>
        private static string GenerateWhereQuery(String searchString) {
            string format = " ( tblDetail.artist LIKE '%{0}%' or tblDetail.album LIKE '%{1}%' or tblDetail.title LIKE '%{2}%' ) ";
            string artistFormat = " ( tblDetail.artist LIKE '%{0}%' ) ";
            string albumFormat = " ( tblAlbums.AlbumName LIKE '%{0}%' ) ";
            string trackFormat = " ( tblDetail.title LIKE '%{0}%' ) ";
            string genreFormat = " ( tblDetail.Genre LIKE '%{0}%' ) ";
            string yearFormat = " ( tblDetail.recyear = {0} or tblDetail.relyear = {0}) ";

            string whereQuery = "";

            // Runs of spaces give no empty words, so "a  b" gives two conditions, not three.
            string[] searchFields = searchString.Split(new []{" "}, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < searchFields.Length; i++) {
                if (i > 0)
                    whereQuery += " AND ";

                // Single quotes are doubled before the word enters a quoted LIKE pattern, so
                // "o'neil" becomes "o''neil".
                string value = searchFields[i].Replace("'", "''");

                // The check is Contains, not StartsWith, and the first matching prefix wins; the
                // prefix text is removed wherever it appears in the word.
                if (value.Contains("artist:")) {
                    value = value.Replace("artist:", "");
                    whereQuery += String.Format(artistFormat, value, value, value);
                }else if (value.Contains("track:")) {
                    value = value.Replace("track:", "");
                    whereQuery += String.Format(trackFormat, value, value, value);
                } else if (value.Contains("album:")) {
                    value = value.Replace("album:", "");
                    whereQuery += String.Format(albumFormat, value, value, value);
                } else if (value.Contains("genre:")) {
                    value = value.Replace("genre:", "");
                    whereQuery += String.Format(genreFormat, value, value, value);
                } else if (value.Contains("year:")) {
                    value = value.Replace("year:", "");
                    try {
                        // A numeric year matches recording or release year, e.g. "year:1999" gives
                        // "( tblDetail.recyear = 1999 or tblDetail.relyear = 1999)". A value
                        // int.Parse rejects, such as "year:90s", falls back to the general artist,
                        // album and title search on "90s".
                        int year = int.Parse(value);
                        whereQuery += String.Format(yearFormat, year, year, year);
                    } catch (Exception) {
                        whereQuery += String.Format(format, value, value, value);
                    }
                }
                else {
                    // format has three placeholders and the prefixed formats one; String.Format
                    // ignores the unused extra arguments.
                    whereQuery += String.Format(format, value, value, value);
                }
            }

            // Example: "artist:Foo bar" returns "( tblDetail.artist LIKE '%Foo%' )" and "AND",
            // followed by the three-field LIKE condition for "bar".
            return whereQuery;
        }


    }
}
