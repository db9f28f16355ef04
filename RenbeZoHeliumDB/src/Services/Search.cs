/*
 * Runs the general track search for the web service and maps every result into a TrackListItem.
 */
using System.Collections.Generic;
using WebService = RenbeZo.Helium.DB.WebService;
using WsData = RenbeZo.Helium.DB.WebService.Data;

namespace RenbeZo.Helium.DB.Services
{
    // Inside the namespace, so that Data names the WS readers and not RenbeZo.Helium.DB.Data.
    using Data = RenbeZo.Helium.DB.Data.WS;

    public class Search
    {
        /// <summary>
        /// Passes false as the fifth search argument. The album track lookup passes true in that
        /// position, along with an album id.
        /// </summary>
        public List<WsData.TrackListItem> GetSearchResult(string searchArg, string searchType, bool exactMatches, int userId, Connection connection, bool useSortOrder)
        {
            var listItems = new List<WsData.TrackListItem>();
            var dataTracks = new Data.WSTrackListDataReader(connection);
            var wsTrackItems = dataTracks.GetSearchResults(searchArg, searchType, exactMatches, userId, false, useSortOrder);
            foreach (var wsItem in wsTrackItems)
            {
                var trackItem = new WsData.TrackListItem();
                trackItem.PopulateFromWSTrackListItem(wsItem);
                listItems.Add(trackItem);
            }
            return listItems;

        }
    }
}
