/*
 * Builds the rendered result pages for a music library search. The artist, album, publisher, genre
 * and track methods each repopulate a paging list from the search text when it is non-empty, cut
 * one page out of it, and fill in extra data for the visible items: pictures, artists or whether
 * the file exists. Each then sets up a PagingHelper, loads everything into a page template's
 * Session dictionary and returns the template's TransformText output. GetMIBSearchDocument is the
 * combined entry point: it reads a bit mask of search types, renders each requested section at
 * page 0 and wraps the non-empty ones in one page, or returns a no-results page. A year search
 * takes its own path through GetYearExists and YearDataReader, and all database access goes
 * through the single cloned Connection in _conn.
 */
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Common;
using System.IO;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// An empty string from any section method means that section had nothing to show, and
    /// GetMIBSearchDocument relies on this when it decides whether there are any results at all.
    /// </summary>
    public class MIBSearchDataReader
    {
        /// <summary>
        /// The search types are single-bit flags combined with bitwise OR, so a value of 0 has no
        /// bit set and selects no section.
        /// </summary>
        private const int SEARCHTYPE_NONE = 0;
        /// <summary>
        /// Each value below is a distinct power of two, so a mask such as 3 (artist plus album) can
        /// be tested one flag at a time with a bitwise AND.
        /// </summary>
        private const int SEARCHTYPE_ARTIST = 1;
        private const int SEARCHTYPE_ALBUM = 2;
        private const int SEARCHTYPE_GENRE = 4;
        private const int SEARCHTYPE_PUBLISHER = 8;
        private const int SEARCHTYPE_YEAR = 16;
        private const int SEARCHTYPE_COUNTRY = 32;
        private const int SEARCHTYPE_TRACK = 64;

        /// <summary>
        /// 255 sets every low bit, including the unused 128. GetMIBSearchDocument compares against
        /// this exact value to keep the year branch out of an all-types search.
        /// </summary>
        private const int SEARCHTYPE_ALL = 255;

        /// <summary>
        /// The {0} placeholder receives the already quoted LIKE pattern from
        /// DatabaseHelper.QuotedString. The LEFT JOIN keeps countries that have no artists, which
        /// then get a count of 0 because COUNT ignores the NULL Artist_IDs. Columns are read by
        /// position: name, id, artist count.
        /// </summary>
        private const string SQL_GET_COUNTRIES_LIKE =
            "SELECT tblCountries.CountryName, tblCountries.Country_ID, Count(tblArtists.Artist_ID) AS AntalArtister " +
            "FROM tblCountries LEFT JOIN tblArtists ON tblCountries.Country_ID = tblArtists.Country_ID " +
            "WHERE tblCountries.CountryName <> '' AND CountryName LIKE {0} GROUP BY tblCountries.CountryName, tblCountries.Country_ID ORDER BY tblCountries.CountryName;";

        /// <summary>
        /// UNION merges release and recording years and drops duplicates, so a year found in both
        /// columns comes back once. The ORDER BY uses the first SELECT's column name, relyear,
        /// which applies to the whole union. Only positive years are returned.
        /// </summary>
        private const string SQL_YEAR_EXISTS =
                "SELECT DISTINCT relyear FROM tblDetail WHERE relyear > 0 " +
                "UNION " +
                "SELECT DISTINCT recyear FROM tblDetail WHERE recyear > 0 " +
                "ORDER BY relyear";

        /// <summary>
        /// Clone of the caller's connection. It is handed to the picture lookups, to Command and
        /// getMultipleArtists, and to YearDataReader, and every query method opens its active
        /// connection from it.
        /// </summary>
        private Connection _conn;

        public MIBSearchDataReader(Connection conn)
        {
            // The "as" cast yields null instead of throwing if Clone returns something that is not
            // a Connection.
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Renders one page of artist results. With an empty searchArg the list is not repopulated,
        /// so whatever pl already holds is paged. This is how callers can re-page or re-sort an
        /// earlier result without searching again.
        /// </summary>
        public string GetMIBArtistSearchDocument(int userID, string searchArg, ArtistsPagingList pl, int pageID, bool useSortOrder)
        {
            // The page size comes from configuration. The detailed track list uses a separate
            // setting.
            int itemsPerPage = GeneralHelper.GetNumberOfPaginatedItems();

            // Wraps the search text in % wildcards so PopulateSearch matches it anywhere in the
            // name, e.g. "beat" becomes "%beat%".
            string like = "%" + searchArg + "%";
            if (searchArg != String.Empty)
            {
                pl.PopulateSearch(userID,like, useSortOrder);
            }

            // An empty result returns the empty string, which the combined search counts as "no
            // artists".
            if (pl.ArtistList.Count == 0)
            {
                return string.Empty;
            }

            List<ArtistPagingItem> pagingList = new List<ArtistPagingItem>();
            // Integer division rounds down, so only full pages are counted. For example, 25
            // artists at 10 per page gives pageCount 2, and 7 artists gives 0.
            int pageCount = pl.ArtistList.Count / itemsPerPage;

            // Clamps an out-of-range page request to the last counted page index.
            if (pageID > pageCount)
            {
                pageID = pageCount;
            }
            // Steps back one page when the clamped page would start at or past the end of the
            // list. With 50 artists at 10 per page, pageCount is 5 and page 5 would start at index
            // 50, so page 4 (items 40–49) is shown instead. With 25 artists, page 2 starts at 20 <
            // 25 and shows items 20–24.
            if (pageID > 0 && pageID * itemsPerPage >= pl.ArtistList.Count)
            {
                pageID--;
            }

            int strt = pageID * itemsPerPage;
            int end = strt + itemsPerPage;
            // Caps the slice at the list end so a partial last page does not index past the list.
            if (end > pl.ArtistList.Count)
            {
                end = pl.ArtistList.Count;
            }

            // When exactly one full page fits, the whole list is shown on page 0 and no remainder
            // page is made. For example, 15 artists at 10 per page shows rows 0–14 together.
            if (pageCount == 1)
            {
                end = pl.ArtistList.Count;
            }

            for (int i = strt; i < end; i++)
            {
                // Each visible entry is rebuilt as a new ArtistPagingItem, and its picture is set
                // on that new item rather than on the entry kept in pl.
                ArtistPagingItem a = pl.ArtistList[i];
                ArtistPagingItem pi = new ArtistPagingItem(a);
                // The picture lookup runs once per visible artist against _conn. Items outside the
                // current page are not looked up.
                pi.PictureFilename = HelperFunctions.GetArtistPictureEx(pi.ArtistID, _conn);
                if (string.IsNullOrEmpty(pi.PictureFilename))
                {
                    // Falls back to the template's generic artist image when the artist has no
                    // stored picture.
                    pi.PictureFilename = GeneralHelper.TemplatePath + @"\images/no-artist.png";
                }

                pagingList.Add(pi);

            }

            //Build paging
            PagingHelper pager = new PagingHelper();
            pager.CurrentPage = pageID;
            pager.PageCount = pageCount;
            pager.ListCount = pl.ArtistList.Count;
            pager.PageSize = itemsPerPage;
            pager.AjaxVerb = "";
            // The client-side call that fetches another page. The {0} placeholder is left in the
            // string for the pager.
            pager.ExtendedVerb = "MIBAjax.GetArtistSearchEx('ArtistSearchPanel',{0});";

            // Builds one range label per counted page from the first five characters of two names,
            // e.g. "Abbey" and "Zebra" give "Abbey-Zebra".
            List<string> abbreviations = new List<string>();
            for (int i = 0; i < pageCount; i++)
            {
                int st = i * itemsPerPage;
                // The end index is the first item of the following page, capped at the last list
                // index. With 25 artists at 10 per page, labels use index pairs (0,10) and
                // (10,20), and only pageCount labels are made.
                int en = (i + 1) * itemsPerPage;
                if (en >= pl.ArtistList.Count)
                {
                    en = pl.ArtistList.Count - 1;
                }

                string s1 = pl.ArtistList[st].ArtistName;
                string s2 = pl.ArtistList[en].ArtistName;
                // Names of five characters or fewer are used whole. Longer ones are cut to avoid
                // overflowing the pager.
                if (s1.Length > 5)
                {
                    s1 = s1.Substring(0, 5);
                }
                if (s2.Length > 5)
                {
                    s2 = s2.Substring(0, 5);
                }

                string abb = String.Format("{0}-{1}", s1, s2);

                abbreviations.Add(abb);


            }

            // Only the column the list is currently sorted by gets a sort marker. Every other
            // column keeps an empty string, so the template shows a marker on one header.
            string SortName = String.Empty;
            string SortCount = String.Empty;
            string SortCountry = String.Empty;
            string SortFormed = String.Empty;
            string SortDisbanded = String.Empty;

            switch (pl.ArtistListSort)
            {
                case ArtistListSort.Name:
                    SortName = GeneralHelper.GetSortChar(pl.sortNameAscending);
                    break;
                case ArtistListSort.Count:
                    SortCount = GeneralHelper.GetSortChar(pl.sortCountAscending);
                    break;
                case ArtistListSort.Country:
                    SortCountry = GeneralHelper.GetSortChar(pl.sortCountryAscending);
                    break;
                case ArtistListSort.Formed:
                    SortFormed = GeneralHelper.GetSortChar(pl.sortFormedAscending);
                    break;
                case ArtistListSort.Disbanded:
                    SortDisbanded = GeneralHelper.GetSortChar(pl.sortDisbandedAscending);
                    break;
                // For any other sort value, the Name column shows the marker for a descending
                // (false) sort.
                default:
                    SortName = GeneralHelper.GetSortChar(false);
                    break;
            }

            // The details layout is a table with sortable column headers, so it alone receives the
            // sort markers. The compact layout gets only the items, pager and range labels.
            if (GeneralHelper.GetShowItemsAsDetails())
            {
                BSMIBSearchArtistDetailsPage page = new BSMIBSearchArtistDetailsPage();
                // Session keys are looked up by exact string, so a key here must match the
                // template's spelling exactly, including "Abbrevations".
                page.Session = new Dictionary<string, object>() { { "Artists", pagingList },
                                                                          { "Pager", pager },
                                                                          { "Abbrevations", abbreviations} ,
                                                                          { "SortName", SortName},
                                                                          { "SortCount", SortCount},
                                                                          { "SortCountry", SortCountry},
                                                                          { "SortFormed", SortFormed},
                                                                          { "SortDisbanded", SortDisbanded}};

                // Initialize is called after Session is set and before TransformText, in that
                // order.
                page.Initialize();
                return page.TransformText();
            }
            else
            {
                BSMIBSearchArtistPage page = new BSMIBSearchArtistPage();
                page.Session = new Dictionary<string, object>() { { "Artists", pagingList },
                                                                          { "Pager", pager },
                                                                          { "Abbrevations", abbreviations}};

                page.Initialize();
                return page.TransformText();
            }



        }

        /// <summary>
        /// Renders one page of album search results. albumIDList is set to the shown albums' ids,
        /// comma-separated, or empty when none match.
        /// </summary>
        public string GetMIBAlbumSearchDocument(int userID, string searchArg, AlbumsPagingList pl, int pageID, bool useSortOrder, out string albumIDList)
        {
            // Same paging scheme as the artist search, plus the ids of the displayed albums.
            int itemsPerPage = GeneralHelper.GetNumberOfPaginatedItems();

            string like = "%" + searchArg + "%";
            if (searchArg != String.Empty)
            {
                pl.PopulateSearch(userID,like, useSortOrder);
            }

            // The out parameter is assigned before the early return, because C# requires it to be
            // set on every path.
            albumIDList = string.Empty;

            if (pl.AlbumList.Count == 0)
            {
                return string.Empty;
            }

            List<string> albumIDs = new List<string>();

            // Holds the rebuilt items for the current page only. Unlike artists, albums with no
            // picture get no fallback image here.
            List<AlbumPagingItem> pl2 = new List<AlbumPagingItem>();
            int pageCount = pl.AlbumList.Count / itemsPerPage;

            if (pageID > pageCount)
            {
                pageID = pageCount;
            }
            // Same step-back rule as for artists. For example, 30 albums at 10 per page asking for
            // page 3 is shown as page 2 (items 20–29).
            if (pageID > 0 && pageID * itemsPerPage >= pl.AlbumList.Count)
            {
                pageID--;
            }

            int strt = pageID * itemsPerPage;
            int end = strt + itemsPerPage;
            if (end > pl.AlbumList.Count)
            {
                end = pl.AlbumList.Count;
            }

            // A single full page shows every album on page 0. For example, 18 albums at 10 per
            // page all appear together.
            if (pageCount == 1)
            {
                end = pl.AlbumList.Count;
            }


            for (int i = strt; i < end; i++)
            {
                AlbumPagingItem a = pl.AlbumList[i];
                AlbumPagingItem pi = new AlbumPagingItem(a);
                pi.PictureFilename = HelperFunctions.GetAlbumPictureEx(pi.AlbumID,_conn);
                pl2.Add(pi);
                // Only the ids of albums on the current page are collected, in display order.
                albumIDs.Add(pi.AlbumID.ToString());
            }
            // Joined with commas, e.g. ids 12, 40 and 7 become "12,40,7". This becomes albumIDList
            // for the caller and, through GetMIBSearchDocument, for a combined search.
            albumIDList = string.Join(",", albumIDs.ToArray());

            //Build paging
            PagingHelper pager = new PagingHelper();
            pager.CurrentPage = pageID;
            pager.PageCount = pageCount;
            pager.ListCount = pl.AlbumList.Count;
            pager.PageSize = itemsPerPage;
            pager.AjaxVerb = "";
            pager.ExtendedVerb = "MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel',{0});";

            List<string> abbreviations = new List<string>();
            // Range labels work as in the artist search: one per counted page, each from the first
            // album of that page and the first album of the next.
            for (int i = 0; i < pageCount; i++)
            {
                int st = i * itemsPerPage;
                int en = (i + 1) * itemsPerPage;
                if (en >= pl.AlbumList.Count)
                {
                    en = pl.AlbumList.Count - 1;
                }

                string s1 = pl.AlbumList[st].AlbumName;
                string s2 = pl.AlbumList[en].AlbumName;
                if (s1.Length > 5)
                {
                    s1 = s1.Substring(0, 5);
                }
                if (s2.Length > 5)
                {
                    s2 = s2.Substring(0, 5);
                }

                string abb = String.Format("{0}-{1}", s1, s2);

                abbreviations.Add(abb);


            }

            string SortName = String.Empty;
            string SortArtist = String.Empty;
            string SortYear = String.Empty;
            string SortRating = String.Empty;
            string SortReleaseType = String.Empty;
            string SortLength = String.Empty;
            string SortItems = String.Empty;

            // Exactly one sort marker is filled in, matching pl.AlbumListSort. The Count sort is
            // shown under the SortItems header.
            switch (pl.AlbumListSort)
            {
                case AlbumListSort.Name:
                    SortName = GeneralHelper.GetSortChar(pl.sortNameAscending);
                    break;
           
                case AlbumListSort.Artist:
                    SortArtist = GeneralHelper.GetSortChar(pl.sortArtistAscending);
                    break;
                case AlbumListSort.Year:
                    SortYear = GeneralHelper.GetSortChar(pl.sortYearAscending);
                    break;
                case AlbumListSort.Rating:
                    SortRating = GeneralHelper.GetSortChar(pl.sortRatingAscending);
                    break;
                case AlbumListSort.ReleaseType:
                    SortReleaseType = GeneralHelper.GetSortChar(pl.sortRelTypeAscending);
                    break;
                case AlbumListSort.Length:
                    SortLength = GeneralHelper.GetSortChar(pl.sortLengthAscending);
                    break;
                case AlbumListSort.Count:
                    SortItems = GeneralHelper.GetSortChar(pl.sortItemsAscending);
                    break;
                default:
                    SortName = GeneralHelper.GetSortChar(false);
                    break;
            }

            if (GeneralHelper.GetShowItemsAsDetails())
            {
                BSMIBSearchAlbumDetailsPage page = new BSMIBSearchAlbumDetailsPage();
                page.Session = new Dictionary<string, object>() { { "Albums", pl2 },
                                                                          { "Pager", pager },
                                                                          { "Abbrevations", abbreviations} ,
                                                                          { "SortName", SortName},                                                                          
                                                                          { "SortArtist", SortArtist},
                                                                          { "SortYear", SortYear},
                                                                          { "SortRating", SortRating},
                                                                          { "SortReleaseType", SortReleaseType},
                                                                          { "SortLength", SortLength},
                                                                          { "SortItems", SortItems}};

                page.Initialize();
                return page.TransformText();
            }
            else
            {
                BSMIBSearchAlbumPage page = new BSMIBSearchAlbumPage();
                page.Session = new Dictionary<string, object>() { { "Albums", pl2 },
                                                                          { "Pager", pager },
                                                                          { "Abbrevations", abbreviations}};

                page.Initialize();
                return page.TransformText();
            }
        }

        /// <summary>
        /// Publisher results use the same paging scheme as artists and albums, but the template
        /// gets no sort markers or range labels.
        /// </summary>
        public string GetMIBPublisherSearchDocument(int userID, string searchArg, PublishersPagingList pl, int pageID)
        {
            int itemsPerPage = GeneralHelper.GetNumberOfPaginatedItems();

            // Wraps the search in % wildcards for a contains-match.
            string like = "%" + searchArg + "%";
            if (searchArg != String.Empty)
            {
                pl.PopulateSearch(userID,like);
            }

            if (pl.PublisherList.Count == 0)
            {
                return string.Empty;
            }

            List<PublisherPagingItem> pl2 = new List<PublisherPagingItem>();
            int pageCount = pl.PublisherList.Count / itemsPerPage;

            // Same clamp-and-step-back logic as for artists, so a too-large pageID ends on the
            // last page that has items.
            if (pageID > pageCount)
            {
                pageID = pageCount;
            }
            if (pageID > 0 && pageID * itemsPerPage >= pl.PublisherList.Count)
            {
                pageID--;
            }

            int strt = pageID * itemsPerPage;
            int end = strt + itemsPerPage;
            if (end > pl.PublisherList.Count)
            {
                end = pl.PublisherList.Count;
            }

            if (pageCount == 1)
            {
                end = pl.PublisherList.Count;
            }


            for (int i = strt; i < end; i++)
            {
                PublisherPagingItem a = pl.PublisherList[i];
                PublisherPagingItem pi = new PublisherPagingItem(a);
                bool hasPic = false;
                // Publisher pictures are looked up by name, not id. The out flag records whether a
                // real picture exists, so the template can tell a stored image from whatever the
                // lookup returns otherwise.
                pi.PictureFilename = HelperFunctions.GetPublisherPictureEx(pi.PublisherName,_conn, out hasPic);
                pi.HasPicture = hasPic;
                pl2.Add(pi);
            }

            //Build paging
            PagingHelper pager = new PagingHelper();
            pager.CurrentPage = pageID;
            pager.PageCount = pageCount;
            pager.ListCount = pl.PublisherList.Count;
            pager.PageSize = itemsPerPage;
            pager.AjaxVerb = "";
            pager.ExtendedVerb = "MIBAjax.GetPublisherSearchEx('PublishersSearchPanel',{0});";

            // The setting chooses between a details and a compact publisher template. Both receive
            // the same two Session entries.
            if (GeneralHelper.GetShowItemsAsDetails())
            {
                BSMIBSearchPublisherDetailsPage page = new BSMIBSearchPublisherDetailsPage();
                page.Session = new Dictionary<string, object>() { { "Publishers", pl2 },
                                                                          { "Pager", pager } };

                page.Initialize();
                return page.TransformText();
            }
            else
            {
                BSMIBSearchPublisherPage page = new BSMIBSearchPublisherPage();
                page.Session = new Dictionary<string, object>() { { "Publishers", pl2 },
                                                                          { "Pager", pager } };

                page.Initialize();
                return page.TransformText();
            }
        }

        /// <summary>
        /// Genre results use the fixed GeneralHelper.PAGE_SIZE instead of the configured page size
        /// and have only one template.
        /// </summary>
        public string GetMIBGenreSearchDocument(int userID, string searchArg, GenresPagingList pl, int pageID)
        {
            string like = "%" + searchArg + "%";
            if (searchArg != String.Empty)
            {
                pl.PopulateSearch(userID,like);
            }

            if (pl.GenreList.Count == 0)
            {
                return string.Empty;
            }


            // Integer division as elsewhere. For example, 45 genres with a PAGE_SIZE of 20 gives
            // pageCount 2.
            int pageCount = pl.GenreList.Count / GeneralHelper.PAGE_SIZE;

            List<GenrePagingItem> pagingList = new List<GenrePagingItem>();
            // pageID is not clamped here. If it starts past the list, end is capped to the list
            // length, strt is not below end, and the page is rendered with no genres.
            int strt = pageID * GeneralHelper.PAGE_SIZE;
            int end = strt + GeneralHelper.PAGE_SIZE;
            // The one-page case is checked before the upper cap, so on page 0 a single full page
            // shows every genre.
            if (pageCount == 1)
            {
                end = pl.GenreList.Count;
            }
            if (end > pl.GenreList.Count)
            {
                end = pl.GenreList.Count;
            }

            // Genres need no extra lookups, so each visible entry is only rebuilt into the page
            // list.
            for (int i = strt; i < end; i++)
            {
                GenrePagingItem p = pl.GenreList[i];
                GenrePagingItem pi = new GenrePagingItem(p);
                pagingList.Add(pi);
            }

            //Build paging
            PagingHelper pager = new PagingHelper();
            pager.CurrentPage = pageID;
            pager.PageCount = pageCount;
            pager.ListCount = pl.GenreList.Count;
            pager.PageSize = GeneralHelper.PAGE_SIZE;
            pager.AjaxVerb = "";
             pager.ExtendedVerb = "MIBAjax.GetGenreSearchEx('GenresSearchPanel',{0});";

            BSMIBSearchGenresPage page = new BSMIBSearchGenresPage();
            page.Session = new Dictionary<string, object>() { { "Genres", pagingList },
                                                                          { "Pager", pager } };

            page.Initialize();
            return page.TransformText();
        }


        /// <summary>
        /// Renders one page of track results with each track's artists, whether its file is on
        /// disk, the active track and sort markers.
        /// </summary>
        public string GetMIBTrackSearchDocument(int userID, string searchArg, TracksPagingList pl, int pageID, int activeTrack)
        {
            // Tracks take their page size from the setting for detailed lists, which can differ
            // from the other searches.
            int itemsPerPage = GeneralHelper.GetNumberOfPaginatedItemsDetails();

            // Unlike the other sections, the search text is passed on without % wildcards. Any
            // wildcarding is whatever the caller put in searchArg.
            string like = searchArg;
            if (searchArg != String.Empty)
            {
                pl.PopulateSearch(userID,like);
            }

            if (pl.TracksList.Count == 0)
            {
                return string.Empty;
            }


            // Page count and clamping follow the same rules as the artist search. For example, 40
            // tracks at 20 per page asking for page 2 is shown as page 1.
            int pageCount = pl.TracksList.Count / itemsPerPage;

            if (pageID > pageCount)
            {
                pageID = pageCount;
            }
            if (pageID > 0 && pageID * itemsPerPage >= pl.TracksList.Count)
            {
                pageID--;
            }

            List<TrackPagingItem> tl2 = new List<TrackPagingItem>();
            int strt = pageID * itemsPerPage;
            int end = strt + itemsPerPage;

            // Here the one-page override runs before the end cap, which gives the same result
            // since both set end to the list length.
            if (pageCount == 1)
            {
                end = pl.TracksList.Count;
            }
            if (end > pl.TracksList.Count)
            {
                end = pl.TracksList.Count;
            }

            for (int i = strt; i < end; i++)
            {
                TrackPagingItem tr = pl.TracksList[i];
                TrackPagingItem th = new TrackPagingItem(tr);
                // Artists are loaded per track by its detail id, so a track credited to several
                // artists shows all of them.
                th.Artists = GeneralHelper.getMultipleArtists(_conn,th.DetailID);
                // Checks the disk for each visible track when the page is built. Path and Filename
                // are joined with a backslash, e.g. "D:\Music" and "a.mp3" become
                // "D:\Music\a.mp3".
                th.Available = File.Exists(th.Path + @"\" + th.Filename);
                tl2.Add(th);
            }

            //Build paging
            PagingHelper pager = new PagingHelper();
            pager.CurrentPage = pageID;
            pager.PageCount = pageCount;
            pager.ListCount = pl.TracksList.Count;
            pager.PageSize = itemsPerPage;
            pager.AjaxVerb = "";
            pager.ExtendedVerb = "MIBAjax.GetTrackSearchEx('TrackSearchPanel',{0});";

            string SortAlbum = String.Empty;
            string SortArtist = String.Empty;
            string SortLength = String.Empty;
            string SortRating = String.Empty;
            string SortTitle = String.Empty;
            string SortYear = String.Empty;

            // Only the active sort column gets a marker. For any other sort value, the Album
            // header shows a descending marker.
            switch (pl.TrackListSort)
            {
                case TrackListSort.Album:
                    SortAlbum = GeneralHelper.GetSortChar(pl.sortAlbumAscending);
                    break;
                case TrackListSort.Artist:
                    SortArtist = GeneralHelper.GetSortChar(pl.sortArtistAscending);
                    break;
                case TrackListSort.Length:
                    SortLength = GeneralHelper.GetSortChar(pl.sortLengthAscending);
                    break;
                case TrackListSort.Rating:
                    SortRating = GeneralHelper.GetSortChar(pl.sortRatingAscending);
                    break;
                case TrackListSort.Title:
                    SortTitle = GeneralHelper.GetSortChar(pl.sortTitleAscending);
                    break;
                case TrackListSort.Year:
                    SortYear = GeneralHelper.GetSortChar(pl.sortYearAscending);
                    break;
                default:
                    SortAlbum = GeneralHelper.GetSortChar(false);
                    break;
            }

            BSMIBSearchTracksPage page = new BSMIBSearchTracksPage();
            page.Session = new Dictionary<string, object>() { { "Tracks", tl2 },
                                                                          { "Pager", pager },
                                                                          { "ActiveTrack", activeTrack },
                                                                          { "SortAlbum", SortAlbum},
                                                                          { "SortArtist", SortArtist},
                                                                          { "SortLength", SortLength},
                                                                          { "SortRating", SortRating},
                                                                          { "SortTitle", SortTitle},
                                                                          { "SortYear", SortYear}};

            page.Initialize();
            return page.TransformText();
        }

        /// <summary>
        /// Looks up countries whose name matches searchArg and renders them with their artist
        /// counts, or returns an empty string if none match. This section is not paged.
        /// </summary>
        public string GetMIBCountrySearchDocument(string searchArg)
        {
            List<NameIDClass> countries = new List<NameIDClass>();
            // The Command runs on the connection opened from _conn. That connection is disposed in
            // the finally block even if the query or a read throws.
            var helper = new Command(_conn);
            var conn = _conn.GetActiveConnection();
            try
            {
                // The quoted pattern replaces {0} in the SQL text.
                var sql = String.Format(SQL_GET_COUNTRIES_LIKE, DatabaseHelper.QuotedString(searchArg,true));
                DbDataReader reader = helper.ExecuteReader(sql, conn);
                while (reader.Read())
                {
                    NameIDClass item = new NameIDClass();
                    // Columns are read by position in the order of the SELECT: name, id, then
                    // artist count.
                    item.Name = DatabaseHelper.GetDbString(reader, 0);
                    item.ID = DatabaseHelper.GetDbInt(reader, 1);
                    item.Count = DatabaseHelper.GetDbInt(reader, 2);

                    countries.Add(item);
                }
            }
            finally
            {
                conn.Dispose();

            }

            if (countries.Count > 0)
            {
                BSMIBSearchCountriesPage page = new BSMIBSearchCountriesPage();
                page.Session = new Dictionary<string, object>() { { "Countries", countries } };
                page.Initialize();
                return page.TransformText();

            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns whether any track detail has the given positive release or recording year. It
        /// loads every distinct year and checks the list in memory.
        /// </summary>
        public bool GetYearExists(int year)
        {
            List<int> years = new List<int>();
            var helper = new Command(_conn);
            var conn = _conn.GetActiveConnection();
            try
            {
                var sql = SQL_YEAR_EXISTS;
                DbDataReader reader = helper.ExecuteReader(sql, conn);
                while (reader.Read())
                {
                    // Years are read as 16-bit integers and widened to int for the list.
                    years.Add(reader.GetInt16(0));
                }
            }
            finally
            {
                conn.Dispose();

            }
            // IndexOf returns -1 when the year is not present. Asking for 0 or a negative year
            // always returns false, because the query only returns years above 0.
            return (years.IndexOf(year) != -1);
        }

        /// <summary>
        /// Runs each search selected in the bit mask, always at page 0, and combines the section
        /// outputs. A year search replaces everything else. albumIDList receives the album ids only
        /// when the combined results page is returned.
        /// </summary>
        public string GetMIBSearchDocument(int userID, string searchArg, int searchType,
            ArtistsPagingList artpl, AlbumsPagingList albpl, PublishersPagingList pubpl, GenresPagingList genpl, TracksPagingList trpl,
            bool useSortOrder, int activeTrack, out string albumIDList)
        {
            string strArt = string.Empty;
            string strAlb = string.Empty;
            string strPub = string.Empty;
            string strGen = string.Empty;
            string strTrk = string.Empty;
            string strCountries = string.Empty;
            string strAlbumIDs = string.Empty;

            // Each section is independent. If its flag is not set, its string stays empty and
            // counts as "no results" for that section.
            if ((searchType & SEARCHTYPE_ARTIST) == SEARCHTYPE_ARTIST)
            {
                strArt = GetMIBArtistSearchDocument(userID, searchArg, artpl, 0, useSortOrder);
            }

            if ((searchType & SEARCHTYPE_ALBUM) == SEARCHTYPE_ALBUM)
            {
                // The album ids go into a local variable and are passed out only if the combined
                // page is rendered.
                strAlb = GetMIBAlbumSearchDocument(userID, searchArg, albpl, 0, useSortOrder, out strAlbumIDs);
            }

            if ((searchType & SEARCHTYPE_PUBLISHER) == SEARCHTYPE_PUBLISHER)
            {
                strPub = GetMIBPublisherSearchDocument(userID, searchArg, pubpl, 0);
            }

            if ((searchType & SEARCHTYPE_GENRE) == SEARCHTYPE_GENRE)
            {
                strGen = GetMIBGenreSearchDocument(userID, searchArg, genpl, 0);
            }
            
            if ((searchType & SEARCHTYPE_TRACK) == SEARCHTYPE_TRACK)
            {
                strTrk = GetMIBTrackSearchDocument(userID, searchArg, trpl, 0,activeTrack);
            }

            // The year branch runs only when the year bit is set and the mask is not exactly 255.
            // For example, mask 16 searches years, mask 255 skips them, and mask 17 (artist plus
            // year) computes the artist section but then returns the year result instead.
            if (((searchType & SEARCHTYPE_YEAR) == SEARCHTYPE_YEAR) && (searchType != SEARCHTYPE_ALL))
            {
                // Strips % characters so a wildcarded argument like "%1984%" still parses as 1984.
                string yearString = searchArg.Replace("%", "");

                int year = 0;
                // If TryParse fails, year stays 0, which the next check treats as no match.
                int.TryParse(yearString, out year);

                // The year view is shown only for a parsed, non-zero year that exists in the data.
                // Otherwise the no-results page is returned directly.
                if (year == 0 || (GetYearExists(year) == false))
                {
                    BSMIBSearchNoResults pg = new BSMIBSearchNoResults();
                    albumIDList = string.Empty;
                    return pg.TransformText();
                }
                else
                {
                    // Builds the year view through YearDataReader on the same connection.
                    // albumIDList is empty on this path.
                    YearDataReader ydr = new YearDataReader(_conn);
                    albumIDList = string.Empty;
                    return ydr.GetMIBYearDocument(year,userID, activeTrack,String.Empty);
                }

            }

            // The country section is checked after the year branch, so it is never reached when a
            // year search returns early.
            if ((searchType & SEARCHTYPE_COUNTRY) == SEARCHTYPE_COUNTRY)
            {
                strCountries = GetMIBCountrySearchDocument(searchArg);
            }

            // The search has no results only when every section string is empty. One non-empty
            // section is enough to render the combined page.
            bool noResults = ((strArt == String.Empty) && (strAlb == string.Empty) && (strPub == string.Empty) && (strGen == string.Empty) && (strTrk == string.Empty) && (strCountries == string.Empty));

            if (!noResults)
            {
                BSMIBSearchPage page = new BSMIBSearchPage();
                // Each section's already rendered output is placed in the outer template under its
                // own key, and skipped sections hold empty strings.
                page.Session = new Dictionary<string, object>() { { "ArtistResults", strArt },
                                                            { "AlbumResults", strAlb },
                                                            { "PublisherResults", strPub },
                                                            { "GenresResults", strGen },
                                                            { "TrackResults", strTrk },
                                                            { "CountryResults", strCountries } };
                page.Initialize();
                albumIDList = strAlbumIDs;
                return page.TransformText();
            }
            else
            {
                // With no results at all, albumIDList is cleared so the caller gets no album ids.
                BSMIBSearchNoResults pg = new BSMIBSearchNoResults();
                pg.Session = new Dictionary<string, object>() { { "Temp", string.Empty } };
                albumIDList = string.Empty;
                pg.Initialize();
                return pg.TransformText();
            }

            
        }

        /// <summary>
        /// Renders the no-results template on its own, with a single Session entry whose value is
        /// an empty string, for callers that need that page without running a search.
        /// </summary>
        public string GetMIBNoSearchResults()
        {
            BSMIBSearchNoResults pg = new BSMIBSearchNoResults();
            pg.Session = new Dictionary<string, object>() { { "Temp", string.Empty } };
            pg.Initialize();
            return pg.TransformText();

        }

    }
}
