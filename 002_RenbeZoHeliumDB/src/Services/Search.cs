using System.Collections.Generic;
using Data = RenbeZo.Helium.DB.Data.WS;
using WebService = RenbeZo.Helium.DB.WebService;
using WsData = RenbeZo.Helium.DB.WebService.Data;
using tags = RenbeZo.Helium.DB.WebService.Common.mp3Tag;

namespace RenbeZo.Helium.DB.Services
{
    public class Search
    {
        /// <summary>
        /// Free search over tracks. The fifth argument is fixed at false, whereas album track
        /// lookup passes true with an album id.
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
