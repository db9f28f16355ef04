/*
 * Serves the album side of the web service: letter indexes, album lists, album details, album
 * tracks, cover images and the favourite flag. Most methods build a WS data reader on the
 * connection they are given, run one query, and copy each result into a WsData item through that
 * item's Populate method. When isAlbum is false, the id passed in is a detail id, and
 * WSHelpers.GetAlbumIDByDetailID maps it to its album id before any query runs. A cover comes from
 * its stored path or is written into tempPath as alb_{id}.jpg, then resized into a byte array.
 */
using System.Collections.Generic;
using System.Data.Common;
using WebService = RenbeZo.Helium.DB.WebService;
using WsData = RenbeZo.Helium.DB.WebService.Data;
using System.IO;
using System.Drawing;

namespace RenbeZo.Helium.DB.Services
{
    // Inside the namespace, so that Data names the WS readers and not RenbeZo.Helium.DB.Data.
    using Data = RenbeZo.Helium.DB.Data.WS;

    public class Albums
    {

        #region " SQL Statements "

        /// <summary>
        /// {0} takes an Album_ID. The query returns the stored picture, its ThumbSize and its file
        /// path.
        /// </summary>
        private string SQL_GET_ALBUM_PICTURE = "SELECT     AlbumPicture, ThumbSize, AlbumPicturePath " +
                                                     "FROM         tblAlbums WHERE Album_ID = {0}";

        private string SQL_GET_ARTIST_PICTURE = "SELECT     ArtistPicture, ArtistPicturePath " +
                                                      "FROM         tblArtists WHERE Artist_ID = {0}";

        /// <summary>
        /// {0} is the album, {1} the user and {2} the flag, 1 or 0. The UPDATE only changes a
        /// rating row that already exists, so a missing row is left absent.
        /// </summary>
        private const string SQL_UPDATE_ALBUM_FAVOURITE = "UPDATE tblAlbumRating SET isfavourite = {2} WHERE Album_ID={0} AND User_ID={1}";


        #endregion

        private Connection _conn;


        #region " Init "

        public Albums()
        {

        }

        public Albums(Connection conn)
        {
            // The cast uses as, so a Clone result that is not a Connection leaves _conn null.
            _conn = conn.Clone() as Connection;
        }


        #endregion


        /// <summary>
        /// Returns the album index letters straight from WSLetters, ordered according to
        /// useSortOrder.
        /// </summary>
        public List<string> AlbumLetters(Connection connection, bool useSortOrder)
        {
            var dataAlbum = new Data.WSLetters(connection);
            return dataAlbum.GetAlbumLetters(useSortOrder);

        }



        /// <summary>
        /// Lists the albums under one letter for the user, mapping each WS album item to an
        /// AlbumListItem.
        /// </summary>
        public List<WsData.AlbumListItem> AlbumListItems(int userId, string letter, Connection connection, bool useSortOrder)
        {
            var listItems = new List<WsData.AlbumListItem>();
            var dataAlbums = new Data.WSAlbumListDataReader(connection);
            var wsAlbumItems = dataAlbums.GetAlbumItems(userId, letter, useSortOrder);
            foreach (var wsItem in wsAlbumItems)
            {
                var albumItem = new WsData.AlbumListItem();
                albumItem.PopulateFromWSAlbumItem(wsItem);
                listItems.Add(albumItem);
            }
            return listItems;

        }

        /// <summary>
        /// Returns null when no picture can be found or when either width or height is not
        /// positive.
        /// </summary>
        public byte[] GetAlbumPicture(bool isSmall, bool isAlbum, int width, int height, int id, string tempPath, Connection connection)
        {
            byte[] imageData = null;


            string picturePath = string.Empty;

            // A small request never uses the stored path. It goes directly to the extraction step
            // below.
            if (isSmall)
            {
                picturePath = string.Empty;
            }
            else
            {
                if (!isAlbum)
                {
                    // The third argument is true here because id is a detail id, not an album id.
                    picturePath = Data.WSHelpers.GetAlbumPicturePathByID(id, connection, true);
                }
                else
                {
                    picturePath = Data.WSHelpers.GetAlbumPicturePathByID(id, connection, false);
                }
            }


            // File.Exists returns false for an empty path, so a small request and a missing stored
            // file both end up here.
            if (!System.IO.File.Exists(picturePath))
            {
                int albumId = id;
                if (!isAlbum)
                {
                    albumId = Data.WSHelpers.GetAlbumIDByDetailID(id, connection);
                }

                // Given a tempPath of C:\tmp and album 42, the path becomes C:\tmp\alb_42.jpg.
                picturePath = string.Format("{0}\\alb_{1}.jpg", tempPath, albumId);

                // If the helper reports failure, the path is cleared and the method returns null.
                if (!Data.WSHelpers.GetAlbumPicture(albumId, connection, picturePath))
                {
                    picturePath = string.Empty;
                }
            }

            // Clears the path again if, after extraction, no file exists at it.
            if (!System.IO.File.Exists(picturePath))
            {
                picturePath = string.Empty;
            }

            if (picturePath != string.Empty && width > 0 && height > 0)
            {
                // FileShare.None blocks any other opening of the file while it is being resized.
                var fs = System.IO.File.Open(picturePath, FileMode.Open, FileAccess.Read, FileShare.None);
                Stream resizedImage = Data.WSHelpers.ResizeImage(fs, new Size(width, height));

                // The resized stream is copied into a byte array sized to the stream's full
                // length.
                int length = (int)resizedImage.Length;
                imageData = new byte[length];
                resizedImage.Read(imageData, 0, length);
                resizedImage.Close();
                fs.Close();
            }

            return imageData;

        }


        /// <summary>
        /// Lists the albums that the user has marked as favourites, mapped in the same way as
        /// AlbumListItems.
        /// </summary>
        public List<WsData.AlbumListItem> FavouriteAlbumListItems(int userId, Connection connection, bool useSortOrder)
        {
            var listItems = new List<WsData.AlbumListItem>();
            var dataAlbums = new Data.WSAlbumListDataReader(connection);
            var wsAlbumItems = dataAlbums.GetFavouriteAlbumItems(userId, useSortOrder);
            foreach (var wsItem in wsAlbumItems)
            {
                var albumItem = new WsData.AlbumListItem();
                albumItem.PopulateFromWSAlbumItem(wsItem);
                listItems.Add(albumItem);
            }
            return listItems;

        }

        /// <summary>
        /// Lists the user's albums from the given year, through the reader's GatAlbumItemsFromYear.
        /// </summary>
        public List<WsData.AlbumListItem> AlbumsFromYear(int userId, int year, Connection connection, bool useSortOrder)
        {
            var listItems = new List<WsData.AlbumListItem>();
            var dataAlbums = new Data.WSAlbumListDataReader(connection);
            var wsAlbumItems = dataAlbums.GatAlbumItemsFromYear(userId, year, useSortOrder);
            foreach (var wsItem in wsAlbumItems)
            {
                var albumItem = new WsData.AlbumListItem();
                albumItem.PopulateFromWSAlbumItem(wsItem);
                listItems.Add(albumItem);
            }
            return listItems;

        }

        /// <summary>
        /// Lists the albums of the named artist for the user.
        /// </summary>
        public List<WsData.AlbumListItem> AlbumsFromArtist(int userId, string artist, Connection connection, bool useSortOrder)
        {
            var listItems = new List<WsData.AlbumListItem>();
            var dataAlbums = new Data.WSAlbumListDataReader(connection);
            var wsAlbumItems = dataAlbums.GetAlbumItemsFromArtist(userId, artist, useSortOrder);
            foreach (var wsItem in wsAlbumItems)
            {
                var albumItem = new WsData.AlbumListItem();
                albumItem.PopulateFromWSAlbumItem(wsItem);
                listItems.Add(albumItem);
            }
            return listItems;

        }

        /// <summary>
        /// Returns a list that holds at most one item. The album's AlbumItem is wrapped in the
        /// AlbumInfo property of an AlbumListItem.
        /// </summary>
        public List<WsData.AlbumListItem> AlbumInfo(int albumId, int userId, bool isAlbum, Connection connection)
        {
            var listItems = new List<WsData.AlbumListItem>();
            int albID = albumId;
            if (!isAlbum)
            {
                albID = Data.WSHelpers.GetAlbumIDByDetailID(albumId, connection);
            }

            WebService.Data.AlbumItem albumInfo = new WebService.Data.AlbumItem();
            var dataAlbums = new Data.WSAlbumDataReader(connection);
            var wsAlbumItem = dataAlbums.GetAlbumItem(albID, userId);
            // An album the user has no row for gives an empty list.
            if (wsAlbumItem == null)
                return listItems;

            albumInfo.PopulateFromWSAlbumItem(wsAlbumItem, false);

            var albumItem = new WsData.AlbumListItem();
            albumItem.AlbumInfo = albumInfo;

            listItems.Add(albumItem);
            return listItems;

        }

        /// <summary>
        /// Runs the track search with the album id as the search argument and an empty search type.
        /// exactMatches is true, and so is the fifth argument.
        /// </summary>
        public List<WsData.TrackListItem> GetTracksFromAlbum(int albumId, int userId, bool isAlbum, Connection connection, bool useSortOrder)
        {
            int albID = albumId;
            if (!isAlbum)
            {
                albID = Data.WSHelpers.GetAlbumIDByDetailID(albID, connection);
            }

            var listItems = new List<WsData.TrackListItem>();
            var dataTracks = new Data.WSTrackListDataReader(connection);
            var wsTrackItems = dataTracks.GetSearchResults(albID.ToString(), string.Empty, true, userId, true, useSortOrder);
            foreach (var wsItem in wsTrackItems)
            {
                var trackItem = new WsData.TrackListItem();
                trackItem.PopulateFromWSTrackListItem(wsItem);
                listItems.Add(trackItem);
            }
            return listItems;

        }

        /// <summary>
        /// Given album 7, user 3 and true, the resulting SQL is UPDATE tblAlbumRating SET
        /// isfavourite = 1 WHERE Album_ID=7 AND User_ID=3.
        /// </summary>
        public void SetAsFavourite(int albumId, int userId, bool isFavourite, bool isAlbum, Connection connection)
        {
            if (!isAlbum)
            {
                albumId = Data.WSHelpers.GetAlbumIDByDetailID(albumId, connection);
            }
            string sql = "";
            if (isFavourite)
            {
                sql = string.Format(SQL_UPDATE_ALBUM_FAVOURITE, albumId, userId, 1);
            }
            else
            {
                sql = string.Format(SQL_UPDATE_ALBUM_FAVOURITE, albumId, userId, 0);
            }

            // The statement goes through a Command on the caller's connection. Nothing is returned
            // to the caller.
            var comm = new Command(connection);

            comm.ExecuteNonQuery(sql);

        }

    }

}
