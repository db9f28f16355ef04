/*
 * Serves genre browsing for the web service: the letters that have genres, the genres under a
 * letter, and the tracks in one genre. Each method builds a WS reader on the given connection and
 * maps every result into a WsData item.
 */
using System.Collections.Generic;
using WebService = RenbeZo.Helium.DB.WebService;
using WsData = RenbeZo.Helium.DB.WebService.Data;

namespace RenbeZo.Helium.DB.Services
{
    // Inside the namespace, so that Data names the WS readers and not RenbeZo.Helium.DB.Data.
    using Data = RenbeZo.Helium.DB.Data.WS;

    public class Genres
    {
        #region " public methods "

        /// <summary>
        /// Unlike the album and artist letter methods, this one takes no sort-order option.
        /// </summary>
        public List<string> GenreLetters(Connection connection)
        {

            var dataGenre = new Data.WSLetters(connection);
            return dataGenre.GetGenreLetters();

        }

        /// <summary>
        /// Lists the genres under one letter for the user, mapping each item to a GenreListItem.
        /// </summary>
        public List<WsData.GenreListItem> GenreListItems(int userId, string letter, Connection connection)
        {

            var listItems = new List<WsData.GenreListItem>();
            var dataGenres = new Data.WSGenreListDataReader(connection);
            var wsGenreItems = dataGenres.GetGenreItems(userId, letter);
            foreach (var wsItem in wsGenreItems)
            {
                var genreItem = new WsData.GenreListItem();
                genreItem.PopulateFromWSGenreItem(wsItem);
                listItems.Add(genreItem);
            }
            return listItems;
        }

        /// <summary>
        /// Searches with search type "genre" and exactMatches true, and passes false for both of
        /// the last two arguments. The sort order is therefore never applied to genre tracks.
        /// </summary>
        public List<WsData.TrackListItem> GetTracksFromGenre(int userId, string genre, Connection connection)
        {
            var listItems = new List<WsData.TrackListItem>();
            var dataTracks = new Data.WSTrackListDataReader(connection);
            var wsTrackItems = dataTracks.GetSearchResults(genre, "genre", true, userId, false, false);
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
