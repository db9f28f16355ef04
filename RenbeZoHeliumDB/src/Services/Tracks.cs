/*
 * Exposes track queries: lyrics, a single track, a track's subtracks, a user's favourite tracks
 * and tracks similar to a given one. Every list method builds a new data reader over the caller's
 * Connection and turns each returned row into a TrackListItem, so the class keeps no state between
 * calls. GetSubtrackInformation first resolves the subtrack's own detail id through WSHelpers and
 * then reuses GetTrackInformation. A query that returns no rows yields an empty list.
 */
using System.Collections.Generic;
using RenbeZo.Helium.DB.WebService.Data;
using RenbeZo.Helium.DB.Data.WS;

namespace RenbeZo.Helium.DB.Services
{
    public class Tracks
    {
        /// <summary>
        /// Passes the detail id and connection straight to WSHelpers.GetLyricsByDetailID and
        /// returns its result unchanged.
        /// </summary>
        public string GetLyrics(int detailId, Connection connection)
        {
            return Data.WS.WSHelpers.GetLyricsByDetailID(detailId, connection);
        }

        /// <summary>
        /// Get the track information for the specifed detailID
        /// </summary>
        /// <param name="detailId"></param>
        /// <returns></returns>
        public List<TrackListItem> GetTrackInformation(int detailId, int userId, Connection connection)
        {
            List<TrackListItem> trackList = new List<TrackListItem>();

            WSTrackListDataReader dataReader = new WSTrackListDataReader(connection);
            // The reader takes userId first and detailId second, the reverse of this method's
            // parameters; both are int, so swapping them would still compile and would query the
            // wrong ids.
            List<WSTrackListItem> result = dataReader.GetSingleTrack(userId, detailId);

            // Each row is converted with PopulateFromWSTrackListItem, which turns its boolean
            // flags into the strings "true" and "false".
            foreach (var item in result)
            {
                TrackListItem newItem = new TrackListItem();
                newItem.PopulateFromWSTrackListItem(item);
                trackList.Add(newItem);
            }

            return trackList;
        }

        /// <summary>
        /// Get the details for the subtrack at the specificed index
        /// </summary>
        /// <param name="detailId"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public List<TrackListItem> GetSubtrackInformation(int detailId, int index, int userId, Connection connection)
        {
            //get the detailID of the subtrack
            detailId = WSHelpers.GetDetailIdForSubtrack(detailId, index, connection);
            // detailId now holds the subtrack's id, so the list describes the subtrack and not its
            // parent.
            return GetTrackInformation(detailId, userId, connection);
        }

        public List<TrackListItem> GetSubtracks(int detailId, int userId, Connection connection)
        {
            List<TrackListItem> trackList = new List<TrackListItem>();

            WSTrackListDataReader dataReader = new WSTrackListDataReader(connection);
            // Same argument order as GetSingleTrack: the user id comes before the detail id.
            List<WSTrackListItem> result = dataReader.GetSubtracks(userId, detailId);

            foreach (var item in result)
            {
                TrackListItem newItem = new TrackListItem();
                newItem.PopulateFromWSTrackListItem(item);
                trackList.Add(newItem);
            }

            return trackList;
        }

        /// <summary>
        /// Gets all the track that are marked as favourites for the specified user
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public List<TrackListItem> GetFavouriteTracksForUser(int userId, Connection connection)
        {
            List<TrackListItem> trackList = new List<TrackListItem>();

            WSTrackListDataReader dataReader = new WSTrackListDataReader(connection);
            List<WSTrackListItem> result = dataReader.GetFavouriteTracksForUser(userId);

            foreach (var item in result)
            {
                TrackListItem newItem = new TrackListItem();
                newItem.PopulateFromWSTrackListItem(item);
                trackList.Add(newItem);
            }

            return trackList;
        }

        /// <summary>
        /// Gets all the suggested tracks for the specified track
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<TrackListItem> GetSuggestedTracks(int id, int userId, Connection connection)
        {
            DB.Data.DiscoverTrackDataReader dataReader = new Data.DiscoverTrackDataReader(connection);
            // The similar-track reader returns TrackHelper rows rather than WSTrackListItem rows,
            // so they need a different conversion below.
            List<Data.TrackHelper> result = dataReader.GetSimilarTracks(id, userId, string.Empty);
            List<TrackListItem> returnList = new List<TrackListItem>();

            foreach (var item in result)
            {
                TrackListItem newItem = new TrackListItem();
                // PopulateFromWSTrackHelper sets Index to -1, because these rows carry no index.
                newItem.PopulateFromWSTrackHelper(item);
                returnList.Add(newItem);
            }

            return returnList;
        }
    }
}
