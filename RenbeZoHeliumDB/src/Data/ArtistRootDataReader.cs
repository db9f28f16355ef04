/*
 * Builds the artist landing page for one user. It holds a random sample of library artists and
 * three lists: artists not played in the last three months, artists not played in the last year,
 * and artists never played. GetMIBArtistRootDocument either loads these four lists from binary
 * cache files in the temp folder or computes them. It then renders them through one of two page
 * templates and returns comma-separated id strings through out parameters. Computing runs in a
 * fixed order: a history query fills allPlayedArtists, the date-based lookups read it, and in
 * album-artist mode the never-played names are derived from it before the never-played lookup.
 */
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace RenbeZo.Helium.DB.Data
{
    public class ArtistRootDataReader
    {



        /// <summary>
        /// History rows for the user, joined to each track's first listed artist (OrderNumber = 1),
        /// skipping blank album artists. Newest plays come first, so the first row seen for an
        /// artist carries its latest play. {0} takes the user id.
        /// </summary>
        private const string SQL_ALL_PLAYED_AA = "SELECT DISTINCT tblArtist_x_Detail.Artist_ID, tblDetail.AlbumArtist, tblHistory.PlayedDate FROM tblArtist_x_Detail INNER JOIN tblDetail ON tblArtist_x_Detail.Detail_ID = tblDetail.Detail_ID INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID WHERE tblArtist_x_Detail.OrderNumber = 1 AND tblHistory.User_ID = {0} AND tblDetail.AlbumArtist <> '' ORDER BY tblHistory.PlayedDate DESC";
        /// <summary>
        /// Distinct first-listed artist ids and names played after the date expression {0} by user
        /// {1}.
        /// </summary>
        private const string SQL_GET_ID_LIST_AA = "SELECT DISTINCT tblArtist_x_Detail.Artist_ID, tblArtist_x_Detail.Artist FROM tblArtist_x_Detail INNER JOIN tblDetail ON tblArtist_x_Detail.Detail_ID = tblDetail.Detail_ID  INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID  WHERE (tblHistory.PlayedDate > {0}) AND (tblArtist_x_Detail.OrderNumber = 1) AND (tblHistory.User_ID = {1})";
        /// <summary>
        /// Ids and names of artists that have items and whose ids are outside the comma list {0}.
        /// </summary>
        private const string SQL_ARTISTS_ID_NOT_PLAYED_AA = "select tblArtists.Artist_ID, tblArtists.ArtistName from tblArtists where tblArtists.Artist_ID not in ({0}) AND (tblArtists.TotalItems > 0)";

        /// <summary>
        /// Same history query as the album-artist form, without the album artist column or the
        /// blank filter. GetAllPlayedArtists depends on its descending date order to keep each
        /// artist's latest play.
        /// </summary>
        private const string SQL_ALL_PLAYED = "SELECT DISTINCT tblArtist_x_Detail.Artist_ID, tblHistory.PlayedDate FROM tblArtist_x_Detail INNER JOIN tblDetail ON tblArtist_x_Detail.Detail_ID = tblDetail.Detail_ID INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID WHERE tblArtist_x_Detail.OrderNumber = 1 AND tblHistory.User_ID = {0} ORDER BY tblHistory.PlayedDate DESC";
        private const string SQL_GET_ID_LIST = "SELECT DISTINCT tblArtist_x_Detail.Artist_ID FROM tblArtist_x_Detail INNER JOIN tblDetail ON tblArtist_x_Detail.Detail_ID = tblDetail.Detail_ID  INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID  WHERE (tblHistory.PlayedDate > {0}) AND (tblArtist_x_Detail.OrderNumber = 1) AND (tblHistory.User_ID = {1})";

        /// <summary>
        /// Inverts a played-id list: ids of artists holding items that are not in {0}. GetArtistIDs
        /// substitutes a query without the NOT IN clause when there are no played ids, since {0}
        /// would otherwise be empty.
        /// </summary>
        private const string SQL_ARTISTS_ID_NOT_PLAYED = "select tblArtists.Artist_ID from tblArtists where tblArtists.Artist_ID not in ({0}) AND (tblArtists.TotalItems > 0)";
        /// <summary>
        /// Artist details for the ids in {0}. The inner join on tblArtistRating for user {1} drops
        /// any artist without a rating row for that user.
        /// </summary>
        private const string SQL_ARTIST_LIST = "SELECT tblArtists.Artist_ID, tblArtists.ArtistName, tblArtists.ArtistPicture, tblArtists.TotalItems, tblArtistRating.Rating, tblArtistRating.isfavourite, tblArtists.ArtistPicturePath, tblArtists.Formed, tblArtists.Disbanded, tblArtists.HasPicture, tblArtists.HasBiography FROM tblArtistRating INNER JOIN tblArtists ON tblArtistRating.Artist_ID = tblArtists.Artist_ID WHERE (tblArtists.Artist_ID IN ({0})) AND (tblArtistRating.User_ID = {1}) ";


        /// <summary>
        /// Cache file names, joined to GeneralHelper.TempPath() for deleting, reading and writing.
        /// The same four names are used by all three steps so each list goes back to the file it
        /// came from.
        /// </summary>
        private const string ART_ROOT = "artists_root.dat";
        private const string ART_3_MONTH = "artists_3month.dat";
        private const string ART_YEAR = "artists_year.dat";
        private const string ART_NP = "artists_neverplayed.dat";

        /// <summary>
        /// Clone of the connection passed to the constructor. Queries here get their DbConnection
        /// from it through GetActiveConnection.
        /// </summary>
        private Connection _conn = null;

        /// <summary>
        /// Latest play per artist for the current user, newest first. It is filled by
        /// GetAllPlayedAlbumArtists or GetAllPlayedArtists and read by the GetArtistIDs methods and
        /// getNeverPlayedNames, so it has to be filled before they run.
        /// </summary>
        List<DateClassHelper> allPlayedArtists = new List<DateClassHelper>();
        /// <summary>
        /// Ids already drawn by random sampling in GetArtistsNotPlayedGeneric. Nothing here clears
        /// it, so on one instance later samples skip ids picked earlier, across lists and across
        /// calls.
        /// </summary>
        List<int> usedArtistIds = new List<int>();
        /// <summary>
        /// Album artist names with no play, built by getNeverPlayedNames. The never-played branch
        /// of GetArtistIDsAA removes the names it draws at random, so each such draw shrinks this
        /// list.
        /// </summary>
        List<string> neverPlayedNames = new List<string>();

        #region Constructors

        public ArtistRootDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        #endregion

        /// <summary>
        /// Replaces each item's picture filename with a fresh GetArtistPictureEx result. It is used
        /// right after cached lists are deserialized, so the stored value is not the one shown.
        /// </summary>
        private void updatePictures(List<TopArtistHelper> list)
        {
            foreach (TopArtistHelper i in list)
            {
                i.PictureFilename = HelperFunctions.GetArtistPictureEx(i.ArtistID, _conn);
            }
        }

        /// <summary>
        /// Same picture refresh for the root page's paging items.
        /// </summary>
        private void updatePictures(List<ArtistPagingItem> list)
        {
            foreach (ArtistPagingItem i in list)
            {
                i.PictureFilename = HelperFunctions.GetArtistPictureEx(i.ArtistID, _conn);
            }
        }

        /// <summary>
        /// Fills allPlayedArtists with one entry per album artist from albumArtists that the user
        /// has played, keeping the date of its latest play. Rows arrive newest first, so the first
        /// row kept wins; a later row is skipped if its artist id or its album artist name is
        /// already taken. Example: rows (7,'X',newer), (7,'X',older), (9,'X',oldest) keep only the
        /// first. Names outside albumArtists are ignored.
        /// </summary>
        private void GetAllPlayedAlbumArtists(int userId, List<string> albumArtists)
        {
            List<string> albNames = new List<string>();
            List<int> allAlreadyAdded = new List<int>();
            this.allPlayedArtists.Clear();
            Command cmd = new Command(_conn);
            DbConnection conn = _conn.GetActiveConnection();

            try
            {
                string query = string.Format(SQL_ALL_PLAYED_AA, userId);

                DbDataReader dr = cmd.ExecuteReader(query, conn);
                StringBuilder sb = new StringBuilder();
                while (dr.Read())
                {
                    int id = DatabaseHelper.GetDbInt(dr, 0);
                    string albumArtist = DatabaseHelper.GetDbString(dr, 1);

                    // Each IndexOf is a linear scan, so every row costs a pass over albumArtists
                    // and over the two kept lists.
                    if (albumArtists.IndexOf(albumArtist) != -1 &&
                        allAlreadyAdded.IndexOf(id) == -1 &&
                        albNames.IndexOf(albumArtist) == -1)
                    {
                        DateClassHelper item = new DateClassHelper();
                        item.Id = id;
                        item.AlbumArtist = albumArtist;
                        item.DatePlayed = dr.GetDateTime(2);
                        this.allPlayedArtists.Add(item);
                        allAlreadyAdded.Add(id);
                        sb.AppendLine(string.Format("AlbumArtist: {0}, datePlayed:{1}", albumArtist, item.DatePlayed.ToString()));
                        albNames.Add(albumArtist);
                    }
                }

                saveDebugFile("allplayedalbumartists.txt", sb);

            }
            finally
            {
                // Disposing in finally releases the connection even when the query or the debug
                // write throws.
                conn.Dispose();
            }
        }

        /// <summary>
        /// Linear scan using string.Equals, which is case-sensitive, so names differing only in
        /// case count as different. An empty list gives false.
        /// </summary>
        private bool AlbumArtistExistsInList(List<DateClassHelper> albList, string albumArtist)
        {
            foreach (DateClassHelper i in albList)
            {
                if (i.AlbumArtist.Equals(albumArtist)) return true;
            }

            return false;
        }

        /// <summary>
        /// Rebuilds neverPlayedNames as the albumArtists entries absent from allPlayedArtists, so
        /// it has to run after GetAllPlayedAlbumArtists. Duplicate names in albumArtists stay
        /// duplicated here.
        /// </summary>
        private void getNeverPlayedNames(List<string> albumArtists)
        {
            this.neverPlayedNames.Clear();
            foreach (string i in albumArtists)
            {
                if (!AlbumArtistExistsInList(this.allPlayedArtists, i))
                {
                    this.neverPlayedNames.Add(i);
                }
            }

        }

        /// <summary>
        /// Returns a list of artist ids for albums that have not been played since @date. Or never played.
        /// </summary>
        /// <param name="userId">User ID for history check</param>
        /// <param name="date">Date since which the artist has not been played</param>
        private List<int> GetArtistIDsAA(int userId, DateTime date, string dateArg, List<string> albumArtists, bool isNotPlayed = false)
        {
            List<int> jsArtistIds = new List<int>();
            List<int> idList = new List<int>();

            // Played branch: walks allPlayedArtists newest first and keeps entries whose latest
            // play is before date, one per id. It stops once the kept count passes
            // NUM_ITEMS_LANDING_PAGES, so up to that limit plus one are kept. These are the most
            // recently played among the stale artists.
            if (!isNotPlayed)
            {
                List<DateClassHelper> dates = new List<DateClassHelper>();
                foreach (DateClassHelper i in this.allPlayedArtists)
                {
                    if (i.DatePlayed < date && idList.IndexOf(i.Id) == -1)
                    {
                        DateClassHelper item = new DateClassHelper();
                        item.Id = i.Id;
                        item.DatePlayed = i.DatePlayed;
                        item.AlbumArtist = i.AlbumArtist;
                        dates.Add(item);
                        idList.Add(i.Id);

                        if (dates.Count > GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                        {
                            break;
                        }
                    }
                }

                // Maps each kept album artist name back to an artist id by exact name match. A
                // name with no tblArtists row adds nothing, and only the first matching row is
                // taken.
                Command cmd = new Command(_conn);
                DbConnection conn = _conn.GetActiveConnection();
                DbDataReader dr;
                foreach (DateClassHelper i in dates)
                {
                    string query = string.Format("SELECT Artist_ID FROM tblArtists WHERE ArtistName={0}", DatabaseHelper.QuotedString(i.AlbumArtist, true));
                    dr = cmd.ExecuteReader(query, conn);

                    while (dr.Read())
                    {
                        jsArtistIds.Add(DatabaseHelper.GetDbInt(dr, 0));
                        break;
                    }
                    // Each reader is closed before the next ExecuteReader on the same connection,
                    // since a connection commonly allows only one open data reader at a time.
                    dr.Close();
                }

                return jsArtistIds;

            }
            else
            {
                // Never-played branch: chooses which names from neverPlayedNames to resolve into
                // artist ids.
                List<int> ids = new List<int>();
                Command cmd = new Command(_conn);
                DbConnection conn = _conn.GetActiveConnection();

                try
                {
                    string query;
                    DbDataReader dr;

                    //if the list of never played names is no more than the NUM_ITEMS, use the whole list
                    List<string> albNames = new List<string>();
                    Random rand = new Random();

                    // With more names than NUM_ITEMS_LANDING_PAGES, it draws exactly that many at
                    // random, without repeats, by removing each drawn name from the shared list;
                    // later calls draw from what remains. Otherwise all names are used and the
                    // list is left unchanged, so repeated calls resolve the same names.
                    if (this.neverPlayedNames.Count > GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                    {

                        //get random
                        while (albNames.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                        {
                            int rv = rand.Next(this.neverPlayedNames.Count);
                            albNames.Add(this.neverPlayedNames[rv]);
                            this.neverPlayedNames.RemoveAt(rv);
                        }
                    }
                    else
                    {
                        foreach (string i in this.neverPlayedNames)
                        {
                            albNames.Add(i);
                        }
                    }

                    // A name can match several rows. The count check below only stops reading rows
                    // for the current name; later names are still looked up and added.
                    foreach (string i in albNames)
                    {
                        query = string.Format("SELECT Artist_ID FROM tblArtists WHERE ArtistName={0}", DatabaseHelper.QuotedString(i, true));
                        dr = cmd.ExecuteReader(query, conn);

                        while (dr.Read())
                        {
                            ids.Add(DatabaseHelper.GetDbInt(dr, 0));
                            if (ids.Count > GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                            {
                                break;
                            }

                        }
                        dr.Close();

                    }
                }
                finally
                {
                    conn.Dispose();
                }

                return ids;
            }
        }

        public List<TopArtistHelper> GetArtistsNotPlayedTheLastThreeMonthsAA(int userId, List<string> albumArtists)
        {
            return GetArtistsNotPlayedGeneric(userId, 3, albumArtists, true);
        }

        public List<TopArtistHelper> GetArtistsNotPlayedTheLastYearAA(int userId, List<string> albumArtists)
        {
            return GetArtistsNotPlayedGeneric(userId, 12, albumArtists, true);
        }

        public List<TopArtistHelper> GetArtistsNeverPlayedAA(int userId, List<string> albumArtists)
        {
            return GetArtistsNotPlayedGeneric(userId, 0, albumArtists, true, true);
        }

        /// <summary>
        /// Plain-mode counterpart of GetAllPlayedAlbumArtists. It keeps the first, newest, row per
        /// artist id, so each played artist holds its latest play date; AlbumArtist is not set on
        /// these entries.
        /// </summary>
        private void GetAllPlayedArtists(int userId)
        {
            List<int> ids = new List<int>();
            this.allPlayedArtists.Clear();
            Command cmd = new Command(_conn);
            DbConnection conn = _conn.GetActiveConnection();

            try
            {
                string query = string.Format(SQL_ALL_PLAYED, userId);

                DbDataReader dr = cmd.ExecuteReader(query, conn);

                while (dr.Read())
                {
                    int id = DatabaseHelper.GetDbInt(dr, 0);

                    if (ids.IndexOf(id) == -1)
                    {
                        DateClassHelper item = new DateClassHelper();
                        item.Id = id;
                        item.DatePlayed = dr.GetDateTime(1);
                        ids.Add(id);
                        this.allPlayedArtists.Add(item);
                    }
                }
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns a list of artist ids for albums that have not been played since @date. Or never played.
        /// </summary>
        /// <param name="userId">User ID for history check</param>
        /// <param name="date">Date since which the artist has not been played</param>
        private List<int> GetArtistIDs(int userId, DateTime date, string dateArg, bool isNotPlayed = false)
        {
            List<int> jsArtistIds = new List<int>();

            // Played branch: every played artist whose latest play is before date, in newest-first
            // order, with no cap and no query. GetArtistsNotPlayedGeneric samples the result down
            // afterwards.
            if (!isNotPlayed)
            {
                List<DateClassHelper> dates = new List<DateClassHelper>();
                foreach (DateClassHelper i in this.allPlayedArtists)
                {
                    if (i.DatePlayed < date)
                    {
                        DateClassHelper item = new DateClassHelper();
                        item.Id = i.Id;
                        item.DatePlayed = i.DatePlayed;
                        dates.Add(item);
                    }
                }

                foreach (DateClassHelper i in dates)
                {
                    jsArtistIds.Add(i.Id);
                }

                return jsArtistIds;

            }
            else
            {
                List<int> ids = new List<int>();
                Command cmd = new Command(_conn);
                DbConnection conn = _conn.GetActiveConnection();

                try
                {
                    // get list of ids that have been played
                    string query = string.Format(SQL_GET_ID_LIST, dateArg, userId);

                    // Collects every played id regardless of date, so the inverted query returns
                    // artists with items this user has never played.
                    List<int> artistIds = new List<int>();
                    foreach (DateClassHelper i in this.allPlayedArtists)
                    {
                        artistIds.Add(i.Id);
                    }

                    string strIDs = string.Join<int>(",", artistIds.ToArray());

                    // With no plays at all, every artist that has items counts as never played.
                    if (string.IsNullOrEmpty(strIDs))
                    {
                        query = "select tblArtists.Artist_ID from tblArtists where (tblArtists.TotalItems > 0)";
                    }
                    else
                    {
                        // now invert 
                        query = string.Format(SQL_ARTISTS_ID_NOT_PLAYED, strIDs);
                    }

                    DbDataReader dr = cmd.ExecuteReader(query, conn);

                    //do not add more than 1000 at a time
                    while (dr.Read())
                    {
                        ids.Add(DatabaseHelper.GetDbInt(dr, 0));
                        // The count is checked after each add, so reading stops once the 1001st id
                        // has been added.
                        if (ids.Count > 1000)
                        {
                            break;
                        }
                    }
                }
                finally
                {
                    conn.Dispose();
                }

                return ids;
            }
        }

        /// <summary>
        /// Returns a list of artist ids for albums that have not been played since @date. Or never played.
        /// </summary>
        /// <param name="userId">User ID for history check</param>
        /// <param name="monthSpan">Number of months since last played. 0 for never played</param>
        public List<TopArtistHelper> GetArtistsNotPlayedGeneric(int userId, int monthSpan, List<string> albumArtists, bool albumArtistMode, bool isNotPlayed = false)
        {
            //we have to get the date n months before
            DateTime dt = DateTime.Now.AddMonths(-monthSpan);
            // With monthSpan 0, dt is the current moment. The never-played paths do not compare
            // plays against dt.
            string date = string.Format("{0}-{1}-{2}", dt.Year, dt.Month, dt.Day);
            // Only the SQL text of the date varies by database. SQL Server and Compact get a
            // zero-padded CONVERT call, MySQL a quoted zero-padded literal, and other types keep
            // the unpadded, unquoted default above.
            switch (_conn.dbtype)
            {
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    date = string.Format("CONVERT(DATETIME, '{0}-{1}-{2}', 102)", dt.Year.ToString("D4"), dt.Month.ToString("D2"), dt.Day.ToString("D2"));
                    break;
                case DatabaseType.MySQL:
                    date = string.Format("'{0}-{1}-{2}'", dt.Year.ToString("D2"), dt.Month.ToString("D2"), dt.Day.ToString("D2"));
                    break;
            }

            List<int> IDs;
            // Only album-artist mode reads albumArtists; the plain-mode callers pass null.
            if (albumArtistMode)
            {
                IDs = GetArtistIDsAA(userId, dt, date, albumArtists, isNotPlayed);
            }
            else
            {
                IDs = GetArtistIDs(userId, dt, date, isNotPlayed);
            }
            // so now you have a list of ids of artists that have not been played since the date
            // now get the artist data for those ids
            string strIDs = string.Join<int>(",", IDs.ToArray());

            // Random sampling removes each examined id from IDs. It keeps ids not already in
            // usedArtistIds until NUM_ITEMS_LANDING_PAGES are kept or IDs runs out. Example with a
            // limit of 10: 25 ids of which 20 were used before yield at most 5. At or below the
            // limit, ids are used as they are and are neither checked against nor added to
            // usedArtistIds.
            if (IDs.Count > GeneralHelper.NUM_ITEMS_LANDING_PAGES)
            {
                //add up to NUM_ITEMS at random into a new list and use that instead
                List<int> newlist = new List<int>();
                Random rand = new Random();

                while (IDs.Count > 0 && newlist.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                {
                    int pos = rand.Next(IDs.Count);
                    int id = IDs[pos];

                    if (usedArtistIds.IndexOf(id) == -1)
                    {
                        usedArtistIds.Add(id);
                        newlist.Add(id);
                    }

                    IDs.RemoveAt(pos);
                }

                // An empty sample leaves strIDs empty, which skips the detail query below.
                strIDs = string.Join<int>(",", newlist.ToArray());
            }

            List<TopArtistHelper> res = new List<TopArtistHelper>();
            // An empty id list returns an empty result without querying, so no empty IN list
            // reaches the database.
            if (!string.IsNullOrEmpty(strIDs))
            {
                // now get the artist data for those ids
                Command cmd = new Command(_conn);
                DbConnection conn = _conn.GetActiveConnection();
                try
                {
                    string query = string.Format(SQL_ARTIST_LIST, strIDs, userId);
                    DbDataReader dr = cmd.ExecuteReader(query, conn);

                    // The query has no ORDER BY, so rows come back in the database's order, not in
                    // sample order.
                    while (dr.Read())
                    {
                        TopArtistHelper item = new TopArtistHelper(dr, true);
                        res.Add(item);
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }

            return res;
        }

        /// <summary>
        /// Plain mode, three-month cutoff.
        /// </summary>
        public List<TopArtistHelper> GetArtistsNotPlayedTheLastThreeMonths(int userId)
        {
            return GetArtistsNotPlayedGeneric(userId, 3, null, false);
        }

        /// <summary>
        /// Plain mode, twelve-month cutoff.
        /// </summary>
        public List<TopArtistHelper> GetArtistsNotPlayedTheLastYear(int userId)
        {
            return GetArtistsNotPlayedGeneric(userId, 12, null, false);
        }

        /// <summary>
        /// monthSpan 0 with isNotPlayed true selects the never-played branch, which reads
        /// allPlayedArtists for the ids to exclude.
        /// </summary>
        public List<TopArtistHelper> GetArtistsNeverPlayed(int userId)
        {
            return GetArtistsNotPlayedGeneric(userId, 0, null, false, true);
        }

        /// <summary>
        /// Comma-joined artist ids in list order; an empty list gives an empty string.
        /// </summary>
        private string GetIDList(List<TopArtistHelper> inData)
        {
            List<string> idList = new List<string>();

            foreach (TopArtistHelper i in inData)
            {
                idList.Add(i.ArtistID.ToString());
            }

            string idString = string.Join(",", idList.ToArray());
            return idString;
        }

        private string GetIDList(List<ArtistPagingItem> inData)
        {
            List<string> idList = new List<string>();

            foreach (ArtistPagingItem i in inData)
            {
                idList.Add(i.ArtistID.ToString());
            }

            string idString = string.Join(",", idList.ToArray());
            return idString;
        }

        /// <summary>
        /// Writes data to a file in the user's Personal folder, replacing any existing file of that
        /// name. It holds diagnostic dumps of the album artist lists.
        /// </summary>
        private void saveDebugFile(string filename, StringBuilder data)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(path + "\\" + filename))
            {
                writer.Write(data.ToString());
            }
        }

        /// <summary>
        /// Returns the rendered artist root page. Through the out parameters, it also returns the
        /// comma-separated ids of the root sample, the three-month list, the year list and the
        /// never-played list, in that order.
        /// </summary>
        public string GetMIBArtistRootDocument(int userId, ArtistsPagingList pl, bool useSortOrder, string tabName, bool useCache, out string artistList1, out string artistList2, out string artistList3, out string artistList4)
        {
            // pl is populated first on every path, because its AlbumArtistMode and ArtistList
            // decide the compute path and the root sample.
            pl.Populate(userId, 0, "", useSortOrder);

            // Without cache, the four files are deleted before recomputing. Only an IOException is
            // swallowed, and it ends the deletes still pending.
            if (!useCache)
            {
                //delete cache files
                try
                {
                    string fn = GeneralHelper.TempPath() + ART_ROOT;
                    if (System.IO.File.Exists(fn))
                    {
                        System.IO.File.Delete(fn);
                    }

                    fn = GeneralHelper.TempPath() + ART_3_MONTH;
                    if (System.IO.File.Exists(fn))
                    {
                        System.IO.File.Delete(fn);
                    }

                    fn = GeneralHelper.TempPath() + ART_YEAR;
                    if (System.IO.File.Exists(fn))
                    {
                        System.IO.File.Delete(fn);
                    }

                    fn = GeneralHelper.TempPath() + ART_NP;
                    if (System.IO.File.Exists(fn))
                    {
                        System.IO.File.Delete(fn);
                    }
                }
                catch (System.IO.IOException) { }
            }

            List<TopArtistHelper> artList3Month = new List<TopArtistHelper>();
            List<TopArtistHelper> artListYear = new List<TopArtistHelper>();
            List<TopArtistHelper> artNeverPlayed = new List<TopArtistHelper>();
            List<ArtistPagingItem> artList = new List<ArtistPagingItem>();

            //try reading from cache
            if (useCache)
            {
                try
                {
                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ART_ROOT, System.IO.FileMode.Open))
                    {
                        var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                        artList = (List<ArtistPagingItem>)binaryFormatter.Deserialize(stream);
                        updatePictures(artList);
                    }

                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ART_3_MONTH, System.IO.FileMode.Open))
                    {
                        var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        artList3Month = (List<TopArtistHelper>)binaryFormatter.Deserialize(stream);
                        updatePictures(artList3Month);
                    }

                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ART_YEAR, System.IO.FileMode.Open))
                    {
                        var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        artListYear = (List<TopArtistHelper>)binaryFormatter.Deserialize(stream);
                        updatePictures(artListYear);
                    }

                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ART_NP, System.IO.FileMode.Open))
                    {
                        var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        artNeverPlayed = (List<TopArtistHelper>)binaryFormatter.Deserialize(stream);
                        updatePictures(artNeverPlayed);
                    }
                }
                catch (System.IO.IOException) { }
            }
            else
            {
                // Album-artist mode needs this call order: GetAllPlayedAlbumArtists fills
                // allPlayedArtists for the two date lists, and getNeverPlayedNames then derives
                // the names that GetArtistsNeverPlayedAA draws from.
                if (pl.AlbumArtistMode)
                {
                    //First, got distinct list of non-blank album artist names from the library
                    List<string> allAlbumArtists = pl.GetDistinctAlbumArtists();
                    StringBuilder sb = new StringBuilder();
                    foreach (string i in allAlbumArtists)
                    {
                        sb.AppendLine(string.Format("{0}", i));
                    }
                    saveDebugFile("allalbumartists.txt", sb);

                    //Get played artists by querying history with the album artist names
                    //Get never played from the album artist names that were not found in the history
                    GetAllPlayedAlbumArtists(userId, allAlbumArtists);
                    //get the three month
                    artList3Month = GetArtistsNotPlayedTheLastThreeMonthsAA(userId, allAlbumArtists);
                    artListYear = GetArtistsNotPlayedTheLastYearAA(userId, allAlbumArtists);
                    getNeverPlayedNames(allAlbumArtists);
                    artNeverPlayed = GetArtistsNeverPlayedAA(userId, allAlbumArtists);


                    //only top up the year and 3mth lists
                    if (artList3Month.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                    {
                        // A short list is replaced whole, not appended to, by a fresh never-played
                        // list. When there are more names than the limit, each call removes the
                        // names it draws, so this list can differ from artNeverPlayed.
                        artList3Month = GetArtistsNeverPlayedAA(userId, allAlbumArtists);
                    }
                    if (artListYear.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                    {
                        artListYear = GetArtistsNeverPlayedAA(userId, allAlbumArtists);
                    }
                }
                else
                {
                    // Same order in plain mode. Each GetArtistsNeverPlayed call runs a fresh
                    // inverted query, and sampling then skips ids already in usedArtistIds, so the
                    // top-up lists can differ from artNeverPlayed.
                    GetAllPlayedArtists(userId);
                    artList3Month = GetArtistsNotPlayedTheLastThreeMonths(userId);
                    artListYear = GetArtistsNotPlayedTheLastYear(userId);
                    artNeverPlayed = GetArtistsNeverPlayed(userId);

                    //only top up the year and 3mth lists
                    if (artList3Month.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                    {
                        artList3Month = GetArtistsNeverPlayed(userId);
                    }
                    if (artListYear.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                    {
                        artListYear = GetArtistsNeverPlayed(userId);
                    }
                }

                //lets also get the artists for the root page at random
                List<string> alreadyAddedArtists = new List<string>();
                // With fewer artists than the limit, all of them are taken in list order.
                if (pl.ArtistList.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                {
                    foreach (ArtistPagingItem i in pl.ArtistList)
                    {
                        ArtistPagingItem item = new ArtistPagingItem(i);
                        item.PictureFilename = HelperFunctions.GetArtistPictureEx(item.ArtistID, _conn);
                        if (string.IsNullOrEmpty(item.PictureFilename))
                        {
                            item.PictureFilename = GeneralHelper.TemplatePath + "\\images/no-artist.png";
                        }
                        artList.Add(item);
                        alreadyAddedArtists.Add(item.ArtistID.ToString());
                    }
                }
                else
                {
                    List<int> usedIndexes = new List<int>();
                    Random rand = new Random();
                    // Draws random indexes and rejects repeats until the limit is reached. The
                    // loop ends because this branch is only entered when ArtistList holds at least
                    // the limit.
                    while (alreadyAddedArtists.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                    {
                        int index = rand.Next(pl.ArtistList.Count);
                        if (usedIndexes.IndexOf(index) == -1)
                        {
                            usedIndexes.Add(index);
                            ArtistPagingItem a = pl.ArtistList[index];
                            ArtistPagingItem item = new ArtistPagingItem(a);
                            item.PictureFilename = HelperFunctions.GetArtistPictureEx(item.ArtistID, _conn);
                            if (string.IsNullOrEmpty(item.PictureFilename))
                            {
                                item.PictureFilename = GeneralHelper.TemplatePath + "\\images/no-artist.png";
                            }
                            artList.Add(item);
                            alreadyAddedArtists.Add(item.ArtistID.ToString());
                        }
                    }
                }

                //now write cache files
                try
                {
                    // FileMode.Create overwrites each file. An IOException stops the remaining
                    // writes, and since the files were deleted above, those ones are left absent.
                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ART_ROOT, System.IO.FileMode.Create))
                    {
                        var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        binaryFormatter.Serialize(stream, artList);
                    }

                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ART_3_MONTH, System.IO.FileMode.Create))
                    {
                        var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        binaryFormatter.Serialize(stream, artList3Month);
                    }

                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ART_YEAR, System.IO.FileMode.Create))
                    {
                        var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        binaryFormatter.Serialize(stream, artListYear);
                    }

                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ART_NP, System.IO.FileMode.Create))
                    {
                        var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        binaryFormatter.Serialize(stream, artNeverPlayed);
                    }
                }
                catch (System.IO.IOException) { }
            }

            // Ids come from the lists actually rendered, whether they were loaded from cache or
            // computed.
            artistList1 = GetIDList(artList);
            artistList2 = GetIDList(artList3Month);
            artistList3 = GetIDList(artListYear);
            artistList4 = GetIDList(artNeverPlayed);

            // A null or empty tab name falls back to the first tab.
            if (string.IsNullOrEmpty(tabName))
            {
                tabName = "tab1";
            }

            // Both templates receive the same Session keys and values, so the
            // GetShowItemsAsDetails setting picks a template without changing the data passed to
            // it.
            if (GeneralHelper.GetShowItemsAsDetails())
            {
                BSMIBArtistRootDetailsPage page = new BSMIBArtistRootDetailsPage();
                page.Session = new Dictionary<string, object>() { { "Artists3Month", artList3Month }, { "ArtistsYear", artListYear }, { "ArtistsNeverPlayed", artNeverPlayed }, { "ArtistList", artList }, { "AlbumArtistMode", pl.AlbumArtistMode }, { "ActiveTab", tabName } };
                page.Initialize();
                return page.TransformText();
            }
            else
            {
                BSMIBArtistRootPage page = new BSMIBArtistRootPage();
                page.Session = new Dictionary<string, object>() { { "Artists3Month", artList3Month }, { "ArtistsYear", artListYear }, { "ArtistsNeverPlayed", artNeverPlayed }, { "ArtistList", artList }, { "AlbumArtistMode", pl.AlbumArtistMode }, { "ActiveTab", tabName } };
                page.Initialize();
                return page.TransformText();
            }

        }

        /// <summary>
        /// Cached variant: with useCache set it only reads the four cache files and never
        /// recomputes. A missing file gives empty lists.
        /// </summary>
        public string GetMIBCachedArtistRootDocument(int userId, ArtistsPagingList pl, bool useSortOrder, string tabName, out string artistList1, out string artistList2, out string artistList3, out string artistList4)
        {
            return GetMIBArtistRootDocument(userId, pl, useSortOrder, tabName, true, out artistList1, out artistList2, out artistList3, out artistList4);
        }
    }
}
