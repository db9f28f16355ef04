using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Holds a track list for the favourite tracks page and the track search, in the order
    /// TrackListSort and its sort flag ask for; every Populate reloads it.
    /// </summary>
    public class TracksPagingList
    {
        // Columns 0-14 as TrackPagingItem reads them, then the index key; {0} key column,
        // {1} filter, {2} order. @p0 user, @p1 search pattern.
        const string SQL_GET_TRACKS = "SELECT tblDetail.Detail_ID, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblDetail.album_id, 0 AS CountOfDetail_ID, tblRating.Rating, tblDetail.artist, tblDetail.album, tblDetail.relyear, tblDetail.songlength, tblDetail.path, tblDetail.filename, 0, tblRating.IsFavourite, {0} FROM tblDetail INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE (tblRating.User_ID = @p0) AND {1} ORDER BY {2}";

        private Connection _conn;
        public List<TrackPagingItem> TracksList = new List<TrackPagingItem>();

        public TrackListSort TrackListSort { get; set; }
        public bool sortTitleAscending;
        public bool sortArtistAscending;
        public bool sortAlbumAscending;
        public bool sortLengthAscending;
        public bool sortRatingAscending;
        public bool sortYearAscending;

        public TracksPagingList(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Lists the user's favourite tracks; filterChar is an index letter, matched on the title
        /// sort order with useSortOrder.
        /// </summary>
        public void Populate(int userID, string filterChar, bool useSortOrder)
        {
            string keyColumn = useSortOrder ? "tblDetail.titlesortorder" : "tblDetail.title";
            Load(keyColumn, "(tblRating.isfavourite = 1)", "tblDetail.artist", new object[] { userID }, filterChar);
        }

        /// <summary>
        /// Lists the user's tracks whose title is LIKE searchArg, which comes with its wildcards.
        /// </summary>
        public void PopulateSearch(int userID, string searchArg)
        {
            Load("tblDetail.title", "(tblDetail.title LIKE @p1)", "tblDetail.album", new object[] { userID, searchArg }, string.Empty);
        }

        private void Load(string keyColumn, string filter, string defaultOrder, object[] values, string filterChar)
        {
            string sql = string.Format(SQL_GET_TRACKS, keyColumn, filter, GetOrder(defaultOrder));
            TracksList.Clear();
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = PagingListHelper.ExecuteReader(_conn, conn, sql, values);
                while (reader.Read())
                {
                    if (PagingListHelper.LetterMatches(reader.GetDbString(15), filterChar))
                        TracksList.Add(new TrackPagingItem(reader));
                }
            }
        }

        private string GetOrder(string defaultOrder)
        {
            string column;
            bool ascending;
            switch (TrackListSort)
            {
                case TrackListSort.Title:
                    column = "tblDetail.title"; ascending = sortTitleAscending;
                    break;
                case TrackListSort.Artist:
                    column = "tblDetail.artist"; ascending = sortArtistAscending;
                    break;
                case TrackListSort.Album:
                    column = "tblDetail.album"; ascending = sortAlbumAscending;
                    break;
                case TrackListSort.Length:
                    column = "tblDetail.songlength"; ascending = sortLengthAscending;
                    break;
                case TrackListSort.Rating:
                    column = "tblRating.Rating"; ascending = sortRatingAscending;
                    break;
                case TrackListSort.Year:
                    column = "tblDetail.relyear"; ascending = sortYearAscending;
                    break;
                default:
                    column = defaultOrder; ascending = true;
                    break;
            }
            return PagingListHelper.OrderBy(column, ascending) + ", tblDetail.title";
        }
    }
}
