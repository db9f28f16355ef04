/*
 * Builds the data behind a track discovery page: the details of one track and a list of tracks
 * like it, rendered through page templates into a string. GetSimilarTracks asks a web service for
 * similar artist/title pairs, or parses XML the caller already holds, and maps each pair to a
 * local track id. It pads a short result with random suggested tracks, then loads full rows for
 * the gathered ids. GetMainTrackInfo reads a track's own row, taking album data from the parent
 * when the track is a subtrack. Every query runs through the one cloned Connection held by the
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB.PageTemplates;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class DiscoverTrackDataReader
    {

        #region Fields

        /// <summary>
        /// Matches only top-level tracks (no parent), and the caller fills both placeholders with
        /// quoted strings.
        /// </summary>
        private const string SQL_GET_TRACK_ID = "SELECT Detail_ID FROM tblDetail WHERE Artist={0} AND Title={1} AND Parent_Detail_ID IS NULL";

        private const string LastFmUSimilarURL = "http://ws.audioscrobbler.com/2.0/?method=track.getsimilar&artist={0}&track={1}&api_key=YOUR_LASTFM_API_KEY";

        /// <summary>
        /// Column indices 18 to 21 are read by position in GetTracksForIDList. The inner joins drop
        /// any track that has no rating row for {1} or no artist at OrderNumber 1.
        /// </summary>
        private const string DB_GET_TRACK_LISTING_FOR_IDLIST = "SELECT tblDetail.current_cd, tblDetail.path, tblDetail.filename, tblDetail.current_track, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblDetail.songlength, tblDetail.genre, tblDetail.relyear, tblDetail.recyear, tblDetail.publisher, tblRating.Rating, tblDetail.Detail_ID, tblDetail.mixmaster, tblRating.IsFavourite, tblDetail.PlayCounter, tblDetail.Album, tblDetail.Album_ID, tblDetail.total_tracks, tblArtist_x_Detail.Artist_ID FROM tblDetail INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID WHERE (tblDetail.Detail_ID IN ({0})) AND (tblRating.User_id={1}) AND (tblArtist_x_Detail.OrderNumber = 1) ORDER BY playCounter ASC";

        private const string SQL_IS_SUBTRACK = "SELECT Parent_detail_id FROM tblDetail WHERE Detail_id = {0}";

        /// <summary>
        /// The inner join to tblAlbums yields no row for a track without an album, and then
        /// GetMainTrackInfo returns null.
        /// </summary>
        private const string SQL_GET_MAIN_TRACK_INFO = "SELECT tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblAlbums.AlbumName, tblAlbums.Album_ID, tblDetail.relyear, tblRating.Rating, tblRating.isfavourite, tblDetail.SongLength, tblAlbums.AlbumPicture, tblDetail.genre, tblAlbums.AlbumPicturePath " +
                                                       "FROM  tblAlbums INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID LEFT JOIN tblRating ON (tblDetail.Detail_ID = tblRating.Detail_ID AND tblRating.User_ID = {1}) " +
                                                           "WHERE (tblDetail.Detail_ID = {0})";

        /// <summary>
        /// Its column order, 0 to 7, is what the subtrack branch of GetMainTrackInfo reads by
        /// index.
        /// </summary>
        private const string SQL_GET_SUBTRACK_INFO = "SELECT tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblDetail.relyear, tblRating.Rating, tblRating.isfavourite, tblDetail.SongLength, tblDetail.genre " +
                                                       "FROM tblDetail LEFT JOIN tblRating ON (tblDetail.Detail_ID = tblRating.Detail_ID AND tblRating.User_ID = {1}) WHERE (tblDetail.Detail_ID = {0})";

        private Connection _conn;

        #endregion

        #region Constructors

        public DiscoverTrackDataReader(Connection conn)
        {
           // The reader works on its own clone, so the caller's Connection object is not shared
           // with the queries here.
           _conn = conn.Clone() as Connection;
        }

        #endregion

        #region Methods

        #region Public

        public List<int> GetSimilarTracksFromLastFm(string artist, string title, string xmlData)
        {
            var similarTracks = new List<int>();
               
            XDocument xmlDoc = null;

            // An empty xmlData means the XML is fetched from the web service. A failed fetch
            // yields an empty list rather than an exception, while XML the caller passes is parsed
            // with no such guard.
            if(string.IsNullOrEmpty(xmlData))
            {
                var url = string.Format(LastFmUSimilarURL, HttpUtility.UrlEncode(artist), HttpUtility.UrlEncode(title));
                
                try
                {
                    xmlDoc = XDocument.Load(url);
                }catch(Exception)
                {
                    return similarTracks;
                }
            }else
            {
                xmlDoc = XDocument.Parse(xmlData);
            }

            var tracks = from lnqartist in xmlDoc.Element("lfm").Element("similartracks").Elements("track")
                         select new { title = lnqartist.Element("name").Value, artist = lnqartist.Element("artist").Element("name").Value, mbid = lnqartist.Element("mbid").Value, match = lnqartist.Element("match").Value };

            // Pairs with no local top-level track are skipped, since -1 is treated as not found. A
            // repeated id is kept once, in the order the service returned it.
            foreach(var s in tracks)
            {
                var sql = string.Format(SQL_GET_TRACK_ID, new object[] { DatabaseHelper.QuotedString(s.artist, true), DatabaseHelper.QuotedString(s.title, true) });
                var id = GeneralHelper.GetIntFromDatabase(_conn, sql);
                if(id != -1)
                    if (similarTracks.IndexOf(id) == -1)  similarTracks.Add(id);
            }

            return similarTracks;   
        }

        public List<TrackHelper> GetTracksForIDList(string idList, int userID)
        {
            var tracks = new List<TrackHelper>();

            var cmd = new Command(_conn);
            using (DbConnection cn = _conn.GetActiveConnection())
            {
                // FormatIdList rebuilds the id list from parsed integers. So only numbers go into
                // the IN clause, and a non-numeric entry throws FormatException before any query
                // runs.
                string strSql = string.Format(DB_GET_TRACK_LISTING_FOR_IDLIST, new object[] { FormatIdList(idList),userID});
                DbDataReader rdr = cmd.ExecuteReader(strSql, cn);

                while (rdr.Read())
                {
                    //create track helper
                    TrackHelper track = new TrackHelper(rdr, _conn);
                    // TrackHelper's constructor does not set these four columns, so they are
                    // copied here by index.
                    track.Album = DatabaseHelper.GetDbString(rdr, 18);
                    track.AlbumID = DatabaseHelper.GetDbInt(rdr, 19);
                    track.TotalTracks = DatabaseHelper.GetDbInt(rdr, 20);
                    track.ArtistId = DatabaseHelper.GetDbInt(rdr, 21);
                    tracks.Add(track);
                }            
            }

            return tracks;

        }

        private static string FormatIdList(string idList)
        {
            // Empty entries are dropped, so " 4, ,7," becomes "4,7". A null or empty input yields
            // an empty string.
            var ids = (idList ?? string.Empty)
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(id => int.Parse(id.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            return string.Join(",", ids.ToArray());
        }

        public DiscoverTrackHelper GetMainTrackInfo(int detailID, int userID)
        {

            // Returns the track's parent id, and -1 is taken to mean the track has no parent and
            // is read as a main track.
            int subtrackDetailID = GeneralHelper.GetIntFromDatabase(_conn, string.Format(SQL_IS_SUBTRACK, detailID));
            
            var cmd = new Command(_conn);
            using (DbConnection cn = _conn.GetActiveConnection())
            {
                if (subtrackDetailID == -1)
                {
                    var strSql = string.Format(SQL_GET_MAIN_TRACK_INFO, detailID,userID);
                    
                    DbDataReader rdr = cmd.ExecuteReader(strSql, cn);

                    while (rdr.Read())
                    {
                        var thisTrack = new DiscoverTrackHelper(rdr, _conn, detailID);
                        return thisTrack;
                    }
                }else
                {
                    DiscoverTrackHelper thisTrack = null;

                    // A subtrack takes its album data from the parent row but keeps its own
                    // detailID, so the helper refers to the subtrack.
                    var strSql = string.Format(SQL_GET_MAIN_TRACK_INFO, subtrackDetailID,userID);
                    DbDataReader rdr = cmd.ExecuteReader(strSql, cn);

                    while (rdr.Read())
                    {
                        thisTrack = new DiscoverTrackHelper(rdr, _conn, detailID);
                        break;
                    }
                    // The first reader is closed so the second query can open a new reader on the
                    // same connection cn.
                    rdr.Close();

                    strSql = string.Format(SQL_GET_SUBTRACK_INFO, detailID,userID);

                    rdr = cmd.ExecuteReader(strSql, cn);

                    // If the parent row was missing, thisTrack stays null and the loop is skipped,
                    // so the method falls through to return null. Otherwise the subtrack's own
                    // title, year, rating, length, genre and artists replace the parent's values.
                    while (thisTrack != null && rdr.Read())
                    {
                        string rawTitle = DatabaseHelper.GetDbString(rdr, 0);
                        string subTitle = DatabaseHelper.GetDbString(rdr, 1);
                        string remixInfo = DatabaseHelper.GetDbString(rdr, 2);
                        thisTrack.RawTitle = rawTitle;
                        thisTrack.Title = HelperFunctions.GetTitleString(rawTitle, subTitle, remixInfo);
                        thisTrack.Year = (short)DatabaseHelper.GetDbInt16(rdr, 3);
                        thisTrack.Rating = DatabaseHelper.GetDbByte(rdr, 4);
                        bool isFavourite = false;
                        // A NULL isfavourite, from a track with no rating row, counts as not
                        // favourite.
                        if (!rdr.IsDBNull(5)) isFavourite = (DatabaseHelper.GetDbInt(rdr, 5) == 1);
                        thisTrack.IsFavourite = isFavourite;
                        int songDuration = DatabaseHelper.GetDbInt(rdr, 6);
                        // The second argument is true only for lengths over 3600 seconds, so 3725
                        // passes true and 3600 passes false.
                        thisTrack.SongLength = DateTimeHelper.FormatTime(songDuration,songDuration > 3600);
                        thisTrack.Genre = DatabaseHelper.GetDbString(rdr, 7);
                        thisTrack.Artists = GeneralHelper.getMultipleArtists(_conn, detailID);
                        return thisTrack;
                    }
                }
                
            }

            // Null is returned when no row matches the track, such as an unknown id; a track with
            // no rating row for this user is read unrated. GetSimilarTracks returns an empty list
            // for null.
            return null;

        }

        public List<string> GetRandomDBTracks(int userID, int detailID, string genre)
        {
            var reader = new NowPlayingDataReader(_conn);

            // Asks for up to 1000 suggestions. They are shuffled by sorting on a fresh Guid per
            // item, and the first 50 of that order are kept.
            var tracks = reader.GetSuggestedTracks(userID,detailID,genre,1000);

            var randTracks = tracks.OrderBy(item => Guid.NewGuid());

            var returnList = new List<string>();
            foreach(var track in randTracks)
            {
                if (returnList.Count < 50) returnList.Add(track.DetailID.ToString());
            }
           
            return returnList;

        }

        public List<TrackHelper> GetSimilarTracks(int detailId, int userId, string xmlData)
        {
            var mainTrack = GetMainTrackInfo(detailId, userId);
            if (mainTrack == null) return new List<TrackHelper>();
 
            // Only the first listed artist and the untouched RawTitle are sent to the service, not
            // the built display title.
            var artist = mainTrack.Artists[0].Name;

            var similarTracks = GetSimilarTracksFromLastFm(artist, mainTrack.RawTitle,xmlData);

            var idList = new List<string>();

            // With fewer than 10 matches, such as 3, the list holds up to 50 random ids with the 3
            // matches appended, up to 53 in all. An id present in both is returned once, because
            // the SQL IN clause matches each row once.
            if(similarTracks.Count < 10)
            {
                idList = GetRandomDBTracks(userId, detailId, mainTrack.Genre);
                foreach(var track in similarTracks)
                {
                    idList.Add(track.ToString());
                }
            }else
            {
                foreach(var track in similarTracks)
                {
                    idList.Add(track.ToString());
                }
            }

            string idStr = string.Join(",", idList.ToArray());

            // The final order comes from the SQL ORDER BY on play count, not from match order or
            // the shuffle.
            var tracks = GetTracksForIDList(idStr, userId);

            return tracks;
            
        }

        public string GetDiscoverTrackDocument(int detailID, int userID, int activeTrack)
        {
            var mainTrack = GetMainTrackInfo(detailID, userID);

            // An empty xmlData makes the similar tracks come from a live web request.
            // GetMainTrackInfo runs again inside GetSimilarTracks.
            var tracks = GetSimilarTracks(detailID,userID,string.Empty);

            var page = new BSMIBDiscoverTrackPage();
            // The template reads these Session keys by name, and Initialize must run after Session
            // is set and before TransformText.
            page.Session = new Dictionary<string, object> { { "SimilarTracks", tracks }, { "MainTrack", mainTrack }, { "ActiveTrack", activeTrack } };
            page.Initialize();

            return page.TransformText();
        }

        public string GetDiscoverTrackDocumentAjax(int detailID, string xmlData, int userID, int activeTrack)
        {
            // Here the caller may supply the service XML, so no request is made when xmlData is
            // non-empty.
            var tracks = GetSimilarTracks(detailID, userID, xmlData);

            var page = new BSMIBDiscoverTrackSimilarPage();
            page.Session = new Dictionary<string, object> { { "SimilarTracks", tracks }, { "ActiveTrack", activeTrack } };
            page.Initialize();

            return page.TransformText();
        }

        public string GetDiscoverTrackDocumentMain(int detailID, int userID)
        {
            // mainTrack may be null for an unknown id and is passed to the template as is.
            var mainTrack = GetMainTrackInfo(detailID, userID);

            var page = new BSMIBDiscoverTrackMainPage();
            page.Session = new Dictionary<string, object> { { "MainTrack", mainTrack }};
            page.Initialize();

            return page.TransformText();
        }

        #endregion
        #endregion
    }
}
