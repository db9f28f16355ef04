/*
 * Serves the artist side of the web service: letter indexes, artist lists, artist details, tracks
 * by artist, artist pictures, the favourite flag and related-artist discovery. Each method builds
 * a WS reader on the connection it is given and maps every result into a WsData item. When
 * isArtist is false, the id passed in is a detail id, which WSHelpers maps to an artist id first.
 * DiscoverArtists also accepts an id in place of a name, written with a prefix.
 */
using System;
using System.Collections.Generic;
using WebService = RenbeZo.Helium.DB.WebService;
using WsData = RenbeZo.Helium.DB.WebService.Data;
using System.Drawing;
using System.IO;

namespace RenbeZo.Helium.DB.Services
{
    // Inside the namespace, so that Data names the WS readers and not RenbeZo.Helium.DB.Data.
    using Data = RenbeZo.Helium.DB.Data.WS;

    public class Artists
    {
        #region " SQL "


        /// <summary>
        /// {0} is the artist, {1} the user and {2} the flag, 1 or 0. Only an existing
        /// tblArtistRating row is changed.
        /// </summary>
        private const string SQL_UPDATE_ARTIST_FAVOURITE = "UPDATE tblArtistRating SET isfavourite = {2} WHERE Artist_ID={0} AND User_ID={1}";


        #endregion


        /// <summary>
        /// Returns the artist index letters from WSLetters, ordered according to useSortOrder.
        /// </summary>
        public List<string> ArtistLetters(Connection connection, bool useSortOrder)
        {
            var dataArtist = new Data.WSLetters(connection);
            return dataArtist.GetArtistLetters(useSortOrder);

        }

        /// <summary>
        /// Lists the artists under one letter for the user. true is passed to every populate call
        /// here except the one in DiscoverArtists.
        /// </summary>
        public List<WsData.ArtistListItem> ArtistListItems(int userId, string letter, Connection connection, bool useSortOrder)
        {
            var listItems = new List<WsData.ArtistListItem>();
            var dataArtists = new Data.WSArtistListDataReader(connection);
            var wsArtistItems = dataArtists.GetArtistItems(userId, letter, useSortOrder);
            foreach (var wsItem in wsArtistItems)
            {
                var artistItem = new WsData.ArtistListItem();
                artistItem.PopulateFromWSArtistItem(wsItem, true);
                listItems.Add(artistItem);
            }
            return listItems;

        }

        /// <summary>
        /// Returns null when no picture is available or when width or height is not positive.
        /// </summary>
        public byte[] GetArtistPicture(bool isArtist, int width, int height, int id, string tempPath, Connection connection)
        {
            byte[] imageData = null;

            if (!isArtist)
            {
                id = Data.WSHelpers.GetArtistIDByDetailID(id, connection);
            }

            // Looks first for the stored picture file for the artist.
            string picturePath = Data.WSHelpers.GetArtistPictureFileName(id, connection);

            if (!System.IO.File.Exists(picturePath))
            {
                // Given a tempPath of C:\tmp and artist 8, the fallback path is C:\tmp\art_8.jpg,
                // which the helper fills in.
                picturePath = string.Format("{0}\\art_{1}.jpg", tempPath, id);

                if (!Data.WSHelpers.GetArtistPicture(id, connection, picturePath))
                {
                    picturePath = string.Empty;
                }
            }



            if (picturePath != string.Empty && width > 0 && height > 0)
            {
                // The file is opened without sharing and resized. The resulting stream is then
                // copied in full into the returned byte array.
                var fs = System.IO.File.Open(picturePath, FileMode.Open, FileAccess.Read, FileShare.None);
                Stream resizedImage = Data.WSHelpers.ResizeImage(fs, new Size(width, height));

                int length = (int)resizedImage.Length;
                imageData = new byte[length];
                resizedImage.Read(imageData, 0, length);
                resizedImage.Close();
                fs.Close();
            }

            return imageData;

        }

        /// <summary>
        /// Lists the artists that the user has marked as favourites.
        /// </summary>
        public List<WsData.ArtistListItem> FavouriteArtistListItems(int userId, Connection connection, bool useSortOrder)
        {
            var listItems = new List<WsData.ArtistListItem>();
            var dataArtists = new Data.WSArtistListDataReader(connection);
            var wsArtistItems = dataArtists.GetFavouriteArtistItems(userId, useSortOrder);
            foreach (var wsItem in wsArtistItems)
            {
                var artistItem = new WsData.ArtistListItem();
                artistItem.PopulateFromWSArtistItem(wsItem, true);
                listItems.Add(artistItem);
            }
            return listItems;

        }

        /// <summary>
        /// Runs the track search with the artist name, search type "artist" and exactMatches true.
        /// The fifth argument is false.
        /// </summary>
        public List<WsData.TrackListItem> GetTracksFromArtist(int userId, string artist, Connection connection, bool useSortOrder)
        {
            var listItems = new List<WsData.TrackListItem>();
            var dataTracks = new Data.WSTrackListDataReader(connection);
            var wsTrackItems = dataTracks.GetSearchResults(artist, "artist", true, userId, false, useSortOrder);
            foreach (var wsItem in wsTrackItems)
            {
                var trackItem = new WsData.TrackListItem();
                trackItem.PopulateFromWSTrackListItem(wsItem);
                listItems.Add(trackItem);
            }
            return listItems;

        }

        /// <summary>
        /// Returns a list that holds the artist's single item, or an empty list.
        /// </summary>
        public List<WsData.ArtistListItem> GetArtistInformation(int userId, int artistId, bool isArtist, Connection connection)
        {
            var listItems = new List<WsData.ArtistListItem>();

            int artID = artistId;
            if (!isArtist)
            {
                artID = Data.WSHelpers.GetArtistIDByDetailID(artID,connection);
            }


            var dataArtists = new Data.WSArtistListDataReader(connection);
            var wsItem = dataArtists.GetArtistInformation(userId, artID);
            // An artist the user has no row for gives an empty list.
            if (wsItem == null)
                return listItems;

            var artistItem = new WsData.ArtistListItem();
            artistItem.PopulateFromWSArtistItem(wsItem, true);

            listItems.Add(artistItem);
            return listItems;

        }

        /// <summary>
        /// Given artist 5, user 2 and false, the resulting SQL is UPDATE tblArtistRating SET
        /// isfavourite = 0 WHERE Artist_ID=5 AND User_ID=2.
        /// </summary>
        public void SetAsFavourite(int artistId, int userId, bool isFavourite, bool isArtist, Connection connection)
        {
            if (!isArtist)
            {
                artistId = Data.WSHelpers.GetArtistIDByDetailID(artistId, connection);
            }
            string sql = "";
            if (isFavourite)
            {
                sql = string.Format(SQL_UPDATE_ARTIST_FAVOURITE, artistId, userId, 1);
            }
            else
            {
                sql = string.Format(SQL_UPDATE_ARTIST_FAVOURITE, artistId, userId, 0);
            }

            var comm = new Command(connection);

            comm.ExecuteNonQuery(sql);

        }

        /// <summary>
        /// The artist argument is either a name or a prefixed id. It is turned into a name before
        /// the discovery query runs, and the results are populated with false.
        /// </summary>
        public List<WsData.ArtistListItem> DiscoverArtists(int userId, string artist, Connection connection)
        {
            var listItems = new List<WsData.ArtistListItem>();
            var dataArtists = new Data.WSArtistListDataReader(connection);

            // "did_" must be tested first because it contains "id_". Otherwise "did_15" would be
            // taken for an artist id.
            if (artist.ToLower().IndexOf("did_") != -1)
            {
                string sdid = artist.Replace("did_", "");
                int did = -1;

                // If parsing fails, did is 0 rather than -1, because TryParse always sets its out
                // value.
                int.TryParse(sdid, out did);

                // For example, "did_15" becomes 15, and the artist name is then looked up for
                // detail 15.
                artist = Data.WSHelpers.GetArtistForDetailId(did, connection);

            }
            else if (artist.ToLower().IndexOf("id_") != -1)
            {
                string sid = artist.Replace("id_", "");
                int artis_id = -1;

                int.TryParse(sid, out artis_id);

                // For example, "id_8" becomes 8, and that artist's name is then looked up. A
                // string without either prefix is used as the name unchanged.
                artist = Data.WSHelpers.GetArtistFromArtistID(artis_id, connection);

            }


            var wsArtistItems = dataArtists.DiscoverArtists(userId, artist, false);
            foreach (var wsItem in wsArtistItems)
            {
                var artistItem = new WsData.ArtistListItem();
                artistItem.PopulateFromWSArtistItem(wsItem, false);
                listItems.Add(artistItem);
            }
            return listItems;

        }


    }
}
