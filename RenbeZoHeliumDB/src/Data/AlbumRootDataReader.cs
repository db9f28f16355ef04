/*
 * Builds the text of an album landing page with four album lists: a random pick from the caller's
 * paged album list, albums not played in the last three months, albums not played in the last
 * year, and albums never played. GetMIBAlbumRootDocument runs the build. It refreshes the paging
 * list and loads the user's play history into allPlayedAlbums. It then either reads the four lists
 * from serialized temp files or computes them through GetAlbumsNotPlayedGeneric and writes them
 * back. The two private lists are per-build state, cleared or refilled at the start of every
 * build, and usedAlbumIds carries random picks from one list to the next. The four lists also come
 * back as comma-separated ID strings, and one of two page templates is rendered from them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;
namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Holds per-build state in usedAlbumIds and allPlayedAlbums, which GetMIBAlbumRootDocument
    /// resets before any list is computed.
    /// </summary>
    public class AlbumRootDataReader
    {
        /// <summary>
        /// Returns a row for each distinct album/play-date pair in the user's history, newest
        /// first, so one album can appear several times; {0} is the user ID.
        /// </summary>
        private const string SQL_GET_ALL_PLAYED_ALBUMS = @"SELECT DISTINCT tblDetail.Album_ID, tblHistory.PlayedDate FROM  tblDetail INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID WHERE  (tblDetail.Album_ID IS NOT NULL) AND (tblHistory.User_ID = {0}) ORDER BY tblHistory.PlayedDate DESC";
        /// <summary>
        /// {0} takes the database-specific date expression built in GetAlbumsNotPlayedGeneric and
        /// {1} the user ID.
        /// </summary>
        private const string SQL_GET_ID_LIST = @"SELECT DISTINCT tblAlbums.Album_ID, tblHistory.PlayedDate FROM tblAlbums INNER JOIN
                      tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID INNER JOIN
                      tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID INNER JOIN
                      tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID
WHERE (tblHistory.PlayedDate > {0}) AND (tblAlbumRating.User_ID={1}) ORDER BY tblHistory.PlayedDate DESC";

        /// <summary>
        /// {0} is a comma-separated list of played album IDs; only albums with at least one item
        /// that are not in that list are returned.
        /// </summary>
        private const string SQL_ALBUM_ID_NOT_PLAYED = @"SELECT tblAlbums.Album_ID FROM tblAlbums WHERE tblAlbums.Album_ID NOT IN ({0}) AND (tblAlbums.TotalItems > 0)";

        /// <summary>
        /// {0} is a comma-separated ID list and {1} the user ID; the inner join on tblAlbumRating
        /// drops any album that has no rating row for this user.
        /// </summary>
        private const string SQL_ALBUM_LIST = @"SELECT tblAlbums.Album_ID, tblAlbums.AlbumName, tblAlbums.AlbumArtist, tblAlbums.AlbumPicture, tblAlbumRating.isfavourite, tblAlbumRating.Rating, tblAlbums.ReleaseYear, 
                      tblAlbums.AlbumPicturePath, tblAlbums.AlbumSubtitle 
                    , tblAlbums.ReleaseType, tblAlbums.TotalItems
FROM         tblAlbums INNER JOIN
                      tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID
WHERE     (tblAlbums.Album_ID IN ({0})) AND (tblAlbumRating.User_ID = {1}) ";

        /// <summary>
        /// Cache file names, one per list, each placed under GeneralHelper.TempPath().
        /// </summary>
        private const string ALB_ROOT = "albums_root.dat";
        private const string ALB_3_MONTH = "albums_3month.dat";
        private const string ALB_YEAR = "albums_year.dat";
        private const string ALB_NP = "albums_neverplayed.dat";

        /// <summary>
        /// Connection used for every query and picture lookup in this class.
        /// </summary>
        private Connection _conn;
        /// <summary>
        /// Album IDs already taken by random sampling during the current build, so a later list's
        /// sample skips albums an earlier list picked.
        /// </summary>
        private List<int> usedAlbumIds = new List<int>();
        /// <summary>
        /// Each played album once, with its most recent play date, newest first; filled by
        /// getAllPlayedAlbums and read by GetAlbumIDs.
        /// </summary>
        private List<DateClassHelper> allPlayedAlbums = new List<DateClassHelper>();

        public AlbumRootDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Looks up the current picture path for each album by ID, one lookup per item, replacing
        /// whatever path a cached item carried.
        /// </summary>
        private void updatePictures(List<TopAlbumHelper> list)
        {
            foreach (var item in list)
            {
                item.PictureFilename = HelperFunctions.GetAlbumPictureEx(item.AlbumID, _conn);
            }
        }

        private void updatePictures(List<AlbumPagingItem> list)
        {
            foreach (var item in list)
            {
                item.PictureFilename = HelperFunctions.GetAlbumPictureEx(item.AlbumID, _conn);
            }
        }

        /// <summary>
        /// Rebuilds allPlayedAlbums from the user's history. Rows arrive newest first, so the first
        /// row seen for an album holds its latest play and later rows for it are skipped. Example:
        /// rows (7, newest), (3, older), (7, oldest) keep 7 with its newest date and 3 with its
        /// older date.
        /// </summary>
        private void getAllPlayedAlbums(int userId)
        {
            List<int> idList = new List<int>();
            allPlayedAlbums.Clear();
            Command sc = new Command(_conn);

            using (DbConnection dbconn = _conn.GetActiveConnection())
            {
                string sql = string.Format(SQL_GET_ALL_PLAYED_ALBUMS, userId);
                DbDataReader dr = sc.ExecuteReader(sql, dbconn);
                while (dr.Read())
                {
                    int id = dr.GetDbInt(0);
                    // IndexOf is a linear scan, so this dedup costs grows with the square of the
                    // number of distinct albums.
                    if (idList.IndexOf(id) == -1)//skip duplicates
                    {
                        DateClassHelper dch = new DateClassHelper();
                        dch.Id = id;
                        dch.DatePlayed = dr.GetDateTime(1);
                        allPlayedAlbums.Add(dch);
                        idList.Add(id);
                    }
                }
            }
        }

        /// <summary>
        /// With isNotPlayed false, filters the in-memory history and touches no database. With
        /// isNotPlayed true, queries for albums that do not appear in the history.
        /// getAllPlayedAlbums must have run first in both cases.
        /// </summary>
        private List<int> GetAlbumIDs(int userId, DateTime date, string dateArg,  bool isNotPlayed=false)
        {
            List<int> idList = new List<int>();

            if (!isNotPlayed)//already played and in range?
            {
                List<DateClassHelper> filteredList = new List<DateClassHelper>();

                foreach (var item in allPlayedAlbums)
                {
                    // Keeps albums whose latest play is before the cutoff, that is, albums not
                    // played since then. With a cutoff three months back, an album last played
                    // five months ago passes and one played last week does not. Albums with no
                    // plays are not in the history and never pass this filter.
                    if (item.DatePlayed < date)
                    {
                        DateClassHelper dch = new DateClassHelper();
                        dch.Id = item.Id;
                        dch.DatePlayed = item.DatePlayed;
                        filteredList.Add(dch);
                    }
                }

                foreach (var item in filteredList)
                {
                    idList.Add(item.Id);
                }

                return idList;//fastest return, no db access
            }
            else
            {
                List<int> tmpIdList = new List<int>();
                Command sc = new Command(_conn);

                using (DbConnection dbconn = _conn.GetActiveConnection())
                {
                    string strIDs = "";
                    string sql = string.Format(SQL_GET_ID_LIST, dateArg, userId);
                    if (isNotPlayed)
                    {
                        List<int> al = new List<int>();

                        foreach (var item in allPlayedAlbums)
                        {
                            al.Add(item.Id);
                        }
                        strIDs = string.Join(",", al.ToArray<int>());
                        // With no played albums at all no NOT IN () clause is built, which would be
                        // invalid SQL; every album with items is then listed as never played.
                        if (string.IsNullOrEmpty(strIDs)) sql = "SELECT tblAlbums.Album_ID FROM tblAlbums WHERE (tblAlbums.TotalItems > 0)";
                        else sql = string.Format(SQL_ALBUM_ID_NOT_PLAYED, strIDs);
                    }

                    DbDataReader dr = sc.ExecuteReader(sql, dbconn);
                    while (dr.Read())
                    {
                        tmpIdList.Add(dr.GetDbInt(0));
                        // The check runs after the add, so at most 501 IDs come back.
                        if (tmpIdList.Count > 500) break;//safeguard for performance issues
                    }                    
                }
                return tmpIdList;
            }
        }

        /// <summary>
        /// Sets the cutoff at monthSpan months before now and gets candidate IDs. It samples at
        /// most NUM_ITEMS_LANDING_PAGES of them at random, leaving out IDs already used in this
        /// build, then loads those albums' rows. It returns an empty list when no ID survives.
        /// </summary>
        public List<TopAlbumHelper> GetAlbumsNotPlayedGeneric(int userId, int monthSpan, bool isNotPlayed = false)
        {
            DateTime dt = DateTime.Now.AddMonths(-monthSpan);
            // Default date form: year-month-day without zero padding, used by any database type
            // not matched below.
            string dateArg = string.Format("{0}-{1}-{2}", dt.Year, dt.Month, dt.Day);

            switch (_conn.dbtype)
            {
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    // SQL Server style 102 reads a yyyy.mm.dd date; the parts are zero-padded to
                    // four and two digits.
                    dateArg = string.Format("CONVERT(DATETIME, '{0}-{1}-{2}', 102)", dt.Year.ToString("D4"), dt.Month.ToString("D2"), dt.Day.ToString("D2"));
                    break;
                case DatabaseType.MySQL:
                    dateArg = string.Format("\'{0}-{1}-{2}\'", dt.Year.ToString("D2"), dt.Month.ToString("D2"), dt.Day.ToString("D2"));
                    break;
            }

            List<int> idList = GetAlbumIDs(userId, dt, dateArg, isNotPlayed);

            // When there are no more candidates than the limit, every ID is used as is and
            // usedAlbumIds is neither checked nor updated.
            string strIDs = string.Join(",", idList.ToArray<int>());

            // Each random candidate is removed whether or not it is taken, so every candidate is
            // looked at once at most. The result can fall short of the limit: with a limit of 10
            // and 25 candidates, 20 of them already used, only 5 come back.
            if (idList.Count > GeneralHelper.NUM_ITEMS_LANDING_PAGES)
            {
                List<int> resultList = new List<int>();
                Random random = new Random();
                while (idList.Count > 0 && resultList.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                {
                    int i = random.Next(idList.Count);
                    int pid = idList[i];
                    if (usedAlbumIds.IndexOf(pid) == -1)
                    {
                        usedAlbumIds.Add(pid);                        
                        resultList.Add(pid);
                    }
                    idList.RemoveAt(i);
                }
                strIDs = string.Join(",", resultList.ToArray<int>());
            }
            
            List<TopAlbumHelper> albList = new List<TopAlbumHelper>();

            // An empty ID string skips the query, which would otherwise contain IN ().
            if (!string.IsNullOrEmpty(strIDs))
            {
                Command sc = new Command(_conn);

                using (DbConnection dbconn = _conn.GetActiveConnection())
                {
                    string sql = string.Format(SQL_ALBUM_LIST, strIDs, userId);

                    DbDataReader dr = sc.ExecuteReader(sql, dbconn);
                    while (dr.Read())
                    {
                        // The album query has no ORDER BY, so the list follows the database's row
                        // order, not the order of the random picks.
                        TopAlbumHelper tah = new TopAlbumHelper(dr, 1);
                        albList.Add(tah);
                    }
                }
            }
            
            return albList;
        }

        /// <summary>
        /// A three-month cutoff, filtered in memory against the play history.
        /// </summary>
        public List<TopAlbumHelper> GetAlbumsNotPlayedTheLastThreeMonths(int userId)
        {
            return GetAlbumsNotPlayedGeneric(userId, 3, false);
        }

        public List<TopAlbumHelper> GetAlbumsNotPlayedTheLastYear(int userId)
        {
            return GetAlbumsNotPlayedGeneric(userId, 12, false);
        }

        /// <summary>
        /// The month span has no effect on the result here, because the never-played path ignores
        /// the cutoff.
        /// </summary>
        public List<TopAlbumHelper> GetAlbumsNeverPlayed(int userId)
        {
            return GetAlbumsNotPlayedGeneric(userId, 0, true);
        }

        /// <summary>
        /// Joins album IDs with commas; an empty list gives an empty string.
        /// </summary>
        private string GetIDList(List<TopAlbumHelper> inData)
        {
            List<string> ids = new List<string>();
            foreach (var item in inData)
            {
                ids.Add(item.AlbumID.ToString());
            }
            string idString = string.Join(",", ids.ToArray<string>());
            return idString;
        }

        private string GetIDList(List<AlbumPagingItem> inData)
        {
            List<string> ids = new List<string>();
            foreach (var item in inData)
            {
                ids.Add(item.AlbumID.ToString());
            }
            string idString = string.Join(",", ids.ToArray<string>());
            return idString;
        }

        /// <summary>
        /// Builds the four lists, sets the out parameters to their ID strings in tab order, and
        /// returns the rendered page. Because the paging list is refreshed before the cache check,
        /// the caller's pl is current even when cached lists are shown.
        /// </summary>
        public string GetMIBAlbumRootDocument(int userId, AlbumsPagingList pl, bool useSortOrder, bool useCache, string tabName, out string albList1, out string albList2, out string albList3, out string albList4)
        {
            //Make sure list is updated with new albums in library
            // zorgt ervoor dat de lijst up to date blijft met de nieuwe albums in de bibliotheek
            pl.Populate(userId, false, 0, useSortOrder,"");

            // Clearing the cache first means a failed rewrite later leaves no stale files. An
            // IOException here skips the remaining deletes.
            if (!useCache)
            {
                try
                {
                    string path = GeneralHelper.TempPath() + ALB_ROOT;
                    if (System.IO.File.Exists(path))
                    {
                        System.IO.File.Delete(path);
                    }
                    path = GeneralHelper.TempPath() + ALB_3_MONTH;
                    if (System.IO.File.Exists(path))
                    {
                        System.IO.File.Delete(path);
                    }
                    path = GeneralHelper.TempPath() + ALB_YEAR;
                    if (System.IO.File.Exists(path))
                    {
                        System.IO.File.Delete(path);
                    }
                    path = GeneralHelper.TempPath() + ALB_NP;
                    if (System.IO.File.Exists(path))
                    {
                        System.IO.File.Delete(path);
                    }
                }
                catch (System.IO.IOException)
                {
                    //laat het bestand met rust omdat het al gebruikt wordt.
                }
            }

            // Must run before any list is computed: usedAlbumIds starts empty and the history must
            // be current for GetAlbumIDs.
            usedAlbumIds.Clear();
            getAllPlayedAlbums(userId);

            List<TopAlbumHelper> albList3Month = new List<TopAlbumHelper>();
            List<TopAlbumHelper> albListYear = new List<TopAlbumHelper>();
            List<TopAlbumHelper> albNeverPlayed = new List<TopAlbumHelper>();
            List<AlbumPagingItem> albList = new List<AlbumPagingItem>();
            
            // The four files are read in order. An IOException or SerializationException stops the
            // rest, so lists after the failing file stay empty. A missing file throws
            // FileNotFoundException, an IOException, so it yields empty lists, not a rebuild.
            if (useCache)
            {
                try
                {
                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ALB_ROOT, System.IO.FileMode.Open))
                    {
                        System.Runtime.Serialization.DataContractSerializer bin = new System.Runtime.Serialization.DataContractSerializer(typeof(List<AlbumPagingItem>));
                        albList = (List<AlbumPagingItem>)bin.ReadObject(stream);
                        updatePictures(albList);
                    }
                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ALB_3_MONTH, System.IO.FileMode.Open))
                    {
                        System.Runtime.Serialization.DataContractSerializer bin = new System.Runtime.Serialization.DataContractSerializer(typeof(List<TopAlbumHelper>));
                        albList3Month = (List<TopAlbumHelper>)bin.ReadObject(stream);
                        updatePictures(albList3Month);
                    }
                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ALB_YEAR, System.IO.FileMode.Open))
                    {
                        System.Runtime.Serialization.DataContractSerializer bin = new System.Runtime.Serialization.DataContractSerializer(typeof(List<TopAlbumHelper>));
                        albListYear = (List<TopAlbumHelper>)bin.ReadObject(stream);
                        updatePictures(albListYear);
                    }
                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ALB_NP, System.IO.FileMode.Open))
                    {
                        System.Runtime.Serialization.DataContractSerializer bin = new System.Runtime.Serialization.DataContractSerializer(typeof(List<TopAlbumHelper>));
                        albNeverPlayed = (List<TopAlbumHelper>)bin.ReadObject(stream);
                        updatePictures(albNeverPlayed);
                    }
                }
                catch (System.IO.IOException)
                {
                    //laat het bestand met rust omdat het al gebruikt wordt.
                }
                catch (System.Runtime.Serialization.SerializationException)
                {
                }

            }
            else
            {            
                // Order matters: each call samples against usedAlbumIds, so the year list avoids
                // picks made for three months, and never-played avoids both.
                albList3Month = GetAlbumsNotPlayedTheLastThreeMonths(userId);
                albListYear = GetAlbumsNotPlayedTheLastYear(userId);
                albNeverPlayed = GetAlbumsNeverPlayed(userId);

                //default to never played list if there are no results in the 'not played' lists
                //standard naar de 'nooit' gespeelde lijst als er geen resultaten zijn in de 'niet' gespeelde lijsten
                if (albList3Month.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                    albList3Month = GetAlbumsNeverPlayed(userId);

                // Like the three-month fallback above, a shortfall of even one item replaces the
                // list. Each fallback call samples again against usedAlbumIds, so a sampled
                // fallback takes never-played albums not already picked.
                if (albListYear.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                    albListYear = GetAlbumsNeverPlayed(userId);

                
                List<String> pageAlbIds = new List<string>();
                // Below the limit the whole paging list is copied; otherwise exactly
                // NUM_ITEMS_LANDING_PAGES distinct random entries are taken.
                if (pl.AlbumList.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                {
                    foreach (AlbumPagingItem tah in pl.AlbumList)
                    {
                        AlbumPagingItem it = new AlbumPagingItem(tah);
                        it.PictureFilename = HelperFunctions.GetAlbumPictureEx(it.AlbumID, _conn);
                        if (string.IsNullOrEmpty(it.PictureFilename))
                        {
                            // Placeholder image when no album picture is found.
                            it.PictureFilename = GeneralHelper.TemplatePath + @"\images/no-album.png";
                        }
                        albList.Add(it);
                        pageAlbIds.Add(it.AlbumID.ToString());
                    }
                }
                else
                {
                    List<int> usedIdList = new List<int>();
                    Random random = new Random();
                    // Terminates because this branch guarantees at least NUM_ITEMS_LANDING_PAGES
                    // entries. A repeated index is drawn again, and usedIdList holds list
                    // positions, not album IDs.
                    while (pageAlbIds.Count < GeneralHelper.NUM_ITEMS_LANDING_PAGES)
                    {
                        int i = random.Next(pl.AlbumList.Count);
                        if (usedIdList.IndexOf(i) == -1)
                        {
                            usedIdList.Add(i);
                        
                            AlbumPagingItem tah = pl.AlbumList[i];
                            AlbumPagingItem it = new AlbumPagingItem(tah);
                            it.PictureFilename = HelperFunctions.GetAlbumPictureEx(it.AlbumID, _conn);
                            if (string.IsNullOrEmpty(it.PictureFilename))
                            {
                                it.PictureFilename = GeneralHelper.TemplatePath + @"\images/no-album.png";
                            }
                            albList.Add(it);
                            pageAlbIds.Add(it.AlbumID.ToString());
                        }
                    }
                }                

                // Writes all four lists to the cache in order; an IOException stops the remaining
                // writes, and the page is still built from the in-memory lists.
                try
                {
                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ALB_ROOT, System.IO.FileMode.Create))
                    {
                        System.Runtime.Serialization.DataContractSerializer bin = new System.Runtime.Serialization.DataContractSerializer(typeof(List<AlbumPagingItem>));
                        bin.WriteObject(stream, albList);
                    }
                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ALB_3_MONTH, System.IO.FileMode.Create))
                    {
                        System.Runtime.Serialization.DataContractSerializer bin = new System.Runtime.Serialization.DataContractSerializer(typeof(List<TopAlbumHelper>));
                        bin.WriteObject(stream, albList3Month);
                    }
                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ALB_YEAR, System.IO.FileMode.Create))
                    {
                        System.Runtime.Serialization.DataContractSerializer bin = new System.Runtime.Serialization.DataContractSerializer(typeof(List<TopAlbumHelper>));
                        bin.WriteObject(stream, albListYear);
                    }
                    using (System.IO.Stream stream = System.IO.File.Open(GeneralHelper.TempPath() + ALB_NP, System.IO.FileMode.Create))
                    {
                        System.Runtime.Serialization.DataContractSerializer bin = new System.Runtime.Serialization.DataContractSerializer(typeof(List<TopAlbumHelper>));
                        bin.WriteObject(stream, albNeverPlayed);
                    }
                }
                catch (System.IO.IOException)
                {
                    //just process the data but don't use it right now
                    //laat het bestand met rust omdat het al gebruikt wordt.
                }

            }

            // Lists with no items give empty strings.
            albList1 = GetIDList(albList);
            albList2 = GetIDList(albList3Month);
            albList3 = GetIDList(albListYear);
            albList4 = GetIDList(albNeverPlayed);

            if (string.IsNullOrEmpty(tabName)) tabName = "tab1";

            // Both templates receive the same Session keys and values; only the layout differs.
            if (!GeneralHelper.GetShowItemsAsDetails())
            {
                BSMIBAlbumRootPage page = new BSMIBAlbumRootPage();
                page.Session = new System.Collections.Generic.Dictionary<string, object>() { { "Albums3Month", albList3Month }, { "AlbumsYear", albListYear }, { "AlbumsNeverPlayed", albNeverPlayed }, { "AlbumList", albList }, { "ActiveTab", tabName } };

                page.Initialize();
                return page.TransformText();
            }
            else//details mode
            {
                BSMIBAlbumRootDetailsPage page = new BSMIBAlbumRootDetailsPage();
                page.Session = new System.Collections.Generic.Dictionary<string, object>() { { "Albums3Month", albList3Month }, { "AlbumsYear", albListYear }, { "AlbumsNeverPlayed", albNeverPlayed }, { "AlbumList", albList }, { "ActiveTab", tabName } };

                page.Initialize();
                return page.TransformText();
            }
        }

        /// <summary>
        /// Same build with useCache set to true, so the four lists come from the temp files.
        /// </summary>
        public string GetMIBCachedAlbumRootDocument(int userId, AlbumsPagingList pl, bool useSortOrder, string tabName, out string albList1, out string albList2, out string albList3, out string albList4)
        {
            return GetMIBAlbumRootDocument(userId, pl, useSortOrder, true, tabName, out albList1, out albList2, out albList3, out albList4);
        }
    }
}
