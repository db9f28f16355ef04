/*
 * Collects everything shown on a single track's detail page and renders it as a string.
 * GetMIBTrackDocument first reads the track row together with the user's rating. It then calls
 * GetComments, GetAppearances, a lyrics lookup, NowPlayingDataReader.GetSuggestedTracks and
 * GetPlayingHistory, and places the results in the page's Session dictionary before initializing
 * and transforming the page. Each query is built with string.Format: integer ids are inserted as
 * they are, while title and artist first go through DatabaseHelper.QuotedString.
 */
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Builds the track detail page. Every query opens its own active connection from a cloned
    /// Connection and disposes it afterwards.
    /// </summary>
    public class MIBTrackDataReader
    {

        /// <summary>
        /// {0} is the detail id; for detailID 42 the command text ends in "WHERE detail_id=42".
        /// </summary>
        private const string SQL_GET_COMMENTS =
            "SELECT commentname, commentcontent FROM tblComments WHERE detail_id={0}";
        /// <summary>
        /// {0} and {1} receive the already-quoted title and artist. Column 4, parent_detail_id,
        /// decides in GetAppearances whether the row itself or its parent's rows are listed.
        /// </summary>
        private const string SQL_GET_APPEARANCES =
            "SELECT album_id, album, AlbumSubtitle, ReleaseType, parent_detail_id FROM tblDetail WHERE title={0} AND artist={1} ORDER BY Album";
        /// <summary>
        /// Selects the same first four columns as the appearances query, for a single parent detail
        /// id, so that AppearsOnHelper builds both kinds of row.
        /// </summary>
        private const string SQL_GET_APPEARANCES_PARENT =
            "SELECT album_id, album, AlbumSubtitle, ReleaseType FROM tblDetail WHERE Detail_ID = {0} ORDER BY Album";
        /// <summary>
        /// {0} is the detail id and {1} the user id; DESC puts the most recent play first.
        /// </summary>
        private const string SQL_PLAYING_HISTORY =
            "SELECT PlayedDate FROM tblHistory WHERE Detail_ID = {0} AND User_ID = {1} ORDER BY PlayedDate DESC";


        /// <summary>
        /// Template shared by every method and passed on to NowPlayingHelper and
        /// NowPlayingDataReader; live connections are taken from it per query.
        /// </summary>
        private Connection _conn;

        public MIBTrackDataReader(Connection conn)
        {
            // Because of the as cast, a Clone result that is not a Connection leaves _conn null,
            // and the first query then fails.
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Turns each comment row of one track into a CommentHelper, in the order the database
        /// returns them; a track with no comments yields an empty list, not null.
        /// </summary>
        public List<CommentHelper> GetComments(int detailID)
        {
            List<CommentHelper> comments = new List<CommentHelper>();

            var helper = new Command(_conn);
            var conn = _conn.GetActiveConnection();
            try
            {
                string sql = string.Format(SQL_GET_COMMENTS, detailID);
                DbDataReader reader = helper.ExecuteReader(sql,conn);
                while (reader.Read())
                {
                    CommentHelper item = new CommentHelper(reader);
                    comments.Add(item);
                }

            }
            finally
            {
                // Disposing in finally releases the connection even when the query or a row
                // conversion throws.
                conn.Dispose();
               
            }

            return comments;
        }

        /// <summary>
        /// Lists the albums on which a track with the same title and artist appears. A row with a
        /// parent detail id is replaced by its parent's album rows.
        /// </summary>
        public List<AppearsOnHelper> GetAppearances(string title,string artist)
        {
            var items = new List<AppearsOnHelper>();

            var helper = new Command(_conn);
            var conn = _conn.GetActiveConnection();
            try
            {
                // Title and artist are text, unlike the integer ids elsewhere, so they are quoted
                // before being formatted into the query.
                string sql = string.Format(SQL_GET_APPEARANCES,
                    DatabaseHelper.QuotedString(title,true),
                    DatabaseHelper.QuotedString(artist,true));
                DbDataReader reader = helper.ExecuteReader(sql, conn);
                while (reader.Read())
                {
                    // Example: a row with parent_detail_id 15 is not added itself; every row the
                    // parent query returns for Detail_ID 15 is added in its place. A NULL parent
                    // adds the row directly.
                    if (!reader.IsDBNull(4))
                    {
                        string parentSql = String.Format(SQL_GET_APPEARANCES_PARENT,DatabaseHelper.GetDbInt(reader,4));
                        // The parent query needs a second connection, because the outer reader is
                        // still open on the first one.
                        var parentConn = _conn.GetActiveConnection();
                        DbDataReader readParent;
                        try
                        {
                            // The same Command runs on the second connection. Parent rows are
                            // appended at the point where their child row falls in the outer Album
                            // order.
                            readParent = helper.ExecuteReader(parentSql, parentConn);
                            while (readParent.Read())
                            {
                                AppearsOnHelper itemParent = new AppearsOnHelper(readParent);
                                items.Add(itemParent);
                            }
                        }
                        finally
                        {
                            // Only the second connection is released here; the outer connection
                            // stays open for the remaining outer rows.
                            parentConn.Dispose();
                        }
                    }
                    else
                    {
                        AppearsOnHelper item = new AppearsOnHelper(reader);
                        items.Add(item);
                    }
                }
            }
            finally
            {
                conn.Dispose();
            }

            return items;
        }

        /// <summary>
        /// Returns the play dates of one track for one user, newest first.
        /// </summary>
        public List<DateTime> GetPlayingHistory(int detailID, int userID)
        {
            var items = new List<DateTime>();

            var helper = new Command(_conn);
            var conn = _conn.GetActiveConnection();
            try
            {
                string sql =String.Format(SQL_PLAYING_HISTORY,detailID,userID);
                DbDataReader reader = helper.ExecuteReader(sql, conn);
                while (reader.Read())
                {
                    // Column 0 is PlayedDate; GetDateTime throws if that value is NULL.
                    DateTime playedDate = reader.GetDateTime(0);
                    items.Add(playedDate);
                }
            }
            finally
            {
                conn.Dispose();
            }

            return items;
        }




        /// <summary>
        /// The detail query joins tblRating per user; a track with no rating row for this user
        /// still returns its row, unrated and not a favourite.
        /// </summary>
        public string GetMIBTrackDocument(int detailID, int userID)
        {
            // Stays null unless the detail query returns a row.
            NowPlayingHelper h = null;

            var helper = new Command(_conn);
            var conn = _conn.GetActiveConnection();
            DbDataReader reader;
            try
            {
                // The user filter sits in the ON clause rather than in WHERE, which keeps the
                // detail row when the user has no rating row. Example: detailID 42 and userID 7
                // give "tblRating.User_ID=7) WHERE tblDetail.Detail_ID=42;".
                string sql = string.Format("SELECT tblRating.rating, tblDetail.path, tblDetail.filename, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.album, tblDetail.remix, tblDetail.recyear, tblDetail.songlength, tblDetail.filesize, tblDetail.bpm, tblDetail.genre, tblDetail.tags, tblDetail.current_track, tblDetail.total_tracks, tblDetail.current_cd, tblDetail.total_cds, tblDetail.vbr_cbr, tblDetail.bitrate, tblDetail.frequency, tblDetail.tempo, tblDetail.mood, tblDetail.preference, tblDetail.situation, tblDetail.artistsortorder, tblDetail.titlesortorder, tblDetail.albumsortorder, tblDetail.ItemType, tblDetail.comment, tblDetail.composer, tblDetail.copyright, tblDetail.encoded_by, tblDetail.media, tblDetail.produced, tblDetail.publisher, tblDetail.relyear, tblDetail.software_settings, tblDetail.lyricist, tblDetail.AlbumSubtitle, tblDetail.lang, tblDetail.org_artist, tblDetail.org_title, tblDetail.org_lyricist, tblDetail.orgyear, tblDetail.pics, tblDetail.band_orch, tblDetail.conductor, tblDetail.file_timestamp, tblDetail.mixmaster, tblDetail.releasetype, tblDetail.Quality, tblDetail.PartOfSeries, tblDetail.AlbumArtist, tblDetail.detail_id, tblDetail.volume_id, tblDetail.album_id, tblDetail.HasMultipleComments, tblDetail.grouping, tblDetail.catalog_id, tblDetail.AddedDate, tblDetail.isrc,  tblDetail.LastPlayed, tblDetail.PlayCounter, tblDetail.TotalArtists, tblDetail.FileOwner, tblDetail.Obscure, tblDetail.AlbumArtistSortOrder, tblDetail.track_gain, tblDetail.album_gain, tblDetail.Custom1, tblDetail.Custom2, tblDetail.Custom3, tblDetail.Custom4, tblDetail.Custom5, tblDetail.haslyrics, tblDetail.tkey, tblRating.isfavourite , tblDetail.Parent_Detail_ID FROM tblDetail LEFT JOIN tblRating ON (tblDetail.Detail_id = tblRating.Detail_ID AND tblRating.User_ID={1}) WHERE tblDetail.Detail_ID={0};", detailID, userID);
                reader = helper.ExecuteReader(sql,conn);
                // The loop acts as a single if: the first row builds the helper, and break stops
                // further reading.
                while (reader.Read())
                {
                    // Only the first row is used.
                    h = new NowPlayingHelper(reader, detailID,_conn);
                    break;
                }
            }
            finally
            {
                // The first connection is released before the comment, appearance and history
                // lookups, each of which takes its own.
                conn.Dispose();
            }

            // These later steps all dereference h, and the similar-tracks lookup uses the first
            // genre, so the track must have at least one genre.
            h.GetGenresForTrack(detailID, _conn);

            List<CommentHelper> comments = GetComments(detailID);
            // This track's own row matches its title and artist, so its album is among the
            // appearances unless that row has a parent.
            List<AppearsOnHelper> appearances = GetAppearances(h.GetString("title"), h.GetString("artist"));

            // The result is passed straight to Replace, so a null return would throw there.
            string lyrics = GeneralHelper.GetStringFromDatabase(_conn, String.Format("SELECT lyrics FROM tblLyrics WHERE (Detail_ID = {0})", detailID));
            // Windows line breaks in the lyrics become HTML breaks; other line endings are left as
            // they are.
            lyrics = lyrics.Replace("\r\n", "<br/>");

            // The suggestion reader is given the same connection template as this reader.
            var dr = new NowPlayingDataReader(_conn);
            // Asks for 10 tracks similar to this one, seeded by the first genre of the track.
            var suggested = dr.GetSuggestedTracks(userID, detailID, h.Genres[0], 10);

            // The history uses the same user id as the rating join, so both describe the same
            // user.
            var history = GetPlayingHistory(detailID, userID);

            BSMIBTrackPage page = new BSMIBTrackPage();
            // Every gathered value reaches the page only through this dictionary, each under its
            // own string key.
            page.Session = new Dictionary<string, object>() { { "NowPlayingHelper", h },                                                                         
                                                                          { "Comments", comments },
                                                                          { "Appearances", appearances },
                                                                          { "Lyrics", lyrics },
                                                                          { "Similar", suggested},
                                                                          { "History",history}};

            // Session is assigned before Initialize runs, and Initialize runs before
            // TransformText.
            page.Initialize();
            // The markup string produced by the page is returned to the caller unchanged.
            return page.TransformText();
        }

    }
}
