/*
 * Loads a podcast's summary data and renders it as an HTML page. GetSummaryPodcastDocument gets
 * name, comment and item count from GetPodCastInformation, adds the picture file from
 * GetPodcastImage, and passes the result to SummaryPodcastPage through its Session dictionary
 * before Initialize and TransformText. Each query opens an active connection from a cloned
 * Connection and disposes it in finally.
 */
#region

using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.PageTemplates;

#endregion

namespace RenbeZo.Helium.DB.Data
{
    public class PodcastDataReader
    {
        /// <summary>
        /// {0} is the podcast id; column 1 holds the image that SaveDatabasePicture writes out to a
        /// file.
        /// </summary>
        private const string SQL_PODCAST_PICTURE = @"SELECT Podcast_ID, PodcastImage FROM tblPodcast WHERE Podcast_ID = {0}";
        /// <summary>
        /// The LEFT JOIN with Count keeps a podcast that has no items and reports 0 for it;
        /// grouping by name and comment collapses the items into the count.
        /// </summary>
        private const string SQL_GET_PC_INFO = @"SELECT tblPodcast.Name, tblPodcast.Comment, Count(tblPodcastItem.PodcastItem_ID) AS CountOfPodcastItem_ID FROM tblPodcast LEFT JOIN tblPodcastItem ON tblPodcast.Podcast_ID = tblPodcastItem.Podcast_ID WHERE tblPodcast.Podcast_ID = {0} GROUP BY tblPodcast.Name, tblPodcast.Comment ";
        private Connection _conn;

        public PodcastDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        public string GetPodcastImage(int podcastID)
        {
            // Stays empty when no podcast row matches. The no-album fallback applies only inside
            // the loop, that is, when a row exists but no picture file was produced.
            string saveFilePath = string.Empty;

            var c = new Command(_conn);
            DbConnection active = _conn.GetActiveConnection();
            try
            {
                DbDataReader r = c.ExecuteReader(string.Format(SQL_PODCAST_PICTURE, podcastID), active);
                while (r.Read())
                {
                    saveFilePath = HelperFunctions.SaveDatabasePicture(r, 1);

                    if (string.IsNullOrEmpty(saveFilePath))
                    {
                        saveFilePath = GeneralHelper.TemplatePath + @"\images/no-album.png";
                    }
                }
            }
            finally
            {
                active.Dispose();
            }

            return saveFilePath;
        }

        public Data.PodcastHelper GetPodCastInformation(int podcastID, int userID)
        {
            // Stays null when no row matches; if several rows come back, the last one is kept.
            PodcastHelper info = null;
            var c = new Command(_conn);
            DbConnection active = _conn.GetActiveConnection();
            try
            {
                string sql = string.Format(SQL_GET_PC_INFO, podcastID);
                DbDataReader r = c.ExecuteReader(sql, active);
                while (r.Read())
                {
                    info = new PodcastHelper(r);
                }
            }
            finally
            {
                active.Dispose();
            }
            return info;
        }

        public string GetSummaryPodcastDocument(int podcastID, int userID)
        {
            // A matching podcast is required here, because info is dereferenced right away.
            var info = GetPodCastInformation(podcastID, userID);
            info.PictureFile = GetPodcastImage(podcastID);
            var page = new SummaryPodcastPage();
            page.Session = new Dictionary<string, object> { { "PodcastHelper", info } };
            page.Initialize();
            return page.TransformText();
        }

    }
}
