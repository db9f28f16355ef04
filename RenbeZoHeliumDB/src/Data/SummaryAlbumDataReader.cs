/*
 * Builds the album summary HTML page. GetSummaryAlbumDocument gathers the cover picture, the track
 * list, the album row for the given user, the review text and three saved state values. It passes
 * all of them to SummaryAlbumPage through its Session dictionary, then calls Initialize and
 * TransformText. GetSummaryAlbumEmptyDocument renders a placeholder page instead. Queries run on a
 * clone of the caller's Connection.
 */
#region

using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.PageTemplates;

#endregion

namespace RenbeZo.Helium.DB.Data
{
    public class SummaryAlbumDataReader
    {
        /// <summary>
        /// {0} is the user id and {1} the album id, in that order. Only albums with downloaded = 0
        /// match, and the inner join means that user must also have a tblAlbumRating row for the
        /// album.
        /// </summary>
        private const string SQL_ALBUM_INFO = @"SELECT tblAlbums.AlbumName, tblAlbums.AlbumArtist, tblAlbums.TotalItems, tblAlbums.TotalLength, tblAlbums.Album_ID, tblAlbums.Releasetype, tblAlbumRating.Rating, tblAlbums.ReleaseYear, tblAlbumRating.isfavourite, 0, tblAlbums.AlbumSubtitle FROM tblAlbumRating INNER JOIN tblAlbums ON tblAlbumRating.Album_ID = tblAlbums.Album_ID WHERE tblAlbums.downloaded = 0 AND tblAlbumRating.User_ID = {0} AND tblAlbums.Album_ID={1} ";
        private const string SQL_GET_ALBUM_REVIEW = @"SELECT AlbumReview FROM tblAlbumReview WHERE album_id={0}";
        private Connection _conn;

        public SummaryAlbumDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        public AlbumPagingItem GetAlbumInformation(int albumID, int userID)
        {
            // Stays null when nothing matches; if several rows come back, the last one is kept.
            AlbumPagingItem info = null;
            var c = new Command(_conn);
            DbConnection active = _conn.GetActiveConnection();
            try
            {
                // Arguments follow the placeholder order, with the user first and then the album.
                string sql = string.Format(SQL_ALBUM_INFO, userID, albumID);
                DbDataReader r = c.ExecuteReader(sql, active);
                while (r.Read())
                {
                    info = new AlbumPagingItem(r);
                }
            }
            finally
            {
                active.Dispose();
            }
            return info;
        }

        public string GetSummaryAlbumDocument(int albumID, int userID, int activeTrackId)
        {
            //get picture
            string coverPicture = HelperFunctions.GetAlbumPicture(albumID, _conn);

            //tracks
            var rdr = new AlbumDataReader(_conn);
            // GetTracksForAlbum replaces this list through its out parameter, so the initial value
            // is never read.
            var multi = new List<string>();
            var tracks = rdr.GetTracksForAlbum(albumID, out multi, userID);

            //get album info
            var info = GetAlbumInformation(albumID, userID);

            //get album review
            string review = GeneralHelper.GetStringFromDatabase(_conn, string.Format(SQL_GET_ALBUM_REVIEW, albumID));

            //override states
            var states = new NowPlayingStateHelper();
            // These three stored state values replace the helper's defaults, and GetjQueryString
            // is called after they are set so its string reflects them.
            states.Tasks = GeneralHelper.GetStateKeyValue("state_taskskey");
            states.Tracks = GeneralHelper.GetStateKeyValue("state_trackskey");
            states.Review = GeneralHelper.GetStateKeyValue("state_reviewkey");

            string defaultStates = states.GetjQueryString();

            //create page
            var page = new SummaryAlbumPage();
            // activeTrackId is passed through unchanged as ActiveTrack, next to the data gathered
            // above.
            page.Session = new Dictionary<string, object>
                {
                    { "AlbumPicture", coverPicture },
                    { "AlbumInfo", info },
                    { "TrackList", tracks },
                    { "Review", review },
                    { "States", states },
                    { "DefaultStates", defaultStates },
                    { "ActiveTrack", activeTrackId}
                };
            page.Initialize();
            return page.TransformText();
        }

        public string GetSummaryAlbumEmptyDocument()
        {
            var page = new SummaryAlbumEmptyPage();
            // The title is translated summary string 30; this page needs no album data.
            page.Session = new Dictionary<string, object>
                {
                    { "Title", GeneralHelper.GetTranslatedSummaryString(30)}
                };
            page.Initialize();
            return page.TransformText();
        }

    }
}
