/*
 * Reads an artist's stored videos and renders them through a page template with no caching. Each
 * row becomes a DoubleString holding the title and the video id cut from the stored url.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Web;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;
using RenbeZo.Helium.DB.Data;

namespace RenbeZo.Helium.DB.Data
{
    public class AjaxVideosDataReader
    {
        private const String SQL_GET_VIDEOS = "SELECT title, url FROM tblVideos WHERE Artist_ID={0}";
        private Connection _conn;

        public AjaxVideosDataReader(Connection conn)
        {
            _conn = conn;
        }

        /// <summary>
        /// Each row yields title in String1 and the trimmed url in String2. The connection is
        /// disposed in finally even when the query throws.
        /// </summary>
        public List<DoubleString> GetVideosList(int artistID)
        {
            string sqlStatement = String.Format(SQL_GET_VIDEOS, artistID);

            List<DoubleString> res = new List<DoubleString>();

            Command cmd = new Command(_conn);

            DbConnection connection = _conn.GetActiveConnection();
            try
            {
                DbDataReader reader = cmd.ExecuteReader(sqlStatement, connection);
                while (reader.Read())
                {
                    DoubleString item = new DoubleString();
                    item.String1 = DatabaseHelper.GetDbString(reader, 0); //Title
                    String url = DatabaseHelper.GetDbString(reader, 1);
                    // Keeps the text after "?v=": "watch?v=abc123" gives "abc123". Without "?v=",
                    // the stored value is kept as it is.
                    int idPos = url.IndexOf("?v=");
                    item.String2 = idPos >= 0 ? url.Substring( idPos+3 ) : url;
                    res.Add(item);
                }
            }
            finally
            {
                connection.Dispose();
            }

            return res;
        }

        /// <summary>
        /// Queries the database on every call and hands the list to the template under
        /// "VideosList".
        /// </summary>
        public string GetVideosDocument(int artistID, int userID)
        {
            List<DoubleString> res = GetVideosList(artistID);

            BSMIBAjaxVideos app = new BSMIBAjaxVideos();
            app.Session = new Dictionary<string, object>
            {
                { "VideosList",res }
            };
            app.Initialize();
            return app.TransformText();
        }
    }
}
