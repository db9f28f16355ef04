/*
 * Serves rating browsing for the web service: the rating values a user has, and the tracks with
 * one rating. Both methods read through WS readers on the given connection.
 */
using System.Collections.Generic;
using WebService = RenbeZo.Helium.DB.WebService;
using WsData = RenbeZo.Helium.DB.WebService.Data;
namespace RenbeZo.Helium.DB.Services
{
    // Inside the namespace, so that Data names the WS readers and not RenbeZo.Helium.DB.Data.
    using Data = RenbeZo.Helium.DB.Data.WS;

    public class Ratings
    {
        #region " Public methods "

        /// <summary>
        /// The rating values come back as strings from WSLetters, the same reader that supplies the
        /// browse letters, and they are limited to this user.
        /// </summary>
        public List<string> RatingValues(int userId, Connection connection)
        {

            var dataRatings = new Data.WSLetters(connection);
            return dataRatings.GetRatingValues(userId);

        }

        /// <summary>
        /// Lists the user's tracks with the given rating, using the reader's rating query rather
        /// than the general search.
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
