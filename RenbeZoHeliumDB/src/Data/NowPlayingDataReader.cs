/*
 * Builds the HTML of a now-playing page for one track and user by reading the library database and
 * rendering page templates. GetNowPlayingDocument is the entry point. It loads the track's row and
 * takes file and album fields from a parent track when there is one. It then reads display
 * preferences from the current user's registry and calls the other readers for album art,
 * suggested tracks, favourites, recent albums, lyrics and biography, handing the results to
 * NowPlayingPage through its Session dictionary. Each reader asks the stored Connection for its
 * own active DbConnection and disposes it in a finally block. When no track row is found, a
 * translated empty page is rendered instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RenbeZo.Helium.DB;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;
using Microsoft.Win32;
using System.IO;
using RenbeZo.Helium.DB.PageTemplates;

namespace RenbeZo.Helium.DB.Data
{
    public class NowPlayingDataReader
    {
        #region SQL

        /// <summary>
        /// Returns the album id in column 0 and the picture in column 1, so GetAlbumImage reads the
        /// picture by index 1.
        /// </summary>
        private const string SQL_ALBUM_PICTURE = "SELECT Album_ID, AlbumPicture FROM tblAlbums WHERE Album_ID = {0}";

        /// <summary>
        /// {0} and {3} are the row-limit slots: one takes a TOP clause and the other a LIMIT
        /// clause, and the unused one is left empty. {1} is the quoted genre and {2} the user id.
        /// Rows must be first-listed artist credits (OrderNumber 1) of top-level tracks with
        /// non-empty artist and title for that user. Rating must be 0 or at least 153. The
        /// favourites query uses the same column list, since both are read through TrackPagingItem.
        /// </summary>
        private const string SQL_MEGA_SUGGEST_PART2 = @"SELECT {0} tblDetail.Detail_ID, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblDetail.album_id, 0 AS CountOfDetail_ID, tblRating.Rating, tblDetail.artist, tblDetail.album, tblDetail.relyear, tblDetail.songlength, tblDetail.path, tblDetail.filename, 0, tblRating.IsFavourite FROM (tblDetail INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID) INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID WHERE (tblArtist_x_Detail.OrderNumber = 1) AND (tblDetail.genre={1}) AND (tblDetail.parent_detail_id IS NULL) AND (tblDetail.artist <> '') AND (tblDetail.title <> '') AND ((tblRating.rating >= 153) OR (tblRating.rating = 0)) AND (tblRating.User_ID = {2}) {3}";
        
        /// <summary>
        /// Selects this user's rated tracks that share any artist with track {1}, highest rating
        /// first and then most played. The {0}/{3} slots take TOP 100 or LIMIT 100.
        /// </summary>
        private const string SQL_GET_FAVOURITES = @"SELECT {0} tblDetail.Detail_ID, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblDetail.album_id, 0 AS CountOfDetail_ID, tblRating.Rating, tblDetail.artist, tblDetail.album, tblDetail.relyear, tblDetail.songlength, tblDetail.path, tblDetail.filename, 0, tblRating.IsFavourite FROM (tblDetail INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID) INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID WHERE tblArtist_x_Detail.artist_id IN ( SELECT tblArtist_x_Detail.Artist_ID FROM tblArtist_x_Detail WHERE (((tblArtist_x_Detail.Detail_ID)={1}))) AND (tblRating.User_ID = {2}) ORDER BY tblRating.rating DESC , tblDetail.PlayCounter DESC {3}";
        
        /// <summary>
        /// The picture is column 0 here, unlike in SQL_ALBUM_PICTURE.
        /// </summary>
        private const string SQL_GET_ALBUM_PICTURE = @"SELECT AlbumPicture FROM tblAlbums WHERE (tblAlbums.Album_ID={0}) ";
        
        /// <summary>
        /// Selects albums whose AlbumArtist equals {1} and whose Downloaded flag is 0, with the
        /// user's album rating. Results are ordered newest release year first and then by highest
        /// rating. The limit of 20 goes through {0} or {3}.
        /// </summary>
        private const string SQL_ALBUMS_BY_ARTIST = "SELECT {0} tblAlbums.AlbumName, tblAlbums.AlbumArtist, tblAlbums.TotalItems, tblAlbums.TotalLength, tblAlbums.Album_ID, tblAlbums.Releasetype, tblAlbumRating.Rating, tblAlbums.ReleaseYear, tblAlbumRating.isfavourite, tblAlbums.AlbumPicturePath, tblAlbums.AlbumSubtitle FROM tblAlbumRating INNER JOIN tblAlbums ON tblAlbumRating.Album_ID = tblAlbums.Album_ID WHERE (tblAlbums.AlbumArtist={1}) AND (tblAlbums.Downloaded=0) AND (tblAlbumRating.User_ID={2}) ORDER BY tblAlbums.ReleaseYear DESC , tblAlbumRating.Rating DESC {3}";
        
        /// <summary>
        /// {0} is the track id. The query yields a single lyrics column.
        /// </summary>
        public const string SQL_GET_LYRICS = @"SELECT lyrics FROM tblLyrics WHERE (Detail_ID = {0})";
        
        /// <summary>
        /// Yields one row per artist credited on the track, and GetBiography keeps the last row it
        /// reads.
        /// </summary>
        private const string SQL_GET_BIOGRAPHY = @"SELECT tblArtists.Biography, tblArtists.ArtistPicture FROM tblArtists INNER JOIN tblArtist_x_Detail ON tblArtists.Artist_ID = tblArtist_x_Detail.Artist_ID WHERE (tblArtist_x_Detail.Detail_ID = {0})";


        /// <summary>
        /// The column order is fixed because GetNowPlayingDocument reads these fields by index 0 to
        /// 16 and writes them over the child track's values.
        /// </summary>
        private const string SQL_GET_MAIN_TRACK_FIELDS = "SELECT path, filename, album, vbr_cbr, bitrate, frequency, artistsortorder, titlesortorder, itemtype, publisher, albumsubtitle, file_timestamp, releasetype, quality, albumartist, volume_id, album_id FROM tblDetail WHERE Detail_ID = {0}";

        #endregion

        /// <summary>
        /// A clone of the caller's connection. Each method asks it for an active DbConnection and
        /// checks its dbtype to choose between TOP and LIMIT.
        /// </summary>
        private Connection _conn;

        public NowPlayingDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Returns the picture path written by SaveDatabasePicture. If a row exists but yields no
        /// file, it returns the no-album template image, and if no album row matches, an empty
        /// string. If several rows match, the last one read wins.
        /// </summary>
        public string GetAlbumImage(int albumID)
        {
            String tempFile = string.Empty;

            Command cmd = new Command(_conn);
            DbConnection c = _conn.GetActiveConnection();
            String s = string.Format(SQL_ALBUM_PICTURE, albumID);

            try
            {
                DbDataReader reader = cmd.ExecuteReader(s, c);

                while (reader.Read())
                {
                    tempFile = HelperFunctions.SaveDatabasePicture(reader, 1);
                    if (string.IsNullOrEmpty(tempFile))
                    {
                        tempFile = GeneralHelper.TemplatePath + "\\images/no-album.png";
                    }
                }
            }
            finally
            {
                // Disposing in finally ends the connection even when the query or the picture save
                // throws.
                c.Dispose();
            }

            return tempFile;
        }

        /// <summary>
        /// Returns up to maxCount tracks of the given genre for the user.
        /// </summary>
        public List<TrackPagingItem> GetSuggestedTracks(int userID, int detailID, string genre, int maxCount)
        {
            List<TrackPagingItem> rows = new List<TrackPagingItem>();
            List<TrackPagingItem> ret = new List<TrackPagingItem>();

            Command cmd = new Command(_conn);
            DbConnection c = _conn.GetActiveConnection();

            try
            {
                // With maxCount 10, the default form begins SELECT TOP 10 and has an empty tail.
                // The MySQL form below leaves the head empty and ends with LIMIT 10.
                string sSQL2 = string.Format(SQL_MEGA_SUGGEST_PART2, string.Format("TOP {0}", maxCount), DatabaseHelper.QuotedString(genre, true), userID, "");
                if (_conn.dbtype == DatabaseType.MySQL)
                {
                    sSQL2 = string.Format(SQL_MEGA_SUGGEST_PART2, "", DatabaseHelper.QuotedString(genre, true), userID, string.Format("LIMIT {0}", maxCount));
                }

                DbDataReader dr = cmd.ExecuteReader(sSQL2, c);

                while (dr.Read())
                {
                    var item = new TrackPagingItem(dr);
                    rows.Add(item);
                }

                // The query already limits its rows to maxCount, so this branch runs only when the
                // reader returns more than that. In that case the rows are shuffled by a fresh
                // Guid key, the first maxCount are kept, and no artist lookup is done.
                if (rows.Count > maxCount)
                {
                    var sortedRows = rows.OrderBy(item => Guid.NewGuid());
                    foreach (var item in sortedRows)
                    {
                        if (ret.Count < maxCount)
                            ret.Add(item);
                    }
                }
                else
                {
                    foreach (var item in rows)
                    {
                        // Each row is copied into a new item, and its full artist list is filled
                        // with one extra query per track through getMultipleArtists.
                        var theItem = new TrackPagingItem(item);
                        theItem.Artists = GeneralHelper.getMultipleArtists(_conn, theItem.DetailID);
                        ret.Add(theItem);
                    }
                }
            }
            finally
            {
                c.Dispose();
            }
            

            return ret;
        }

        /// <summary>
        /// Returns at most maxCount tracks, and never more than 100 because of the query's cap.
        /// With maxCount 10, the loop stops after the tenth row even though up to 100 were
        /// requested.
        /// </summary>
        public List<TrackPagingItem> GetFavouriteTracks(int userID, int detailID, int maxCount)
        {
            List<TrackPagingItem> rows = new List<TrackPagingItem>();

            Command cmd = new Command(_conn);
            DbConnection c = _conn.GetActiveConnection();

            try
            {
                string sSQL2 = string.Format(SQL_GET_FAVOURITES, "TOP 100", detailID, userID, "");
                if (_conn.dbtype == DatabaseType.MySQL)
                {
                    sSQL2 = string.Format(SQL_GET_FAVOURITES, "", detailID, userID, "LIMIT 100");
                }

                DbDataReader dr = cmd.ExecuteReader(sSQL2, c);

                while (dr.Read())
                {
                    var item = new TrackPagingItem(dr);
                    // This is one artist lookup per row read, so the number of extra queries
                    // equals the number of tracks returned.
                    item.Artists = GeneralHelper.getMultipleArtists(_conn, item.DetailID);
                    rows.Add(item);
                    if (rows.Count >= maxCount)
                        break;
                }

            }
            finally
            {
                c.Dispose();
            }
            

            return rows;
        }

        /// <summary>
        /// Reads the album picture through SQL_GET_ALBUM_PICTURE, using only the first row and
        /// column 0. Unlike GetAlbumImage, it returns an empty string rather than a template image
        /// when no picture file results.
        /// </summary>
        public string GetAlbumPicture(int albumID)
        {
            String tempFile = string.Empty;

            Command cmd = new Command(_conn);
            DbConnection c = _conn.GetActiveConnection();
            
            try
            {
                DbDataReader reader = cmd.ExecuteReader(String.Format(SQL_GET_ALBUM_PICTURE, albumID), c);

                while (reader.Read())
                {
                    tempFile = HelperFunctions.SaveDatabasePicture(reader, 0);
                    break;
                }
            }
            finally
            {
                c.Dispose();
            }

            return tempFile;
        }

        /// <summary>
        /// Returns up to 20 albums of the named artist. Each album gets a picture filename from
        /// GetAlbumPictureEx, which makes one more database call per album.
        /// </summary>
        public List<AlbumPagingItem> GetRecentReleases(int userID, string artist)
        {
            List<AlbumPagingItem> rows = new List<AlbumPagingItem>();

            Command cmd = new Command(_conn);
            DbConnection c = _conn.GetActiveConnection();

            try
            {
                string sSQL2 = String.Format(SQL_ALBUMS_BY_ARTIST, "TOP 20", DatabaseHelper.QuotedString(artist, true),  userID, "");
                if (_conn.dbtype == DatabaseType.MySQL)
                {
                    sSQL2 = String.Format(SQL_ALBUMS_BY_ARTIST, "", DatabaseHelper.QuotedString(artist, true), userID, "LIMIT 20");
                }

                DbDataReader dr = cmd.ExecuteReader(sSQL2, c);

                while (dr.Read())
                {
                    var item = new AlbumPagingItem(dr);
                    item.PictureFilename = HelperFunctions.GetAlbumPictureEx(item.AlbumID,_conn);
                    rows.Add(item);
                }

            }
            finally
            {
                c.Dispose();
            }
            

            return rows;
        }

        /// <summary>
        /// Returns the biography text of the track's artist, and through pictureFile returns the
        /// saved artist picture or the no-artist template image. With several credited artists, the
        /// last row read wins. With no matching row, both results are empty strings.
        /// </summary>
        public string GetBiography(int detailID, out string pictureFile)
        {
            String retVal = String.Empty;
            string tempFile = string.Empty;
            Command cmd = new Command(_conn);
            DbConnection c = _conn.GetActiveConnection();
            
            try
            {
                String s = String.Format(SQL_GET_BIOGRAPHY, detailID);
                DbDataReader reader = cmd.ExecuteReader(s, c);

                while (reader.Read())
                {
                    retVal = DatabaseHelper.GetDbString(reader, 0);
                    tempFile = HelperFunctions.SaveDatabasePicture(reader, 1);
                    if (string.IsNullOrEmpty(tempFile))
                    {
                        tempFile = GeneralHelper.TemplatePath + "\\images/no-artist.png";
                    }
                }
            }
            finally
            {
                c.Dispose();
            }
            // Assigned after the finally block, so if the query throws, the out value is never set
            // and the exception leaves the method.
            pictureFile = tempFile;

            return retVal;
        }

        /// <summary>
        /// Returns the rendered now-playing HTML for detailID. If no row joins tblDetail and
        /// tblRating for that track and user, it returns the not-in-database page instead.
        /// </summary>
        public string GetNowPlayingDocument(int userID, int detailID, bool useLastFM, int activeTrack)
        {
            NowPlayingHelper guiHelper = null;
            Command cmd = new Command(_conn);
            DbConnection c = _conn.GetActiveConnection();
            try
            {
                // Only the trailing columns are used by name later; NowPlayingHelper reads the row
                // as a whole.
                string sSQL1 = String.Format("SELECT tblRating.rating, tblDetail.path, tblDetail.filename, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.album, tblDetail.remix, tblDetail.recyear, tblDetail.songlength, tblDetail.filesize, tblDetail.bpm, tblDetail.genre, tblDetail.tags, tblDetail.current_track, tblDetail.total_tracks, tblDetail.current_cd, tblDetail.total_cds, tblDetail.vbr_cbr, tblDetail.bitrate, tblDetail.frequency, tblDetail.tempo, tblDetail.mood, tblDetail.preference, tblDetail.situation, tblDetail.artistsortorder, tblDetail.titlesortorder, tblDetail.albumsortorder, tblDetail.ItemType, tblDetail.comment, tblDetail.composer, tblDetail.copyright, tblDetail.encoded_by, tblDetail.media, tblDetail.produced, tblDetail.publisher, tblDetail.relyear, tblDetail.software_settings, tblDetail.lyricist, tblDetail.AlbumSubtitle, tblDetail.lang, tblDetail.org_artist, tblDetail.org_title, tblDetail.org_lyricist, tblDetail.orgyear, tblDetail.pics, tblDetail.band_orch, tblDetail.conductor, tblDetail.file_timestamp, tblDetail.mixmaster, tblDetail.releasetype, tblDetail.Quality, tblDetail.PartOfSeries, tblDetail.AlbumArtist, tblDetail.detail_id, tblDetail.volume_id, tblDetail.album_id, tblDetail.HasMultipleComments, tblDetail.grouping, tblDetail.catalog_id, tblDetail.AddedDate, tblDetail.isrc,  tblDetail.LastPlayed, tblDetail.PlayCounter, tblDetail.TotalArtists, tblDetail.FileOwner, tblDetail.Obscure, tblDetail.AlbumArtistSortOrder, tblDetail.track_gain, tblDetail.album_gain, tblDetail.Custom1, tblDetail.Custom2, tblDetail.Custom3, tblDetail.Custom4, tblDetail.Custom5, tblDetail.haslyrics, tblDetail.tkey, tblRating.isfavourite , tblDetail.Parent_Detail_ID FROM tblDetail INNER JOIN tblRating ON tblDetail.Detail_id = tblRating.Detail_ID WHERE tblDetail.Detail_ID={0} AND tblRating.User_ID={1};",detailID, userID);

                DbDataReader dr = cmd.ExecuteReader(sSQL1, c);

                // Only the first row is used. The reader is closed before the parent query so the
                // same connection can run it.
                while (dr.Read())
                {
                    guiHelper = new NowPlayingHelper(dr, detailID, _conn);
                    break;
                }
                dr.Close();

                // A parent_detail_id of 0 or more marks the track as a child entry. Its path,
                // filename, album, format and album-id fields are then replaced by the parent's,
                // read through SQL_GET_MAIN_TRACK_FIELDS.
                if (guiHelper != null && guiHelper.GetValue("parent_detail_id") >= 0)
                {
                    sSQL1 = String.Format(SQL_GET_MAIN_TRACK_FIELDS, guiHelper.GetValue("parent_detail_id"));

                    dr = cmd.ExecuteReader(sSQL1, c);

                    while (dr.Read())
                    {
                        guiHelper.SetStringValue("path", DatabaseHelper.GetDbString(dr, 0));
                        guiHelper.SetStringValue("filename", DatabaseHelper.GetDbString(dr, 1));
                        guiHelper.SetStringValue("album", DatabaseHelper.GetDbString(dr, 2));
                        // The byte, Int16 and int columns are all stored through SetIntValue,
                        // while text columns go through SetStringValue.
                        guiHelper.SetIntValue("vbr_cbr", DatabaseHelper.GetDbByte(dr, 3));
                        guiHelper.SetIntValue("bitrate", DatabaseHelper.GetDbInt16(dr, 4));
                        guiHelper.SetIntValue("frequency", DatabaseHelper.GetDbInt(dr, 5));
                        guiHelper.SetStringValue("artistsortorder", DatabaseHelper.GetDbString(dr, 6));
                        guiHelper.SetStringValue("titlesortorder", DatabaseHelper.GetDbString(dr, 7));
                        guiHelper.SetIntValue("itemtype", DatabaseHelper.GetDbByte(dr, 8));
                        guiHelper.SetStringValue("publisher", DatabaseHelper.GetDbString(dr, 9));
                        guiHelper.SetStringValue("albumsubtitle", DatabaseHelper.GetDbString(dr, 10));
                        guiHelper.SetIntValue("file_timestamp", DatabaseHelper.GetDbInt(dr, 11));
                        guiHelper.SetIntValue("releasetype", DatabaseHelper.GetDbByte(dr, 12));
                        guiHelper.SetIntValue("quality", DatabaseHelper.GetDbByte(dr, 13));
                        guiHelper.SetStringValue("albumartist", DatabaseHelper.GetDbString(dr, 14));
                        guiHelper.SetIntValue("volume_id", DatabaseHelper.GetDbInt(dr, 15));
                        guiHelper.SetIntValue("album_id", DatabaseHelper.GetDbInt(dr, 16));                       
                        break;
                    }
                }                          
            }
            finally
            {
                // The connection is released here, before the later calls, each of which gets its
                // own connection through _conn.
                c.Dispose();
            }

            if (guiHelper != null)
            {
                // Fills guiHelper.Genres, and the first genre in that list later selects the
                // suggested tracks.
                guiHelper.GetGenresForTrack(detailID,_conn);

                Int32 isFavourite = guiHelper.GetValue("isfavourite");

                // OpenSubKey returns null when the key is missing, and every value then falls back
                // to its default. The values are read as DWORDs; a non-int value throws on the
                // cast.
                RegistryKey regKey = Registry.CurrentUser;
                regKey = regKey.OpenSubKey("Software\\RenbeZo\\Helium 10\\Preferences");
                Func<string, object> getValue = name => regKey != null ? regKey.GetValue(name) : null;

                // The counts default to 10 and each render flag defaults to true. A flag stays on
                // only when its stored DWORD is exactly 1, so a stored 0 or 2 both turn it off.
                object item = getValue("SuggestedItemsInNowPlaying");
                int maxSuggestedCount = 10;
                if (item != null)
                {
                    maxSuggestedCount = (int)item;
                }

                item = getValue("FavItemsInNowPlaying");
                int maxFavCount = 10;
                if (item != null)
                    maxFavCount = (int)item;

                bool renderTasks = true;
                item = getValue("NPRenderTasks");
                if (item != null)
                    renderTasks = (int)item == 1;

                bool renderSuggested = true;
                item = getValue("NPRenderSuggested");
                if (item != null)
                    renderSuggested = (int)item == 1;

                bool renderFavourites = true;
                item = getValue("NPRenderFavourites");
                if (item != null)
                    renderFavourites = (int)item == 1;

                bool renderRecentReleases = true;
                item = getValue("NPRenderRecentReleases");
                if (item != null)
                    renderRecentReleases = (int)item == 1;

                bool renderLyrics = true;
                item = getValue("NPRenderLyrics");
                if (item != null)
                    renderLyrics = (int)item == 1;

                bool renderBiography = true;
                item = getValue("NPRenderBiography");
                if (item != null)
                    renderBiography = (int)item == 1;


                

                // album_id may already hold the parent track's album when a parent was found
                // above.
                String pictureFile = GetAlbumImage(guiHelper.GetValue("album_id"));
                
                List<TrackPagingItem> suggestedTracks;
                List<TrackPagingItem> favouriteTracks;
                List<AlbumPagingItem> recentReleases;
                string genre = String.Empty;
                // When the track has no genre, the suggestion query runs with an empty genre
                // string.
                if (guiHelper.Genres.Count > 0)
                {
                    genre = guiHelper.Genres[0];
                }
                // The three lists come from separate queries, so a change to one reader's limits
                // leaves the others unaffected.
                suggestedTracks = GetSuggestedTracks(userID, detailID,  genre,maxSuggestedCount);
                favouriteTracks = GetFavouriteTracks(userID, detailID, maxFavCount);
                recentReleases = GetRecentReleases(userID,guiHelper.GetString("artist"));

                #region Lyrics

                // Lyrics keep whatever markup they were stored with. Only CRLF pairs become <br/>,
                // so a lone line feed stays as it is.
                string lyrics = GeneralHelper.GetStringFromDatabase(this._conn,string.Format(SQL_GET_LYRICS, detailID));
                lyrics = lyrics.Replace("\r\n", "<br/>");
                #endregion

                #region Biography                
                string sPictureFile;
                string bio = GetBiography(detailID, out sPictureFile);
                // The biography is HTML-encoded before the line-break replacement, so the inserted
                // <br/> tags survive while any stored markup shows as text. Reversing the two
                // steps would encode the tags as well.
                bio = System.Net.WebUtility.HtmlEncode(bio).Replace("\r\n", "<br/>");
                #endregion


                // The panel states are read by key through GetStateKeyValue. They are passed to
                // the page both as this object and as the string from GetjQueryString.
                var states = new NowPlayingStateHelper();
                states.Tasks = GeneralHelper.GetStateKeyValue("state_taskskey");

                states.Suggested =  GeneralHelper.GetStateKeyValue("state_suggestedkey");                    

                states.Favourites = GeneralHelper.GetStateKeyValue("state_favouriteskey");
                states.Recent = GeneralHelper.GetStateKeyValue("state_recentkey");
                states.Lyrics = GeneralHelper.GetStateKeyValue("state_lyricskey");
                states.Biography = GeneralHelper.GetStateKeyValue("state_biographykey");
                states.LastFM = useLastFM;

                String defaultStates = states.GetjQueryString();

                NowPlayingPage page = new NowPlayingPage();
                // Values reach the page only through this dictionary, under these key names, so
                // the names here and the ones the page reads must stay in step.
                page.Session = new Dictionary<string, object>()
                    {
                        { "NowPlayingHelper", guiHelper },
                        { "AlbumPicture", pictureFile},
                        { "SuggestedTracks", suggestedTracks},
                        { "FavouriteTracks", favouriteTracks},
                        { "RecentReleases", recentReleases},
                        { "Lyrics", lyrics},
                        { "Biography", bio},
                        { "ArtistPicture", sPictureFile },
                        { "States",states},
                        { "DefaultStates",defaultStates },
                        { "ActiveTrack", activeTrack},
                        { "RenderTasks",renderTasks},
                        { "RenderSuggested",renderSuggested},
                        { "RenderFavourites",renderFavourites},
                        { "RenderRecent",renderRecentReleases},
                        { "RenderLyrics",renderLyrics},
                        { "RenderBiography",renderBiography}
                    };
                // Session is assigned before Initialize and TransformText produce the HTML string.
                page.Initialize();
                var txt = page.TransformText();
                return txt;
            }
            else //File is no longer in DB
            {                
                return GetNowPlayingNotInDBDocument();
            }            
        }

        /// <summary>
        /// Renders NowPlayingEmptyPage with three translated strings and an empty Text4.
        /// </summary>
        public string GetNowPlayingNoFileDocument()
        {
            NowPlayingEmptyPage page = new NowPlayingEmptyPage();
            page.Session = new Dictionary<string, object>()
            {
                {"Text1",GeneralHelper.GetTranslatedNPString(17)},
                {"Text2",GeneralHelper.GetTranslatedNPString(19)},
                {"Text3",GeneralHelper.GetTranslatedNPString(20)},
                {"Text4",string.Empty}

            };
            page.Initialize();
            var txt = page.TransformText();
            return txt;
        }

        /// <summary>
        /// Renders NowPlayingEmptyPage with four translated strings, reusing string 20 as Text4,
        /// where the no-file page uses it as Text3.
        /// </summary>
        public string GetNowPlayingNotInDBDocument()
        {
            NowPlayingEmptyPage page = new NowPlayingEmptyPage();
            page.Session = new Dictionary<string, object>()
            {
                {"Text1",GeneralHelper.GetTranslatedNPString(21)},
                {"Text2",GeneralHelper.GetTranslatedNPString(22)},
                {"Text3",GeneralHelper.GetTranslatedNPString(23)},
                {"Text4",GeneralHelper.GetTranslatedNPString(20)}

            };
            page.Initialize();
            var txt = page.TransformText();
            return txt;
        }
    }
}
