/*
 * Builds HTML information pages about tracks from database rows and from caller-supplied XML.
 * GetSummaryTrackDocument reads one tblDetail row joined to the user's tblRating row and wraps it
 * in a NowPlayingHelper. Only after that connection is disposed does it gather the album picture,
 * panel state keys, lyrics, biography, play history and subtracks into a SummaryTrackPage. When no
 * helper could be built it returns the empty page instead. GetSummaryTrackMulti turns a list of
 * name and content fields into a summary table, and every page is produced by setting Session,
 * calling Initialize, then TransformText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Xml.Linq;
using RenbeZo.Helium.DB.PageTemplates;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Gets Track Summary Data
    /// </summary>
    public class SummaryTrackDataReader
    {
        /// <summary>
        /// The album ID is placed into the text by string.Format. Column 1 of the result is
        /// AlbumPicture, which GetAlbumImage reads by that index.
        /// </summary>
        const string SQL_ALBUM_PICTURE = "SELECT Album_ID, AlbumPicture FROM tblAlbums WHERE Album_ID = {0}";

        /// <summary>
        /// New Instance
        /// </summary>
        /// <param name="conn"></param>
        public SummaryTrackDataReader(Connection conn)
        {
            // Keeps the result of conn.Clone() cast with as; every method of this reader builds
            // its commands and connections on it.
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Gets an album image from an album ID
        /// </summary>
        /// <param name="albumID"></param>
        /// <returns></returns>
        public string GetAlbumImage(int albumID)
        {
            // Stays an empty string when no album row matches, because outImage is only set inside
            // the read loop.
            string outImage = string.Empty;
            Command cmd = new Command(_conn);
            // A connection is taken for this call and disposed in the finally block, even when the
            // query throws.
            DbConnection dbconn = _conn.GetActiveConnection();
            try
            { 
                DbDataReader artistReader = cmd.ExecuteReader(string.Format(SQL_ALBUM_PICTURE, albumID), dbconn);

                while (artistReader.Read())
                {
                    // The picture is saved through HelperFunctions and its returned string kept.
                    // An empty result falls back to the template's no-album image path, joined
                    // with a backslash. If several rows came back, the last one would win.
                    outImage = HelperFunctions.SaveDatabasePicture(artistReader, 1);
                    if (string.IsNullOrEmpty(outImage))
                    {
                        outImage = GeneralHelper.TemplatePath + @"\" + "images/no-album.png";
                    }
                }

            }
            finally
            {
                dbconn.Dispose();
            }
            return outImage;

        }

        /// <summary>
        /// debug
        /// </summary>
        /// <param name="text"></param>
        private void saveLog(StringBuilder log, string text)
        {
        }

        /// <summary>
        /// Gets the C# generated HTML content for an Information page with Track Summary data
        /// </summary>
        /// <returns></returns>
        public string GetSummaryTrackDocument(int userID, int detailID, int activeTrackId)
        {

            // fileFound becomes false only when the query ran but returned no row. np stays null
            // when the reader is null or reading throws, so both are tested before the full page
            // is built.
            bool fileFound = true;
            string outImage;
            StringBuilder sbErrorLog = new StringBuilder();
            saveLog(sbErrorLog, "Summary(1): ID: " + detailID.ToString());

            NowPlayingHelper np = null;
            saveLog(sbErrorLog, "Summary(2)");
            Command cmd = new Command(_conn);
            saveLog(sbErrorLog, "Summary(3)");
            DbConnection dbconn = _conn.GetActiveConnection();
            try
            {
                saveLog(sbErrorLog, "Summary(3.1)");
                // Both IDs are formatted into the query text. The inner join means a track with no
                // tblRating row for this user returns nothing, which leads to the empty page.
                string sqlCreateTrackSummaryTable = string.Format("SELECT tblRating.rating, tblDetail.path, tblDetail.filename, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.album, tblDetail.remix, tblDetail.recyear, tblDetail.songlength, tblDetail.filesize, tblDetail.bpm, tblDetail.genre, tblDetail.tags, tblDetail.current_track, tblDetail.total_tracks, tblDetail.current_cd, tblDetail.total_cds, tblDetail.vbr_cbr, tblDetail.bitrate, tblDetail.frequency, tblDetail.tempo, tblDetail.mood, tblDetail.preference, tblDetail.situation, tblDetail.artistsortorder, tblDetail.titlesortorder, tblDetail.albumsortorder, tblDetail.ItemType, tblDetail.comment, tblDetail.composer, tblDetail.copyright, tblDetail.encoded_by, tblDetail.media, tblDetail.produced, tblDetail.publisher, tblDetail.relyear, tblDetail.software_settings, tblDetail.lyricist, tblDetail.AlbumSubtitle, tblDetail.lang, tblDetail.org_artist, tblDetail.org_title, tblDetail.org_lyricist, tblDetail.orgyear, tblDetail.pics, tblDetail.band_orch, tblDetail.conductor, tblDetail.file_timestamp, tblDetail.mixmaster, tblDetail.releasetype, tblDetail.Quality, tblDetail.PartOfSeries, tblDetail.AlbumArtist, tblDetail.detail_id, tblDetail.volume_id, tblDetail.album_id, tblDetail.HasMultipleComments, tblDetail.grouping, tblDetail.catalog_id, tblDetail.AddedDate, tblDetail.isrc,  tblDetail.LastPlayed, tblDetail.PlayCounter, tblDetail.TotalArtists, tblDetail.FileOwner, tblDetail.Obscure, tblDetail.AlbumArtistSortOrder, tblDetail.track_gain, tblDetail.album_gain, tblDetail.Custom1, tblDetail.Custom2, tblDetail.Custom3, tblDetail.Custom4, tblDetail.Custom5, tblDetail.haslyrics, tblDetail.tkey, tblRating.isfavourite , tblDetail.Parent_Detail_ID FROM tblDetail INNER JOIN tblRating ON tblDetail.Detail_id = tblRating.Detail_ID WHERE tblDetail.Detail_ID={0} AND tblRating.User_ID={1};", detailID, userID);
                saveLog(sbErrorLog, "Summary(3.2)");
                DbDataReader myReader = cmd.ExecuteReader(sqlCreateTrackSummaryTable, dbconn);


                if (myReader != null) 
                {
                    saveLog(sbErrorLog, "Reader is not null");

                    // An exception from Read or from the NowPlayingHelper constructor is caught
                    // here and not rethrown. The method then falls through with np null and
                    // returns the empty page.
                    try
                    {
                        bool readResult = myReader.Read();
                        if (readResult)
                        {

                            saveLog(sbErrorLog, "Summary(4)");
                            // The helper receives the reader already positioned on the single
                            // track row, together with the detail ID and connection.
                            np = new NowPlayingHelper(myReader, detailID, _conn);
                            saveLog(sbErrorLog, "Summary(5)");

                        }
                        else
                        {
                            // we have no results in the table
                            fileFound = false;
                        }


                    }
                    catch (Exception ex)
                    {
                        saveLog(sbErrorLog, "Err: " + ex.Message + " " + ex.InnerException);
                        saveLog(sbErrorLog, "SQL: " + sqlCreateTrackSummaryTable);
                    }

                }
                else
                {
                    saveLog(sbErrorLog, "Reader is NULL");
                }
            }
            finally
            {
                // The track connection is released here, before GetAlbumImage takes its own
                // connection below.
                dbconn.Dispose();
            }
            if (fileFound && np != null)
            {
                // The album_id column of the track row selects the picture, and the no-album image
                // applies when the stored picture is empty.
                outImage = this.GetAlbumImage(np.GetValue("album_id"));


                saveLog(sbErrorLog, "Summary(6)");

                // Five state values are read by key and stored on nps. The page receives both the
                // object, as States, and its GetjQueryString result, as DefaultStates.
                NowPlayingStateHelper nps = new NowPlayingStateHelper();
                saveLog(sbErrorLog, "Summary(7)");
                nps.Tasks = GeneralHelper.GetStateKeyValue("state_taskskey");
                saveLog(sbErrorLog, "Summary(8)");
                nps.Details = GeneralHelper.GetStateKeyValue("state_detailskey");
                saveLog(sbErrorLog, "Summary(9)");
                nps.Subtracks = GeneralHelper.GetStateKeyValue("state_subtrackskey");
                saveLog(sbErrorLog, "Summary(10)");
                nps.Biography = GeneralHelper.GetStateKeyValue("state_biographykey");
                saveLog(sbErrorLog, "Summary(11)");
                nps.History = GeneralHelper.GetStateKeyValue("state_historykey");
                saveLog(sbErrorLog, "Summary(12)");
                string defaultStates = nps.GetjQueryString();
                saveLog(sbErrorLog, "Summary(13)");

                NowPlayingDataReader np2 = new NowPlayingDataReader(_conn);
                saveLog(sbErrorLog, "Summary(14)");
                String outLyrics = String.Empty;
                // Lyrics are looked up in tblLyrics by detail ID, and Windows line breaks become
                // <br/> tags.
                outLyrics = GeneralHelper.GetStringFromDatabase(_conn, String.Format("SELECT lyrics FROM tblLyrics WHERE (Detail_ID = {0})", detailID));
                saveLog(sbErrorLog, "Summary(15)");
                outLyrics = outLyrics.Replace("\r\n", "<br/>");

                String artistImage = string.Empty;
                String outBio = string.Empty;
                // GetBiography returns the biography text and hands back the artist picture
                // through its out parameter.
                outBio = np2.GetBiography(detailID, out artistImage);
                saveLog(sbErrorLog, "Summary(16)");
                // Encoding happens before the line-break replacement, so the inserted tags stay
                // markup: "a<b\r\nc" becomes "a&lt;b<br/>c".
                outBio = System.Net.WebUtility.HtmlEncode(outBio).Replace("\r\n", "<br/>");


                MIBTrackDataReader mtdr = new MIBTrackDataReader(_conn);
                saveLog(sbErrorLog, "Summary(17)");
                // Play history is a list of DateTime values for this track and user; the subtracks
                // below come from AlbumDataReader for the same pair.
                List<DateTime> outHistory = mtdr.GetPlayingHistory(detailID, userID);
                saveLog(sbErrorLog, "Summary(18)");
                AlbumDataReader adr = new AlbumDataReader(_conn);
                saveLog(sbErrorLog, "Summary(19)");
                List<TrackHelper> outSubtracks = adr.GetSubtracksForTrack(detailID, userID);
                saveLog(sbErrorLog, "Summary(20)");
                SummaryTrackPage page = new SummaryTrackPage();
                saveLog(sbErrorLog, "Summary(21)");
                // The SummaryTrackPage template looks up these keys; ActiveTrack passes
                // activeTrackId through unchanged.
                page.Session = new Dictionary<string, object>() 
                { 
                    { "NowPlayingHelper", np },
                    { "AlbumPicture", outImage },
                    { "DetailID", detailID },
                    { "States", nps },
                    { "Lyrics", outLyrics },
                    { "Biography", outBio },
                    { "ArtistPicture", artistImage },
                    { "History",outHistory },
                    { "Subtracks",outSubtracks },
                    { "DefaultStates",defaultStates },
                    { "ActiveTrack",activeTrackId}
                };
                saveLog(sbErrorLog, "Summary(22)");
                page.Initialize();
                saveLog(sbErrorLog, "Summary(23)");
                return page.TransformText();

            }
            else
            {
                // Reached when no track row was read for this track and user pair.
                return GetSummaryTrackEmptyDocument();
            }

        }

        /// <summary>
        /// Gets the C# generated HTML content for an empty Information page
        /// </summary>
        /// <returns></returns>
        public string GetSummaryTrackEmptyDocument()
        {
            // The empty page reuses SummaryAlbumEmptyPage with only a title, translated summary
            // string 32.
            SummaryAlbumEmptyPage page = new SummaryAlbumEmptyPage();
            page.Session = new Dictionary<string, object>()
            {
                { "Title", GeneralHelper.GetTranslatedSummaryString(32) }
            };
            page.Initialize();

            return page.TransformText();
        }

        /// <summary>
        /// Page for a track that is not in the database, titled with translated summary string 33;
        /// it takes no arguments and reads no data.
        /// </summary>
        public string GetSummaryTrackNotInDBDocument()
        {

            SummaryTrackNotInDBPage page = new SummaryTrackNotInDBPage();
            page.Session = new Dictionary<string, object>()
            {
                { "Title", GeneralHelper.GetTranslatedSummaryString(33) }
            };
            page.Initialize();

            return page.TransformText();
        }

        /// <summary>
        /// Gets the C# generated HTML content for an Information page summarising multiple tracks
        /// </summary>
        /// <returns></returns>
        public string GetSummaryTrackMulti(string xmlData)
        {
            List<SummaryMultiHelper> sumDataList = new List<SummaryMultiHelper>();

            // The expected input is a root fields element whose field children carry name and
            // content attributes. The query below is lazy, so the attributes are read as the
            // foreach enumerates it.
            XDocument doc = XDocument.Parse(xmlData);

            var summaryData = from item in doc.Element("fields").Elements("field")
                              select new
                              {
                                  name = item.Attribute("name").Value,
                                  content = item.Attribute("content").Value
                              };



            int outSize = 0;
            bool dispSum;
            string multiTitle = string.Empty;
            foreach (var pair in summaryData)
            {
                dispSum = true;

                SummaryMultiHelper item = new SummaryMultiHelper();
                item.Name = pair.name;
                // Names are lowered so that matching ignores case, while item.Name keeps the
                // original spelling.
                string fieldName = pair.name.ToLower();
                switch (fieldName)
                {
                    // numberoffiles clears dispSum, so it never joins the table and instead forms
                    // the title. For example, content 12 gives "12 " followed by translated
                    // summary string 64, and a later numberoffiles field would replace it.
                    case "numberoffiles":
                        item.TranslationIndex = 64;
                        item.Value = pair.content;
                        dispSum = false;
                        break;
                    case "totalsize":
                        item.TranslationIndex = 65;
                        // TryParse sets outSize to 0 on non-numeric text, so bad input shows as a
                        // zero size rather than throwing. avgsize shares outSize, but each
                        // TryParse overwrites it.
                        int.TryParse(pair.content, out outSize);
                        item.Value = GeneralHelper.FixSize(outSize, true);
                        break;
                    case "totallength":
                        item.TranslationIndex = 66;
                        item.Value = pair.content;
                        break;
                    case "avgbitrate":
                        item.TranslationIndex = 67;
                        // The bitrate text is not parsed and only gets a suffix, so 192 becomes
                        // "192 kBps".
                        item.Value = String.Format("{0} kBps", pair.content);
                        break;
                    case "avgsize":
                        item.TranslationIndex = 68;
                        int.TryParse(pair.content, out outSize);
                        item.Value = GeneralHelper.FixSize(outSize, true);
                        break;
                    case "avglength":
                        item.TranslationIndex = 69;
                        item.Value = pair.content;
                        break;
                    case "avgrating":
                        item.TranslationIndex = 70;
                        item.Value = (pair.content);
                        break;

                    // An unrecognised name still adds its item to the table, with only Name set.
                    default:

                        break;
                }
                if (dispSum)
                {
                    sumDataList.Add(item);
                }
                else
                {
                    multiTitle = String.Format("{0} {1}", item.Value, GeneralHelper.GetTranslatedSummaryString(item.TranslationIndex));
                }


            }




            // multiTitle stays empty when the XML had no numberoffiles field.
            SummaryMultiPage page = new SummaryMultiPage();
            page.Session = new Dictionary<string, object>()
            {
                { "Title", multiTitle },
                { "Data", sumDataList }
            };
            page.Initialize();

            return page.TransformText();
        }

        #region fields

        /// <summary>
        /// Set from the constructor's Clone call; each method's Command, connection and helper
        /// readers are built on it.
        /// </summary>
        private Connection _conn;

        #endregion

        #region properties



        #endregion


    }
}
