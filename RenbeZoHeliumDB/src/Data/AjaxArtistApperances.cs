/*
 * Builds a rendered list of the tracks where an artist appears outside their own albums, for one
 * user. GetArtistApperances runs two queries on one connection: tracks where the artist is listed
 * first on an album credited to someone else, then parent tracks whose subtracks name the artist.
 * GetAppearancesDocument puts that list in a temp file and reuses it while a static key still
 * matches the same user and artist. It then passes the list and the active track id to a page
 * template and returns its text.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Web;
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;
using Imploded.APIs.APIBase.Audio;
using Imploded.APIs.EchoNest;
using System.Runtime.Serialization;

namespace RenbeZo.Helium.DB.Data
{
    public class AjaxArtistApperances
    {
        /// <summary>
        /// The same quoted artist fills both {0} slots. Only rating rows for the given user are
        /// joined, so tracks with no rating row for that user are dropped. Results run newest
        /// release year first, then by album name.
        /// </summary>
        private const String SQL_GET_APPERANCES_FOR_ARTIST = "SELECT tblAlbums.AlbumName, tblAlbums.Album_ID, tblDetail.relyear, tblAlbums.AlbumLabel, tblRating.Rating, tblDetail.title, tblArtist_x_Detail.artist,  tblArtist_x_Detail.Artist_ID, tblDetail.Detail_ID, tblDetail.path, tblDetail.filename, '', '', '', 0, tblDetail.remix, '', tblRating.IsFavourite FROM tblAlbums INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE (tblArtist_x_Detail.artist={0} AND tblArtist_x_Detail.OrderNumber=1 AND tblAlbums.AlbumArtist<>{0}) AND (tblRating.User_ID={1}) ORDER BY tblDetail.RelYear DESC, tblAlbums.AlbumName";
        /// <summary>
        /// Self-join: the outer tblDetail row is the parent and tblSubtracks are its children. A
        /// parent comes back once for each child whose Artist matches, with the rating taken from
        /// that child, so a parent with two matching subtracks appears twice.
        /// </summary>
        private const String SQL_GET_APPERANCES_FOR_ARTIST_ST = "SELECT tblDetail.Album, tblDetail.Album_ID, tblDetail.relyear, tblDetail.publisher, tblRating.Rating, tblDetail.title, tblArtist_x_Detail.artist,  tblArtist_x_Detail.Artist_ID, tblDetail.Detail_ID, tblDetail.path, tblDetail.filename, '', '', tblDetail.current_track, 0, tblDetail.remix, '', tblRating.IsFavourite FROM tblDetail INNER JOIN tblDetail AS tblSubtracks ON tblDetail.Detail_ID = tblSubtracks.Parent_Detail_ID  INNER JOIN tblRating ON tblRating.Detail_ID = tblSubtracks.Detail_ID INNER JOIN tblArtist_x_Detail ON tblArtist_x_Detail.Detail_ID = tblSubtracks.Detail_ID WHERE tblSubtracks.Artist = {0} AND tblRating.User_ID = {1} ORDER BY tblDetail.RelYear DESC, tblDetail.Album";
        private const String APPERANCES_NAME = "artist_apperances.dat";
        /// <summary>
        /// Static, so every instance in the process shares it. Null means the file on disk must not
        /// be reused.
        /// </summary>
        private static String _cachedKey;
        private Connection _conn;

        public AjaxArtistApperances(Connection conn)
        {
            _conn = conn;
        }

        /// <summary>
        /// Album appearances are added first and subtrack appearances after them, with no
        /// de-duplication between the two sets. The finally block disposes the connection even when
        /// a query throws, and the exception still reaches the caller.
        /// </summary>
        public List<ArtistApperancesItem> GetArtistApperances(string artist, int userID, bool isPrimary)
        {
            string sqlStatement = string.Empty;

            sqlStatement = String.Format(SQL_GET_APPERANCES_FOR_ARTIST, DatabaseHelper.QuotedString(artist, true), userID);

            List<ArtistApperancesItem> res = new List<ArtistApperancesItem>();

            Command cmd = new Command(_conn);

            DbConnection connection = _conn.GetActiveConnection();
            try
            {
                DbDataReader reader = cmd.ExecuteReader(sqlStatement, connection);
                while (reader.Read())
                {
                    ArtistApperancesItem item = new ArtistApperancesItem(reader, _conn, artist);
                    res.Add(item);
                }
                reader.Close();

                //Get standalone track apperances
                sqlStatement = String.Format(SQL_GET_APPERANCES_FOR_ARTIST_ST, DatabaseHelper.QuotedString(artist, true), userID);
                reader = cmd.ExecuteReader(sqlStatement, connection);
                while (reader.Read())
                {
                    // The extra true argument is what separates the second set's items from the
                    // first set's.
                    ArtistApperancesItem item = new ArtistApperancesItem(reader, _conn, artist, true);
                    res.Add(item);
                }
                reader.Close();
            }
            finally
            {
                connection.Dispose();
            }

            return res;
        }

        public string GetAppearancesDocument(string artist, int userID, int activeTrackId)
        {
            List<ArtistApperancesItem> res = new List<ArtistApperancesItem>();

            String path = GeneralHelper.TempPath() + APPERANCES_NAME;
            // The cache file holds one list, read again only for the artist and user it was written
            // for in this process.
            String key = userID + "|" + artist;
            if (System.IO.File.Exists(path) && key == _cachedKey)
            {
                try
                {
                    using (Stream stream = System.IO.File.Open(path, FileMode.Open))
                    {
                        DataContractSerializer serializer = new DataContractSerializer(typeof(List<ArtistApperancesItem>));
                        res = (List<ArtistApperancesItem>)serializer.ReadObject(stream);
                    }
                }
                catch (System.IO.IOException) { }
                catch (SerializationException) { }
            }
            else
            {
                res = GetArtistApperances(artist, userID, true);
                // Cleared before the write so that a failed or partial write leaves no key
                // pointing at the file. The key is set again only after WriteObject completes.
                _cachedKey = null;

                try
                {
                    using (Stream stream = System.IO.File.Open(path, FileMode.Create))
                    {
                        DataContractSerializer serializer = new DataContractSerializer(typeof(List<ArtistApperancesItem>));
                        serializer.WriteObject(stream, res);
                    }
                    _cachedKey = key;
                }
                catch (System.IO.IOException) { }
            }

            // Session is filled before Initialize and TransformText are called. The template reads
            // the list under "AppearancesList" and the track to highlight under "ActiveTrack".
            BSMIBAjaxAppearancesPage app = new BSMIBAjaxAppearancesPage();
            app.Session = new Dictionary<string, object>
            {
                {"AppearancesList",res},
                {"ActiveTrack",activeTrackId}
            };
            app.Initialize();
            return app.TransformText();
        }
    }
}
