/*
 * Renders one page of a user's favourite albums, artists or tracks into a string document through
 * generated page templates. Each reader method first asks the supplied paging list to populate
 * itself for the user, filter and sort flag. It then copies only the items of the requested page,
 * adding a picture path or artist list to each copy. Next it works out the page count and which
 * column carries a sort marker. Finally it passes everything to a template as a Session
 * dictionary, initializes the template and returns its text.
 */
namespace RenbeZo.Helium.DB.Data {
	using System;
	using System.Collections.Generic;
	using System.Data.Common;
	using System.Linq;
	using System.Web;
	
	using RenbeZo.Helium.DB;
	using RenbeZo.Helium.DB.Helpers;
	using RenbeZo.Helium.DB.PageTemplates;
	
	/// <summary>
	/// Produces the favourite-albums page, choosing between a plain grid template and a details
	/// template with sortable columns.
	/// </summary>
	public class FavouriteAlbumsDataReader {
		
		/// <summary>
		/// Database connection used for picture lookups; it is assigned once in the constructor.
		/// </summary>
		private Connection _conn;
		
		/// <summary>
		/// Stores a clone of the given connection rather than the caller's instance, cast back to
		/// Connection.
		/// </summary>
		public FavouriteAlbumsDataReader(Connection conn) {
			_conn = (conn.Clone() as Connection);
		}

        /// <summary>
        /// Returns the rendered document for page pageID, zero-based, of the user's favourite
        /// albums; pl is filled here, so any earlier contents come from its Populate call.
        /// </summary>
        public string GetMIBFavouriteAlbumsDocument(int pageID, int userID, FavAlbumsPagingList pl, string filterChar, List<string> letters, bool useSortOrder)
        {
            // Populate must run before any paging arithmetic, because every count and index below
            // reads pl.AlbumList.
            pl.Populate(userID, filterChar, useSortOrder);
            List<FavouriteAlbumListPagingHelper> HelperList = new List<FavouriteAlbumListPagingHelper>();
            // Page size comes from a shared setting, unlike the tracks reader, which uses a fixed
            // size.
            int items = GeneralHelper.GetNumberOfPaginatedItems();
            // Slice bounds for the page. With 20 items per page and pageID 2, start is 40 and end
            // is 60, before clamping.
            int start = (pageID * items);
            int end = (start + items);
            // Clamp end to the list length. If start is already past the end, the loop below runs
            // zero times and an empty page is rendered.
            if ((end > pl.AlbumList.Count))
            {
                end = pl.AlbumList.Count;
            }
            for (int i = start; (i < end); i++)
            {
                FavouriteAlbumListPagingHelper item = pl.AlbumList[i];
                // The template gets copies, so setting PictureFilename does not alter the items
                // held in pl.
                FavouriteAlbumListPagingHelper container = new FavouriteAlbumListPagingHelper(item);
                // One picture lookup per album on this page only, not for the whole list.
                container.PictureFilename = HelperFunctions.GetAlbumPictureEx(item.AlbumID, _conn);
                // Albums without a stored picture get the template's placeholder image.
                if (string.IsNullOrEmpty(container.PictureFilename))
                {
                    container.PictureFilename = (GeneralHelper.TemplatePath + "\\images/no-album.png");
                }
                HelperList.Add(container);
            }
            // Integer division gives the number of full pages. For example, 45 albums at 20 per
            // page gives 2.
            int pageCount = (pl.AlbumList.Count / items);
            // pageID is clamped against the full-page count before the partial page is added, and
            // only after the slice above has been taken with the unclamped value.
            if ((pageID > pageCount))
            {
                pageID = pageCount;
            }
            // A trailing partial page adds one page, so 45 albums at 20 per page gives 3. A list
            // shorter than one page, such as 15 albums, keeps pageCount at 0, and an exact
            // multiple, such as 40, stays at 2.
            if (((pageCount 
                        > 0) 
                        && ((pl.AlbumList.Count - (pageCount * items)) 
                            > 0)))
            {
                pageCount = (pageCount + 1);
            }
            // The template always receives a non-null Filter value.
            if ((filterChar == null))
            {
                filterChar = string.Empty;
            }
            // Any non-empty filter counts as active.
            bool filterActive = !(string.IsNullOrEmpty(filterChar));
            string SortName = string.Empty;
            string SortArtist = string.Empty;
            string SortReleaseType = string.Empty;
            string SortItems = string.Empty;
            string SortYear = string.Empty;
            string SortRating = string.Empty;
            // Only the column matching the current sort gets a marker from GetSortChar, using that
            // column's ascending flag; all the others stay empty, so at most one column shows a
            // sort indicator.
            switch (pl.FavAlbListSort) {
                case FavAlbListSort.Name:
                    SortName = GeneralHelper.GetSortChar(pl.sortNameAscending);
                    break;
                case FavAlbListSort.Artist:
                    SortArtist = GeneralHelper.GetSortChar(pl.sortArtistAscending);
                    break;
                case FavAlbListSort.RelType:
                    SortReleaseType = GeneralHelper.GetSortChar(pl.sortRelTypeAscending);
                    break;
                case FavAlbListSort.Year:
                    SortYear = GeneralHelper.GetSortChar(pl.sortYearAscending);
                    break;
                case FavAlbListSort.Tracks:
                    SortItems = GeneralHelper.GetSortChar(pl.sortItemsAscending);
                    break;
                case FavAlbListSort.Rating:
                    SortRating = GeneralHelper.GetSortChar(pl.sortRatingAscending);
                    break;
                // Any other sort value marks the Name column, using the descending form (false).
                default:
                    SortName = GeneralHelper.GetSortChar(false);
                    break;
            }
            // The plain grid layout is used when details view is off; its Session omits the sort
            // markers.
            if (!GeneralHelper.GetShowItemsAsDetails())
            {
                BSMIBFavAlbumPage template = new BSMIBFavAlbumPage();
                // Session must be assigned before Initialize, which reads the template's
                // parameters from it. AjaxVerb names the request the rendered page uses for
                // further paging.
                template.Session =
                new System.Collections.Generic.Dictionary<string, object>() { 
                { "AlbumList", 
                HelperList }, 
                { "CurrentPage", 
                pageID }, 
                { "PageCount", 
                pageCount }, 
                { "ListCount", 
                pl.AlbumList.Count }, 
                { "PageSize", 
                items }, 
                { "AjaxVerb", 
                "ShowFavAlbumsEx" },
                { "Letters", 
                letters }, 
                { "Filter", 
                filterChar }, 
                { "FilterActive", 
                filterActive } };
                template.Initialize();
                return template.TransformText();
            }
            else
            {
                // The details layout gets the same keys plus one sort-marker string per column.
                BSMIBFavAlbumDetailsPage template = new BSMIBFavAlbumDetailsPage();
                template.Session =
                new System.Collections.Generic.Dictionary<string, object>() { 
                { "AlbumList", 
                HelperList }, 
                { "CurrentPage", 
                pageID }, 
                { "PageCount", 
                pageCount }, 
                { "ListCount", 
                pl.AlbumList.Count }, 
                { "PageSize", 
                items }, 
                { "AjaxVerb", 
                "ShowFavAlbumsEx" },
                { "Letters", 
                letters }, 
                { "Filter", 
                filterChar }, 
                { "FilterActive", 
                filterActive }, 
                { "SortName", 
                SortName }, 
                { "SortArtist", 
                SortArtist }, 
                { "SortReleaseType", 
                SortReleaseType }, 
                { "SortItems", 
                SortItems }, 
                { "SortYear", 
                SortYear }, 
                { "SortRating", 
                SortRating } };
                template.Initialize();
                return template.TransformText();
            }
        }
	}
    
	/// <summary>
	/// Produces the favourite-artists page in the same way as the albums reader, using artist
	/// pictures and artist sort columns.
	/// </summary>
	public class FavouriteArtistsDataReader {
		
		private Connection _conn;
		
		/// <summary>
		/// Keeps the caller's connection directly; unlike the albums reader, it makes no clone.
		/// </summary>
		public FavouriteArtistsDataReader(Connection conn) {
			_conn = conn;
		}

        /// <summary>
        /// Returns the rendered document for page pageID of the user's favourite artists; paging,
        /// clamping and page-count rounding follow the same arithmetic as the albums method.
        /// </summary>
        public string GetMIBFavouriteArtistsDocument(int pageID, int userID, FavArtistsPagingList pl, string filterChar, List<string> letters, bool useSortOrder)
        {
            pl.Populate(userID, filterChar, useSortOrder);
            int items = GeneralHelper.GetNumberOfPaginatedItems();
            List<FavouriteArtistListPagingHelper> HelperList = new List<FavouriteArtistListPagingHelper>();
            int start = (pageID * items);
            int end = (start + items);
            if ((end > pl.ArtistList.Count))
            {
                end = pl.ArtistList.Count;
            }
            for (int i = start; (i < end); i++)
            {
                FavouriteArtistListPagingHelper item = pl.ArtistList[i];
                FavouriteArtistListPagingHelper container = new FavouriteArtistListPagingHelper(item);
                // Picture lookup by artist ID for each artist on the page, with a placeholder
                // image when none is found.
                container.PictureFilename = HelperFunctions.GetArtistPictureEx(item.ArtistID, _conn);
                if (string.IsNullOrEmpty(container.PictureFilename))
                {
                    container.PictureFilename = (GeneralHelper.TemplatePath + "\\images/no-artist.png");
                }
                HelperList.Add(container);
            }
            // Whole pages first; the partial-page increment below gives 3 pages for 41 artists at
            // 20 per page.
            int pageCount = (pl.ArtistList.Count / items);
            if ((pageID > pageCount))
            {
                pageID = pageCount;
            }
            if (((pageCount 
                        > 0) 
                        && ((pl.ArtistList.Count - (pageCount * items)) 
                            > 0)))
            {
                pageCount = (pageCount + 1);
            }
            if ((filterChar == null))
            {
                filterChar = string.Empty;
            }
            bool filterActive = !(string.IsNullOrEmpty(filterChar));
            string SortName = string.Empty;
            string SortCount = string.Empty;
            string SortFormed = string.Empty;
            string SortDisbanded = string.Empty;
            switch (pl.FavArtListSort) {
                case FavArtListSort.Name:
                    SortName = GeneralHelper.GetSortChar(pl.sortNameAscending);
                    break;
                case FavArtListSort.Count:
                    SortCount = GeneralHelper.GetSortChar(pl.sortCountAscending);
                    break;
                case FavArtListSort.Formed:
                    SortFormed = GeneralHelper.GetSortChar(pl.sortFormedAscending);
                    break;
                case FavArtListSort.Disbanded:
                    SortDisbanded = GeneralHelper.GetSortChar(pl.sortDisbandedAscending);
                    break;
                default:
                    SortName = GeneralHelper.GetSortChar(false);
                    break;
            }
            // Here the details test is positive-first, the reverse of the albums method: details
            // on selects the sortable details template.
            if (GeneralHelper.GetShowItemsAsDetails())
            {
                // The details template receives sort markers for name, count, formed and
                // disbanded.
                BSMIBFavArtistDetailsPage template = new BSMIBFavArtistDetailsPage();
                template.Session =
                new System.Collections.Generic.Dictionary<string, object>() { 
                { "ArtistList", 
                HelperList }, 
                { "CurrentPage", 
                pageID }, 
                { "PageCount", 
                pageCount }, 
                { "ListCount", 
                pl.ArtistList.Count }, 
                { "PageSize", 
                items }, 
                { "AjaxVerb", 
                "ShowFavArtistsEx" },
                { "Letters", 
                letters }, 
                { "Filter", 
                filterChar }, 
                { "FilterActive", 
                filterActive }, 
                { "SortName", 
                SortName }, 
                { "SortCount", 
                SortCount }, 
                { "SortFormed", 
                SortFormed }, 
                { "SortDisbanded", 
                SortDisbanded } };
                template.Initialize();
                return template.TransformText();
            }
            else
            {
                // The plain artist template receives no sort markers.
                BSMIBFavArtistPage template = new BSMIBFavArtistPage();
                template.Session =
                new System.Collections.Generic.Dictionary<string, object>() { 
                { "ArtistList", 
                HelperList }, 
                { "CurrentPage", 
                pageID }, 
                { "PageCount", 
                pageCount }, 
                { "ListCount", 
                pl.ArtistList.Count }, 
                { "PageSize", 
                items }, 
                { "AjaxVerb", 
                "ShowFavArtistsEx" },
                { "Letters", 
                letters }, 
                { "Filter", 
                filterChar }, 
                { "FilterActive", 
                filterActive } };
                template.Initialize();
                return template.TransformText();
            }
        }
	}
	
	/// <summary>
	/// Produces the favourite-tracks page with a single template, a fixed page size and per-track
	/// artist lists.
	/// </summary>
	public class FavouriteTracksDataReader {
		
		
		/// <summary>
		/// Fixed number of tracks per page, independent of the paginated-items setting the other
		/// readers use; it is also sent to the template as PageSize.
		/// </summary>
		private const int PAGE_SIZE = 50;
		
		private Connection _conn;
		
		public FavouriteTracksDataReader(Connection conn) {
			_conn = conn;
		}

        /// <summary>
        /// activeTrack is passed through unchanged to the template as ActiveTrack.
        /// </summary>
        public string GetMIBFavouriteTracksDocument(int pageID, int userID, TracksPagingList pl, int activeTrack, string filterChar, List<string> letters, bool useSortOrder)
        {
            // Filling pl first is required, since the slice and counts below read pl.TracksList.
            pl.Populate(userID, filterChar, useSortOrder);
            List<TrackPagingItem> HelperList = new List<TrackPagingItem>();
            // With 50 per page, pageID 1 covers indices 50 to 99, clamped to the list length.
            int start = (pageID * PAGE_SIZE);
            int end = (start + PAGE_SIZE);
            if ((end > pl.TracksList.Count))
            {
                end = pl.TracksList.Count;
            }
            for (int i = start; (i < end); i++)
            {
                TrackPagingItem item = pl.TracksList[i];
                TrackPagingItem container = new TrackPagingItem(item);
                // Each copied track gets its artist list loaded by DetailID, one lookup per track
                // on the page.
                container.Artists = GeneralHelper.getMultipleArtists(_conn, container.DetailID);
                HelperList.Add(container);
            }
            // Unlike the other readers, pageID is not clamped here. 120 tracks gives 2 full pages,
            // and then 3 with the remainder.
            int pageCount = (pl.TracksList.Count / PAGE_SIZE);
            // Adds the partial last page only when at least one full page exists. A list of 30
            // tracks therefore keeps pageCount at 0.
            if (((pageCount > 0) 
                        && ((pl.TracksList.Count - (pageCount * PAGE_SIZE)) > 0)))
            {
                pageCount = (pageCount + 1);
            }
            if ((filterChar == null))
            {
                filterChar = string.Empty;
            }
            bool filterActive = !(string.IsNullOrEmpty(filterChar));
            string SortArtist = string.Empty;
            string SortTitle = string.Empty;
            string SortYear = string.Empty;
            string SortRating = string.Empty;
            string SortLength = string.Empty;
            // As in the other readers, only the active sort column receives a marker.
            switch (pl.TrackListSort) {
                case TrackListSort.Artist:
                    SortArtist = GeneralHelper.GetSortChar(pl.sortArtistAscending);
                    break;
                case TrackListSort.Title:
                    SortTitle = GeneralHelper.GetSortChar(pl.sortTitleAscending);
                    break;
                case TrackListSort.Year:
                    SortYear = GeneralHelper.GetSortChar(pl.sortYearAscending);
                    break;
                case TrackListSort.Rating:
                    SortRating = GeneralHelper.GetSortChar(pl.sortRatingAscending);
                    break;
                case TrackListSort.Length:
                    SortLength = GeneralHelper.GetSortChar(pl.sortLengthAscending);
                    break;
                // Unknown sort values mark the Artist column descending.
                default:
                    SortArtist = GeneralHelper.GetSortChar(false);
                    break;
            }
            // Tracks always use this one template, whatever the details-view setting.
            BSMIBFavTrackPage template = new BSMIBFavTrackPage();
            template.Session =
            new System.Collections.Generic.Dictionary<string, object>() { 
            { "TrackList", 
            HelperList }, 
            { "CurrentPage", 
            pageID }, 
            { "PageCount", 
            pageCount }, 
            { "ListCount", 
            pl.TracksList.Count }, 
            { "PageSize", 
            PAGE_SIZE }, 
            { "AjaxVerb", 
            "ShowFavTracksEx" },
            { "ActiveTrack",
            activeTrack },
            { "Letters", 
            letters }, 
            { "Filter", 
            filterChar }, 
            { "FilterActive", 
            filterActive }, 
            { "SortArtist", 
            SortArtist }, 
            { "SortTitle", 
            SortTitle }, 
            { "SortYear", 
            SortYear }, 
            { "SortRating", 
            SortRating }, 
            { "SortLength", 
            SortLength } };
            // Initialize must follow the Session assignment so the template picks up these values
            // before TransformText produces the output.
            template.Initialize();
            return template.TransformText();
        }
	}
}
