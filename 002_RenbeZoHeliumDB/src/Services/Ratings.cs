using System.Collections.Generic;
using Data = RenbeZo.Helium.DB.Data.WS;
using WebService = RenbeZo.Helium.DB.WebService;
using WsData = RenbeZo.Helium.DB.WebService.Data;
using tags = RenbeZo.Helium.DB.WebService.Common.mp3Tag;
namespace RenbeZo.Helium.DB.Services
{
    public class Ratings
    {
        #region " Public methods "

        /// <summary>
        /// Rating values come from the letters reader and depend on the user.
        /// </summary>
        public List<string> RatingValues(int userId, Connection connection)
        {

            var dataRatings = new Data.WSLetters(connection);
            return dataRatings.GetRatingValues(userId);

        }

        /// <summary>
        /// Returns the tracks this user rated with the given value, converted in the reader's
        /// order.
        /// </summary>
        public List<WsData.TrackListItem> GetTracksFromRating(int userId, int rating, Connection connection)
        {
            var listItems = new List<WsData.TrackListItem>();
            var dataTracks = new Data.WSTrackListDataReader(connection);
            var wsTrackItems = dataTracks.GetTracksFromRating(userId, rating);
            foreach (var wsItem in wsTrackItems)
            {
                var trackItem = new WsData.TrackListItem();
                trackItem.PopulateFromWSTrackListItem(wsItem);
                listItems.Add(trackItem);
            }
            return listItems;

        }



        #endregion
    }
}
