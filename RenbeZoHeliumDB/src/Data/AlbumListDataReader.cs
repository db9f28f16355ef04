/*
 * Builds the rendered text of one page of an album list. GetMIBAlbumListDocument fills the paging
 * list with the user's filter and sort, moves the requested page into range, and copies that
 * page's albums with a picture filename. It also uses GetReleaseTypes to load release types from
 * the database for the filter menu. It then derives a title, sort markers, a filter description
 * and, for name sorting, short range labels per page. These go in a Session dictionary to one of
 * two page templates chosen by detailsMode, and the shown album IDs come back through the out
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenbeZo.Helium.DB.PageTemplates;
using System.Data.Common;
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB.Helpers;


namespace RenbeZo.Helium.DB.Data
{
    public class AlbumListDataReader
    {
        #region Constants

        /// <summary>
        /// Returns each release type number once, in ascending order, which sets the order of the
        /// release-type menu.
        /// </summary>
        private const string SQL_GET_RELTYPES = "SELECT DISTINCT ReleaseType FROM tblAlbums ORDER BY ReleaseType";
        #endregion

        #region Fields
        /// <summary>
        /// Connection cloned in the constructor, used both for the release-type query and for the
        /// per-album picture lookups.
        /// </summary>
        Connection _conn;
        #endregion

        #region Constructor
        public AlbumListDataReader(Connection conn)
        {
            // The clone is cast with as, so a clone that is not a Connection leaves _conn null.
            _conn = conn.Clone() as Connection;
        }
        #endregion

        /// <summary>
        /// Collects column 0 of every row of SQL_GET_RELTYPES through GetDbInt, in query order.
        /// </summary>
        private List<int> GetReleaseTypes()
        {
            List<int> g = new List<int>();

            Command c = new Command(_conn);
            // The finally block disposes this connection whether reading succeeds or throws.
            DbConnection cn = _conn.GetActiveConnection();
            try
            {
                DbDataReader r = c.ExecuteReader(SQL_GET_RELTYPES, cn);
                while (r.Read())
                {
                    g.Add(r.GetDbInt(0));
                }
            }
            finally
            {
                cn.Dispose();
            }
            return g;
        }

        /// <summary>
        /// pageID is zero-based. A relTypeFilter of 0 means no release-type filter, both for the
        /// title and for the filter text, and letters is handed to the template unchanged.
        /// </summary>
        public string GetMIBAlbumListDocument(int pageID, int userID, AlbumsPagingList pl, bool detailsMode, int relTypeFilter, bool useSortOrder, string filterChar, List<string> letters, out string resultingIDList)
        {
            // Populate must run first, because the album list, its count and the sort state read
            // below all come from it.
            pl.Populate(userID,false,relTypeFilter,  useSortOrder, filterChar);

            //determine current page            
            int numItems = GeneralHelper.GetNumberOfPaginatedItems();

            // Gathers the shown album IDs as strings, so they can be comma-joined into
            // resultingIDList.
            List<string> idsInResult = new List<string>();

            List<AlbumPagingItem> items = new List<AlbumPagingItem>();

            //determine whether we are passed the end of the list of max pages: reset to the final page if so
            int pageCount = pl.AlbumList.Count / numItems;

            //account for remainder
            int remainder = (pl.AlbumList.Count) - (pageCount * numItems);
            // With an exact multiple, such as 40 albums at 20 per page, there is no partial page.
            if (remainder > 0)
            {
                pageCount++;
            }
            // Clamping uses the page count after the remainder is added: with 45 albums and
            // 20 per page pageCount is 3, so page 5 becomes page 2, which holds items 40 to 44.
            if (pageID >= pageCount)
            {
                // Math.Max keeps the page at 0 when the list is empty and pageCount is 0.
                pageID = Math.Max(pageCount - 1, 0);
            }

            //build the range of items to show
            int minID = pageID * numItems;
            // Example with 30 albums at 20 per page: page 1 gives minID 20 and maxID 40, which is
            // cut to 30, so indices 20 to 29 are shown.
            int maxID = minID + numItems;
            if (maxID > pl.AlbumList.Count)
            {
                maxID = pl.AlbumList.Count;
            }
            if (pageCount == 1)
            {
                maxID = pl.AlbumList.Count;
            }

            AlbumPagingItem a;
            AlbumPagingItem ti;
            //grab the items
            for (int i = minID; i < maxID; i++)
            {
                a = pl.AlbumList[i];
                ti = new AlbumPagingItem(a);
                // Each shown album gets its own picture lookup by album ID on this reader's
                // connection.
                ti.PictureFilename = HelperFunctions.GetAlbumPictureEx(ti.AlbumID,_conn);
                if (string.IsNullOrEmpty(ti.PictureFilename))
                {
                    // When no picture filename is found, a fixed image under the template path is
                    // used instead.
                    ti.PictureFilename = GeneralHelper.TemplatePath + "\\images/no-album.png";
                }
                items.Add(ti);
                idsInResult.Add(ti.AlbumID.ToString());
            }
            // Yields an empty string when the page holds no albums.
            resultingIDList = string.Join(",", idsInResult.ToArray());

            string title = GeneralHelper.GetTranslatedString(226);//album list            

            string relTypeTitle = string.Empty;
            //build a release type list
            var relTypes = GetReleaseTypes();
            List<NameIDClass> releaseTypes = new List<NameIDClass>();
            NameIDClass ni;
            foreach (int pt in relTypes)
            {
                ni = new NameIDClass();
                // Release type names are translated from their numbers.
                ni.Name = GeneralHelper.ReleaseTypes.GetTranslatedString(pt);
                ni.ID = pt;
                // Only a non-zero filter that matches a type returned by the query sets
                // relTypeTitle. Otherwise the title stays the plain translated heading, and the
                // filter text shows an empty type name.
                if (pt == relTypeFilter && pt != 0)
                {                    
                    relTypeTitle = ni.Name;
                }
                releaseTypes.Add(ni);
            }
            // The format string puts the title first, then a dash, then translated string 331,
            // then the release type name.
            if(!string.IsNullOrEmpty(relTypeTitle))       
                title = string.Format("{0} - {2} {1}",title, relTypeTitle,GeneralHelper.GetTranslatedString(331));
            // The {0} placeholder is left for the album ID, while the current release type filter
            // is written in now.
            string verb = "window.external.ShowAlbumDetailsEx('{0}', '" + relTypeFilter.ToString() + "');";
            // A null letter filter becomes empty, so the comparisons with string.Empty below and
            // the template get a non-null value.
            if (filterChar == null)
                filterChar = string.Empty;

            //determine the sort indicators
            bool sortActive = false;
            string sortField = string.Empty;
            string sortName = string.Empty;
            string sortArtist = string.Empty;
            string sortYear = string.Empty;
            string sortRating = string.Empty;
            string sortRelType = string.Empty;
            string sortLength = string.Empty;
            string sortItems = string.Empty;
            // Only the marker of the active sort column receives a sort character, and the rest
            // stay empty. Unlisted sort values fall back to the album name, passing false to
            // GetSortChar.
            switch (pl.AlbumListSort)
            {
                case AlbumListSort.Name:
                    sortName = GeneralHelper.GetSortChar(pl.sortNameAscending);
                    sortField = "album";
                    sortActive = true;
                    break;
                case AlbumListSort.Artist:
                    sortField = "album artist";
                    sortArtist = GeneralHelper.GetSortChar(pl.sortArtistAscending);
                    sortActive = true;
                    break;
                case AlbumListSort.Year:
                    sortField = "year";
                    sortYear = GeneralHelper.GetSortChar(pl.sortYearAscending);
                    sortActive = true;
                    break;
                case AlbumListSort.Rating:
                    sortField = "rating";
                    sortRating = GeneralHelper.GetSortChar(pl.sortRatingAscending);
                    sortActive = true;
                    break;
                case AlbumListSort.ReleaseType:
                    sortField = "releasetype";
                    sortRelType = GeneralHelper.GetSortChar(pl.sortRelTypeAscending);
                    sortActive = true;
                    break;
                case AlbumListSort.Length:
                    sortField = "length";
                    sortLength = GeneralHelper.GetSortChar(pl.sortLengthAscending);
                    sortActive = true;
                    break;
                case AlbumListSort.Count:
                    sortField = "items";
                    sortItems = GeneralHelper.GetSortChar(pl.sortItemsAscending);
                    sortActive = true;
                    break;
                default:
                    sortName = GeneralHelper.GetSortChar(false);
                    sortField = "album";
                    sortActive = true;
                    break;
            }

            //build the filter description
            bool filterActive = !string.IsNullOrEmpty(filterChar) || relTypeFilter != 0 || sortActive;
            string filterText = string.Empty;
            // Example: letter A with a release type gives "Filtered on: letter: A, release type:
            // <name>, sorted on: album", where <name> is relTypeTitle.
            if (filterActive)
            {
                string filterOn = string.Empty;
                if (filterChar != string.Empty)
                {
                    filterOn = "letter: " + filterChar;
                }
                if (relTypeFilter != 0)
                {
                    if (filterOn != string.Empty)
                        filterOn = filterOn + ", release type: " + relTypeTitle;
                    else
                        filterOn = "release type: " + relTypeTitle;
                }
                if (filterOn != string.Empty)
                {
                    filterText = "Filtered on: " + filterOn;
                    if (sortField != string.Empty)
                    {
                        filterText = filterText + ", sorted on: " + sortField;
                    }
                }
                else
                {
                    // With neither a letter nor a release-type filter, only the sort field is
                    // described.
                    filterText = "Sorted on: " + sortField;
                }
            }
            else
            {
                filterText = "Click to toggle the sorting and filter options";
            }

            //build the page range labels
            List<string> abbreviations = new List<string>();
            // Labels are only built when sorting by album name, where the first and last names of
            // a page describe its span. Other sorts leave the list empty.
            if (sortField == "album")
            {
                for (int page = 0; page < pageCount; page++)
                {
                    int first = page * numItems;
                    // Example with 30 albums at 20 per page: page 1 spans 20 to 39, and last is
                    // clipped to 29.
                    int last = (page + 1) * numItems - 1;
                    if (last >= pl.AlbumList.Count)
                    {
                        last = pl.AlbumList.Count - 1;
                    }
                    // An empty list has pageCount 0, so this loop never runs and never indexes
                    // into an empty list.
                    string firstName = pl.AlbumList[first].AlbumName;
                    string lastName = pl.AlbumList[last].AlbumName;
                    // Each name is cut to five characters, so "Alpha Centauri" to "Zebra Crossing"
                    // gives the label "Alpha-Zebra".
                    if (firstName.Length > 5)
                    {
                        firstName = firstName.Substring(0, 5);
                    }
                    if (lastName.Length > 5)
                    {
                        lastName = lastName.Substring(0, 5);
                    }
                    abbreviations.Add(string.Format("{0}-{1}", firstName, lastName));
                }
            }

            //display
            if (!detailsMode)
            {
                // Both branches pass identical Session keys, so any new key must be added to both
                // dictionaries.
                BSMIBAlbumDetailsPage p = new BSMIBAlbumDetailsPage();
                p.Session = new Dictionary<string, object>()
                {
                { "AlbumList", items },
                {"CurrentPage", pageID}, 
                {"PageCount", pageCount}, 
                {"ListCount", pl.AlbumList.Count}, 
                {"PageSize", numItems},
                {"AjaxVerb", "ShowAlbumDetailsEx"},
                {"ReleaseTypes",releaseTypes},
                {"ReleaseTypeFilter",relTypeFilter},
                {"Title", title},
                {"ExtendedVerb",verb},
                {"Letters", letters},                
                {"Filter", filterChar},
                {"SortName", sortName},
                {"SortArtist", sortArtist},
                {"SortYear", sortYear},
                {"SortRating", sortRating},
                {"SortReleaseType", sortRelType},
                {"SortLength", sortLength},
                {"SortItems", sortItems},
                {"FilterActive", filterActive},
                {"FilterText", filterText},
                {"Abbrevations", abbreviations}
                };
                // Initialize is called after Session is set and before TransformText produces the
                // returned string.
                p.Initialize();
                return p.TransformText();
            }
            else
            {
                // Details mode renders the same data through the list template.
                BSMIBAlbumDetailsListPage p = new BSMIBAlbumDetailsListPage();
                p.Session = new Dictionary<string, object>()
                {
                { "AlbumList", items },
                {"CurrentPage", pageID}, 
                {"PageCount", pageCount}, 
                {"ListCount", pl.AlbumList.Count}, 
                {"PageSize", numItems},
                {"AjaxVerb", "ShowAlbumDetailsEx"},
                {"ReleaseTypes",releaseTypes},
                {"ReleaseTypeFilter",relTypeFilter},
                {"Title", title},
                {"ExtendedVerb",verb},
                {"Letters", letters},                
                {"Filter", filterChar},
                {"SortName", sortName},
                {"SortArtist", sortArtist},
                {"SortYear", sortYear},
                {"SortRating", sortRating},
                {"SortReleaseType", sortRelType},
                {"SortLength", sortLength},
                {"SortItems", sortItems},
                {"FilterActive", filterActive},
                {"FilterText", filterText},
                {"Abbrevations", abbreviations}
                };
                p.Initialize();
                return p.TransformText();
            }
        }
    }
}
