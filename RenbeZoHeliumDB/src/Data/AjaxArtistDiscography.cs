/*
 * Builds an artist's discography for one user and renders it with one of two page templates.
 * GetDiscographyForArtist reads the local albums. When online mode is on, it also fetches releases
 * from 7digital through EchoNestClient and keeps only those not already in the collection. Those
 * online releases are not returned; they are left in the releases7digital field, which
 * GetDiscographyDocument reads after the call. The document method caches both lists in two temp
 * files, guarded by one static "userID|artist" key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.IO;
using System.Web;
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;
using Imploded.APIs.EchoNest;
using Imploded.APIs.APIBase.Audio;
using System.Runtime.Serialization;

namespace RenbeZo.Helium.DB.Data
{
    public class AjaxArtistDiscography
    {
        private const String SQL_GET_ARTIST_ID = "SELECT Artist_ID FROM tblArtists WHERE ArtistName = {0}";
        /// <summary>
        /// A row matches on the given user's album rating or on a rating row whose User_ID is NULL.
        /// Ordering is by ReleaseType descending, then newest year, then album name.
        /// </summary>
        private const String SQL_GET_DISCOGRAPHY_LIST_FOR_ARTIST_EXT = "SELECT tblAlbums.Album_ID, tblAlbums.albumName, tblAlbums.ReleaseYear, tblAlbums.ReleaseType, tblAlbums.AlbumLabel, tblAlbums.TotalItems AS DetailItems,  tblAlbumRating.Rating, 0, tblAlbumRating.isfavourite, tblAlbums.AlbumPicture, tblAlbums.AlbumPicturePath, tblAlbums.AlbumSubtitle  FROM tblAlbums INNER JOIN  tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID  WHERE (tblAlbums.AlbumArtist={0}) AND (tblAlbumRating.User_ID={1} OR tblAlbumRating.User_ID IS NULL)  ORDER BY tblAlbums.ReleaseType DESC, tblAlbums.ReleaseYear DESC, tblAlbums.albumName";
        private const String DISCOGRAPHY_NAME = "artist_discography.dat";
        private const String DISCOGRAPHY_ONLINE_NAME = "artist_discographyonline.dat";
        /// <summary>
        /// Static and shared by all instances. It guards both cache files together.
        /// </summary>
        private static String _cachedKey;
        /// <summary>
        /// Starts empty for each instance. It is replaced only by get7DigitalReleases or by a cache
        /// read, so it keeps its last contents when neither runs.
        /// </summary>
        List<ReleaseItem7Digital> releases7digital = new List<ReleaseItem7Digital>();
        private Connection _conn;

        public AjaxArtistDiscography(Connection conn)
        {
            _conn = conn;
        }

        /// <summary>
        /// Asks EchoNestClient to map the mbid value to a 7digital id. That id is then passed to
        /// get7DigitalReleases.
        /// </summary>
        private string get7DigitalId(string mbid)
        {
            EchoNestClient client = new EchoNestClient();
            return client.Get7DigitalIdByMBID(mbid);
        }

        /// <summary>
        /// The market code comes from the current user's registry value "7digcc" and falls back to
        /// "GB" when the key or the value is missing. A fetched release counts as already owned
        /// when an existing album has the same name ignoring case and the same track count as text.
        /// For example, "Blue" with 12 items matches "blue" with TotalTracks "12", but not "13".
        /// The releases that remain are sorted by Year and then AlbumName.
        /// </summary>
        private void get7DigitalReleases(string id, List<TopAlbumHelper> existingItems)
        {
            // load Registry folder to get market code 
            Microsoft.Win32.RegistryKey key;
            key = Microsoft.Win32.Registry.CurrentUser;
            key = key.OpenSubKey("Software\\RenbeZo\\Helium 10\\Preferences");

            Object o = null;
            if (key != null)
            {
                o = key.GetValue("7digcc");
            }
            string countryCode = "GB";
            if (o != null)
            {
                // A registry value that is not a string makes this cast throw
                // InvalidCastException.
                countryCode = (string)o;
            }

            // Cleared first, so the field holds only this artist's releases even if the fetch
            // returns nothing.
            releases7digital.Clear();
            EchoNestClient client = new EchoNestClient();
            List<ReleaseItem7Digital> newReleases = client.Get7DigitalReleases(id, countryCode);

            bool exists;
            foreach (ReleaseItem7Digital newItem in newReleases)
            {
                exists = false;
                foreach (TopAlbumHelper exItem in existingItems)
                {
                    if (String.Equals(exItem.AlbumName.ToLower(), newItem.AlbumName.ToLower()))
                    {
                        if (exItem.TotalItems.ToString() == newItem.TotalTracks)
                        {
                            exists = true;
                            break;
                        }
                    }
                }
                if (!exists)
                {
                    releases7digital.Add(newItem);
                }
            }

            releases7digital = (from p in releases7digital orderby p.Year select p).ThenBy(p => p.AlbumName).ToList<ReleaseItem7Digital>();
        }

        public List<TopAlbumHelper> GetDiscographyForArtist(string artist, int userID)
        {
            String sqlStatement = String.Format(SQL_GET_DISCOGRAPHY_LIST_FOR_ARTIST_EXT,
                DatabaseHelper.QuotedString(artist, true),
                userID);

            List<TopAlbumHelper> res = new List<TopAlbumHelper>();
            Command cmd = new Command(_conn);
            DbConnection connection = _conn.GetActiveConnection();
            try
            {
                DbDataReader reader = cmd.ExecuteReader(sqlStatement, connection);
                while (reader.Read())
                {
                    // AlbumArtist is set from the argument because the query does not select it.
                    TopAlbumHelper album = new TopAlbumHelper(reader, 2);
                    album.AlbumArtist = artist;
                    res.Add(album);
                }
                reader.Close();
            }
            finally
            {
                connection.Dispose();
            }

            //Attempt to get 7digital ID
            if ( GeneralHelper.GetOnlineMIB() )
            {
                // If no artist row matches, artistID stays -1 and is still used in the tblId
                // lookup.
                int artistID = -1;
                String mbid = String.Empty;

                sqlStatement = String.Format( SQL_GET_ARTIST_ID, DatabaseHelper.QuotedString(artist, true) );
                cmd = new Command(_conn);
                connection = _conn.GetActiveConnection();
                try
                {
                    DbDataReader reader = cmd.ExecuteReader(sqlStatement, connection);
                    // Only the first matching row is used, in both this loop and the tblId loop
                    // below.
                    while (reader.Read())
                    {
                        artistID = reader.GetInt32(0);
                        break;
                    }
                    reader.Close();

                    sqlStatement = string.Format("SELECT id FROM tblId WHERE idtype=2 AND referenceid={0} ", artistID);
                    reader = cmd.ExecuteReader(sqlStatement, connection);
                    while (reader.Read())
                    {
                        mbid = DatabaseHelper.GetDbString(reader, 0);
                        break;
                    }
                }
                finally
                {
                    connection.Dispose();
                }

                //Get 7digital Releases
                if (GeneralHelper.ShowArtistsNotInCollection && !string.IsNullOrEmpty(mbid))
                {
                    string id7digital = get7DigitalId(mbid);
                    get7DigitalReleases(id7digital, res);
                }
            }

            return res;
        }

        public string GetDiscographyDocument(string artist, int userID)
        {
            List<TopAlbumHelper> res = new List<TopAlbumHelper>();

            String path = GeneralHelper.TempPath() + DISCOGRAPHY_NAME;
            String key = userID + "|" + artist;
            if (System.IO.File.Exists(path) && key == _cachedKey)
            {
                try
                {
                    using (Stream stream = System.IO.File.Open(path, FileMode.Open))
                    {
                        DataContractSerializer serializer = new DataContractSerializer(typeof(List<TopAlbumHelper>));
                        res = (List<TopAlbumHelper>)serializer.ReadObject(stream);
                    }
                    // On a cache hit both files are read. If the first succeeds and the second
                    // fails, res keeps the cached albums while releases7digital keeps its earlier
                    // contents.
                    path = GeneralHelper.TempPath() + DISCOGRAPHY_ONLINE_NAME;
                    using (Stream stream = System.IO.File.Open(path, FileMode.Open))
                    {
                        DataContractSerializer serializer = new DataContractSerializer(typeof(List<ReleaseItem7Digital>));
                        releases7digital = (List<ReleaseItem7Digital>)serializer.ReadObject(stream);
                    }
                }
                catch (System.IO.IOException) { }
                catch (SerializationException) { }
            }
            else
            {
                res = GetDiscographyForArtist(artist, userID);
                _cachedKey = null;

                try
                {
                    // Here path still names the album file; it is switched to the online file only
                    // after this write.
                    using (Stream stream = System.IO.File.Open(path, FileMode.Create))
                    {
                        DataContractSerializer serializer = new DataContractSerializer(typeof(List<TopAlbumHelper>));
                        serializer.WriteObject(stream, res);
                    }

                    path = GeneralHelper.TempPath() + DISCOGRAPHY_ONLINE_NAME;
                    using (Stream stream = System.IO.File.Open(path, FileMode.Create))
                    {
                        DataContractSerializer serializer = new DataContractSerializer(typeof(List<ReleaseItem7Digital>));
                        serializer.WriteObject(stream, releases7digital);
                    }
                    // The key is set only after both files are written, so a failure on either one
                    // makes the next call query again.
                    _cachedKey = key;
                }
                catch (System.IO.IOException) { }
            }

            // Both templates get the same two session entries; the setting only chooses which
            // layout renders them.
            if (!GeneralHelper.GetShowItemsAsDetails())
            {
                BSMIBAjaxDiscographyPage app = new BSMIBAjaxDiscographyPage();
                app.Session = new Dictionary<string, object>
                {
                    {"ReleaseList",res},
                    {"OfflineReleaseList",releases7digital}
                };
                app.Initialize();
                return app.TransformText();
            }
            else
            {
                BSMIBAjaxDiscographyDetailsPage app = new BSMIBAjaxDiscographyDetailsPage();
                app.Session = new Dictionary<string, object>
                {
                    {"ReleaseList",res},
                    {"OfflineReleaseList",releases7digital}
                };
                app.Initialize();
                return app.TransformText();
            }
        }
    }
}
