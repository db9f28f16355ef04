/*
 * Finds the tracks a given artist remixed, for one user, and renders them into an HTML fragment.
 * GetArtistRemixes runs a first query on one connection: an exact credit match when primary, or a
 * LIKE on the remix text otherwise. It then runs a subtrack LIKE query, drops repeated detail IDs
 * and flags whole-word name matches. GetRemixesDocument wraps the non-primary search in a
 * temp-file cache keyed by user and artist, with the key held in a static field shared by all
 * instances in the process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenbeZo.Helium.DB.Helpers;
using System.Data.Common;
using System.Runtime.Serialization;
using System.IO;
using RenbeZo.Helium.DB.PageTemplates;


namespace RenbeZo.Helium.DB.Data
{
    public class AjaxArtistRemixes
    {
        /// <summary>
        /// Matches details or subtracks credited 'remixed by' the exact quoted name for user {1},
        /// newest year first. ArtistApperancesItem reads the eighteen columns by position.
        /// </summary>
        private const string SQL_GET_REMIXES_FOR_ARTIST = "SELECT tblAlbums.AlbumName, tblAlbums.Album_ID, tblDetail.RelYear, tblAlbums.AlbumLabel, tblRating.Rating, " +
" tblDetail.title, tblArtist_x_Detail.artist, tblArtist_x_Detail.artist_id, tblDetail.detail_id, tblDetail.path, tblDetail.filename, " +
" tblArtist_x_Subtracks.artist, tblSubtracks.Title, tblSubtracks.current_track, tblSubtracks.Detail_ID, " +
" tblDetail.remix, tblSubtracks.remix, tblRating.IsFavourite "+
" FROM ((tblDetail AS tblSubtracks RIGHT JOIN (tblAlbums INNER JOIN (tblDetail INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID) ON tblAlbums.Album_ID = tblDetail.Album_ID) ON " +
"   tblSubtracks.Parent_Detail_ID = tblDetail.Detail_ID) LEFT JOIN tblArtist_x_Detail AS tblArtist_x_Subtracks ON tblSubtracks.Detail_ID = tblArtist_x_Subtracks.Detail_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID " +
" WHERE ((tblArtist_x_Detail.ArtistFunction = 'remixed by' and tblArtist_x_Detail.artist = {0}) OR  " +
"   (tblArtist_x_Subtracks.ArtistFunction = 'remixed by' and tblArtist_x_Subtracks.artist = {0})) AND (tblRating.User_ID={1}) ORDER BY tblDetail.RelYear DESC, tblAlbums.AlbumName";
        /// <summary>
        /// Uses the same eighteen-column layout as the primary query, with literal '' and 0 in the
        /// subtrack positions. {0} is a quoted LIKE pattern, and only top-level details match.
        /// </summary>
        private const string SQL_GET_SECONDARY_REMIXES_FOR_ARTIST = "SELECT DISTINCT tblDetail.Album, tblDetail.Album_ID, tblDetail.RelYear, tblDetail.publisher, tblRating.Rating, " +
" tblDetail.title, tblArtist_x_Detail.artist, tblArtist_x_Detail.artist_id, tblDetail.detail_id, tblDetail.path, tblDetail.filename, " +
" tblArtist_x_detail.artist, '', tblDetail.current_track, 0," +
" tblDetail.remix, '', tblRating.IsFavourite "+
" FROM  tblDetail INNER JOIN  tblRating ON tblRating.Detail_ID = tblDetail.Detail_ID INNER JOIN tblArtist_x_detail ON tblArtist_x_Detail.Detail_ID = tblDetail.Detail_ID " +
" WHERE  tblDetail.Parent_Detail_ID IS NULL AND tblDetail.Remix like {0} AND tblRating.User_ID = {1} ";
        /// <summary>
        /// Matches child details whose remix text fits the pattern, taking rating and album data
        /// from the parent and track data from the child.
        /// </summary>
        private const string SQL_GET_SECONDARY_REMIXES_FOR_ARTIST_ST = "SELECT tblDetail.Album, tblDetail.Album_ID, tblDetail_1.RelYear, tblDetail.publisher, tblRating.Rating, tblDetail_1.title, "+
" tblArtist_x_Detail.artist, tblArtist_x_Detail.artist_id, tblDetail_1.detail_id, tblDetail.path, tblDetail.filename, "+
" tblArtist_x_detail.artist, '', tblDetail_1.current_track, 0, "+
" tblDetail_1.remix, '', tblRating.IsFavourite "+
" FROM            tblDetail INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID INNER JOIN "+
" tblDetail AS tblDetail_1 ON tblDetail.Detail_ID = tblDetail_1.Parent_Detail_ID INNER JOIN "+
" tblArtist_x_Detail ON tblDetail_1.Detail_ID = tblArtist_x_Detail.Detail_ID "+
" WHERE  tblDetail_1.Remix like {0} and tblRating.User_ID = {1}";

        private const string REMIXES_NAME = "artist_remixes.dat";
        /// <summary>
        /// Cache key of the data in the temp file, shared by every instance; while it is null, the
        /// next call rebuilds the file.
        /// </summary>
        private static string _cachedKey;
        Connection _conn;
        public AjaxArtistRemixes(Connection conn)
        {
            _conn = conn;
        }

        /// <summary>
        /// Returns true when the artist name appears in the remix text as a separate word, checked
        /// case-insensitively at its first occurrence only. It needs a space or the start of the
        /// text before the name, and whitespace or the end after it. Example: "remixed by moby"
        /// with "Moby" finds position 11, a space before and nothing after, so true. "mobyx remix"
        /// fails on the "x" after, and "(moby remix)" fails because "(" comes before.
        /// </summary>
        private bool isExactMatch(string remix, string artist)
        {
            if(remix.Trim() == string.Empty) {return false;}
            
            string check = artist.ToLower();
            remix = remix.ToLower();

            if (remix == check) { return true; }
            int iPos = remix.IndexOf(check);
            bool isExact = true;
            if (iPos > 0)
            {
                string test = remix.Substring(iPos - 1, 1);
                if (test != " ") { isExact = false; }
                test = (iPos + check.Length < remix.Length) ? remix.Substring(iPos + check.Length, 1) : "";
                if (test.Trim() != "") { isExact = false; }
            }
            else
                if (iPos == 0)
                {
                    string test = (iPos + check.Length < remix.Length) ? remix.Substring(iPos + check.Length, 1) : "";
                    if (test.Trim() != "") 
                        isExact = false;
                }
                else
                    isExact = false;
            return isExact;
        }
        

        /// <summary>
        /// Returns at most one item per DetailID, in query order, with IsExact set. isPrimary
        /// selects the credit-based query; otherwise a LIKE search is used, and names of two
        /// characters or fewer return an empty list without querying. The subtrack LIKE query runs
        /// in both modes after the first query.
        /// </summary>
        public List<ArtistApperancesItem> GetArtistRemixes(string artist, int userID, bool isPrimary) 
        {
            List<int> detailsAdded = new List<int>();
            List<ArtistApperancesItem> dataTable = new List<ArtistApperancesItem>();
            
            string db_sql = string.Empty;
            if (isPrimary)
            {
                db_sql = String.Format(SQL_GET_REMIXES_FOR_ARTIST, DatabaseHelper.QuotedString(artist, true), userID);
            }
            else
            {
                if (artist.Length <= 2) { return dataTable; }
                // The artist is wrapped in % on both sides before quoting, so "Moby" becomes the
                // pattern %Moby%.
                db_sql = String.Format(SQL_GET_SECONDARY_REMIXES_FOR_ARTIST, DatabaseHelper.QuotedString("%" + artist + "%", true), userID);
            }
            Command c = new Command(_conn);

            DbConnection cn = _conn.GetActiveConnection();

            try
            {
                DbDataReader reader = c.ExecuteReader(db_sql, cn);



                while (reader.Read())
                {
                    ArtistApperancesItem item = new ArtistApperancesItem(reader, _conn, artist );
                    // Earlier rows win: a detail already added by the first query is skipped when
                    // the second query returns it.
                    if (detailsAdded.IndexOf(item.DetailID) == -1)
                    {
                        detailsAdded.Add(item.DetailID);
                        item.IsExact = isExactMatch(item.Remix, artist);
                        dataTable.Add(item);
                    }
                }
                reader.Close();

                // The subtrack query reuses the same open connection, so the first reader must be
                // closed before this call.
                db_sql = String.Format(SQL_GET_SECONDARY_REMIXES_FOR_ARTIST_ST, DatabaseHelper.QuotedString("%" + artist + "%", true), userID);
                reader = c.ExecuteReader(db_sql, cn);

                while (reader.Read())
                {
                    ArtistApperancesItem item = new ArtistApperancesItem(reader, _conn, artist, true);
                    if (detailsAdded.IndexOf(item.DetailID) == -1)
                    {
                        detailsAdded.Add(item.DetailID);
                        item.IsExact = isExactMatch(item.Remix, artist);
                        dataTable.Add(item);
                    }
                }
                reader.Close();
            }
            finally
            {
                cn.Dispose();
            }

                
            
            return dataTable;
        }

        /// <summary>
        /// Remixes are read from a single temp cache file when it exists and was written for the
        /// same artist and user in this process.
        /// </summary>
        public string GetRemixesDocument(string artist, int userID, int activeTrack)
        {

            List<ArtistApperancesItem> remixes = new List<ArtistApperancesItem>();
            // Example: user 3 and artist "Moby" give the key "3|Moby"; any other user or artist
            // misses the cache and rebuilds the single file.
            string remixPath = GeneralHelper.TempPath() + REMIXES_NAME;
            string key = userID + "|" + artist;
            DataContractSerializer serializer = new DataContractSerializer(typeof(List<ArtistApperancesItem>));
            // load the list from the cache file if it got created
            if (File.Exists(remixPath) && key == _cachedKey)
            {
                // A read or deserialization failure leaves remixes as the empty list, so the page
                // renders with no entries.
                try
                {
                    using (Stream stream = File.Open(remixPath, FileMode.Open))
                    {
                        remixes = (List<ArtistApperancesItem>)serializer.ReadObject(stream);
                    }
                }
                catch (IOException)
                {
                }
                catch (SerializationException)
                {
                }
            }
            else // otherwise build a new list
            {
                // A rebuild always uses the non-primary LIKE search.
                remixes = GetArtistRemixes(artist, userID, false);
                // The key is cleared before writing and set only after a successful write, so a
                // failed or partial write forces a rebuild on the next call.
                _cachedKey = null;
                try
                {
                    using (Stream stream = File.Open(remixPath, FileMode.Create))
                    {
                        serializer.WriteObject(stream, remixes);
                    }
                    _cachedKey = key;
                }
                catch (IOException)
                {
                }
                catch (SerializationException)
                {
                }
            }
            
            // The page template receives the list and the active track through its Session
            // dictionary, which is filled before Initialize.
            BSMIBAjaxRemixesPage aRemixesPage = new BSMIBAjaxRemixesPage();
            aRemixesPage.Session = new Dictionary<string, dynamic>();
            aRemixesPage.Session.Add("RemixesList", remixes);
            aRemixesPage.Session.Add("ActiveTrack", activeTrack);
            aRemixesPage.Initialize();
            return aRemixesPage.TransformText();
     }

    }
}
