/*
 * Serves playlists for the web service: a user's ordinary playlists, their smart playlists, and
 * the tracks of one playlist. Each method reads through a WS data reader on the given connection
 * and maps every result into a WsData item.
 */
using System.Collections.Generic;
using WebService = RenbeZo.Helium.DB.WebService;
using WsData = RenbeZo.Helium.DB.WebService.Data;


namespace RenbeZo.Helium.DB.Services
{
    // Inside the namespace, so that Data names the WS readers and not RenbeZo.Helium.DB.Data.
    using Data = RenbeZo.Helium.DB.Data.WS;

    public class Playlists
    {
        /// <summary>
        /// sync acts as a filter. When it is 0, all of the user's playlists are returned. Any other
        /// value keeps only playlists whose own Sync is non-zero, so a sync of 1 drops a playlist
        /// with Sync 0.
        /// </summary>
        public List<WsData.PlaylistItem> GetPlaylists(int userId, int sync, Connection connection)
        {

            var listItems = new List<WsData.PlaylistItem>();
            var dataPlaylists = new Data.WSPlaylistDataReader(connection);
            var wsPlaylistItems = dataPlaylists.GetPlaylistsForUser(userId);
            foreach (var wsItem in wsPlaylistItems)
            {
                var playlistItem = new WsData.PlaylistItem();
                playlistItem.PopulateFromWSPlaylistItem(wsItem);

                // The filter is checked after populating, because Sync is read from the mapped
                // PlaylistItem.
                if (sync != 0)
                {
                    if (playlistItem.Sync != 0)
                    {
                        listItems.Add(playlistItem);
                    }
                }
                else
                {
                    listItems.Add(playlistItem);
                }

            }
            return listItems;

        }

        /// <summary>
        /// Lists the tracks of one playlist for the user. The reader's own method is used here, not
        /// the general track search.
        /// </summary>
        public List<WsData.TrackListItem> GetTracksFromPlaylist(int userId, int playlistId, Connection connection)
        {

            var listItems = new List<WsData.TrackListItem>();
            var dataTracks = new Data.WSTrackListDataReader(connection);
            var wsTrackItems = dataTracks.GetTracksFromPlaylist(userId, playlistId);
            foreach (var wsItem in wsTrackItems)
            {
                var trackItem = new WsData.TrackListItem();
                trackItem.PopulateFromWSTrackListItem(wsItem);
                listItems.Add(trackItem);
            }
            return listItems;

        }

        /// <summary>
        /// Lists the user's smart playlists with no sync filter, mapped into the same PlaylistItem
        /// type as ordinary playlists.
        /// </summary>
        public List<WsData.PlaylistItem> GetSmartPlaylists(int userId, Connection connection)
        {

            var listItems = new List<WsData.PlaylistItem>();
            var dataPlaylists = new Data.WSPlaylistDataReader(connection);
            var wsPlaylistItems = dataPlaylists.GetSmartPlaylistsForUser(userId);
            foreach (var wsItem in wsPlaylistItems)
            {
                var playlistItem = new WsData.PlaylistItem();
                playlistItem.PopulateFromWSPlaylistItem(wsItem);
                listItems.Add(playlistItem);
            }
            return listItems;

        }

    }
}
