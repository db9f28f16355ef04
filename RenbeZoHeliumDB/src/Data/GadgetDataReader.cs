/*
 * Builds the text of small gadget pages for one track or album and returns it as a string. Each
 * public method reads its data through the shared connection or a helper reader, puts it under a
 * named key in a new Session dictionary on a page template, then calls Initialize and returns
 * TransformText. Every helper reader gets this object's cloned connection, so one clone serves all
 * of them.
 */
using System;
using System.Collections.Generic;
using RenbeZo.Helium.DB.PageTemplates;

namespace RenbeZo.Helium.DB.Data
{
    public class GadgetDataReader
    {
        /// <summary>
        /// The {0} placeholder is filled with the integer detail ID through string.Format.
        /// </summary>
        private const string SQL_GET_GENRE = "SELECT genre FROM tblDetail WHERE Detail_ID={0}";
        /// <summary>
        /// OrderNumber = 1 limits the lookup to the first-listed artist of the detail.
        /// </summary>
        private const string SQL_GET_ARTIST = "SELECT artist FROM tblArtist_x_Detail WHERE (Detail_ID = {0}) AND (OrderNumber = 1)";

        private Connection _conn;

        #region - - - Constructors - - -

        public GadgetDataReader(Connection conn)
        {
            // The reader keeps a clone rather than the caller's connection; the as-cast gives null
            // if Clone returns some other type.
            _conn = conn.Clone() as Connection;
        }

        #endregion


        #region - - - Gadget Methods - - -

        public string GetGadgetFavouritesDocument(int detailID, int userID)
        {
            NowPlayingDataReader npd = new NowPlayingDataReader(_conn);
            List<TrackPagingItem> llstPaging = npd.GetFavouriteTracks(userID, detailID, 10);

            GadgetFavouritesPage page = new GadgetFavouritesPage();
            // Session is filled before Initialize, and the key string is the name under which this
            // page's data is stored.
            page.Session = new Dictionary<string, object>();
            page.Session["Favourites"] = llstPaging;
            page.Initialize();
            return page.TransformText();
        } 

        public string GetGadgetSuggestedDocument(int detailID, int userID)
        {
            // The genre is read first because GetSuggestedTracks takes it as an argument.
            string genre = GeneralHelper.GetStringFromDatabase(_conn, string.Format(SQL_GET_GENRE, detailID));
            NowPlayingDataReader npd = new NowPlayingDataReader(_conn);
            List<TrackPagingItem> suggested = npd.GetSuggestedTracks(userID, detailID, genre,20);

            GadgetSuggestedPage page = new GadgetSuggestedPage();
            page.Session = new Dictionary<string, object>();
            page.Session["SuggestedTracks"] = suggested;
            page.Initialize();
            
            return page.TransformText();
        }

        public string GetGadgetLyricsDocument(int detailID, int userID)
        {
            string Lyrics = GeneralHelper.GetStringFromDatabase(_conn, string.Format("SELECT lyrics FROM tblLyrics WHERE (Detail_ID = {0})", detailID));
            // Only Windows-style "\r\n" pairs become <br/> tags, so a lone "\n" stays in the text
            // unchanged.
            Lyrics = Lyrics.Replace("\r\n", "<br/>");

                GadgetLyricsPage page = new GadgetLyricsPage();
                page.Session = new Dictionary<string, object>();
                page.Session["Lyrics"] = Lyrics;
                page.Initialize();

                return page.TransformText();
        }
        
        public string GetGadgetAlbumDocument(int albumID, int userID)
        {
            AlbumDataReader albumReader = new AlbumDataReader(_conn);
            AlbumInfoHelper albumInfo = albumReader.GetAlbumInformation(albumID, userID);
            List<string> genres = new List<string>();
            // The album page gets two keys, the album information and its track list.
            List<TrackHelper> tracks =  albumReader.GetTracksForAlbum(albumID, out genres, userID);
            
                GadgetAlbumPage page = new GadgetAlbumPage();
                page.Session = new Dictionary<string, object>();
                page.Session["AlbumInfo"] = albumInfo;
                page.Session["TrackList"] = tracks;
                page.Initialize();

                return page.TransformText();
        }

        public string GetGadgetArtistDocument(int detailID, int userID)
        {
            // The artist name found here is used for the info lookup and is also written onto the
            // result as Artist.
            string art = GeneralHelper.GetStringFromDatabase(_conn, string.Format(SQL_GET_ARTIST, detailID));

            ArtistMibDataReader artMib = new ArtistMibDataReader(_conn);


            ArtistMIBInfo artistInfo = artMib.GetArtistInfo(art);
            artistInfo.Artist = art;
            // A null or empty biography is replaced with fixed placeholder text before the page is
            // built.
            if (string.IsNullOrEmpty(artistInfo.Biography)) artistInfo.Biography = "No biography available";


            GadgetArtistPage page = new GadgetArtistPage();
            page.Session = new Dictionary<string, object>();
            page.Session["ArtistData"] = artistInfo;
            page.Initialize();

            return page.TransformText();
        }

        #endregion
    }
}
