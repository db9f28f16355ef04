/*
 * Holds the SQL text for the library start view: a check for an empty library, artist lists joined
 * with one user's ratings, a user's most recent plays, the newest albums, the least-played albums
 * and artist pictures looked up by name. Most entries are templates with numbered placeholders
 * that callers fill with string.Format, and the values are put into the query as raw text. A list
 * placeholder such as {0} in SQL_GET_ARTISTS must therefore already be comma-separated SQL, and
 * name lists for SQL_ARTIST_PICTURES must already be quoted. The class holds no state, and no
 * query depends on another having run first.
 */
namespace RenbeZo.Helium.DB.Data.SQL
{
    /// <summary>
    /// Stateless container of const values. These are copied into calling assemblies at compile
    /// time, so an edited query reaches those assemblies only after they are rebuilt. With
    /// string.Format, every use of a placeholder gets the same argument, as with the two {1} uses
    /// in SQL_RECENT_TRACKS. A literal brace added to any template would have to be doubled.
    /// SQL_GET_ARTISTS uses an inner join, so an artist with no rating row for the given user is
    /// left out. SQL_NOT_PLAYED sorts by the summed play counter in ascending order, so the
    /// least-played albums come first.
    /// </summary>
    public static class StartSql
    {
        /// <summary>
        /// A count of zero means the library holds no tracks.
        /// </summary>
        public const string SQL_EMPTY_DB = "SELECT Count(Detail_ID) as Antal FROM tblDetail";
        /// <summary>
        /// Returns only IDs and applies no user filter, and artists whose TotalItems is zero are
        /// skipped. These IDs can be joined with commas to fill the {0} list of SQL_GET_ARTISTS:
        /// IDs 3 and 7 become "3,7", giving "artist_id in (3,7)".
        /// </summary>
        public const string SQL_GET_ALL_ARTISTS = "SELECT Artist_ID FROM tblArtists WHERE (tblArtists.TotalItems > 0)";

        // Use with string.format() :  {0} = idlist, {1} = userid
        // Columns 0 = Artist_ID, 1 = ArtistName, 2 = ArtistPicture, 3 - TotalItems 
        public const string SQL_GET_ARTISTS = "SELECT tblArtists.Artist_ID, tblArtists.ArtistName, tblArtists.ArtistPicture, tblArtists.TotalItems, tblArtistRating.Rating, tblArtistRating.isfavourite, tblArtists.ArtistPicturePath, tblArtists.Formed, tblArtists.Disbanded, tblArtists.HasPicture, tblArtists.HasBiography FROM tblArtistRating INNER JOIN tblArtists ON tblArtistRating.Artist_ID = tblArtists.Artist_ID WHERE (tblArtistRating.User_ID = {1}) and (tblArtists.artist_id in ({0}));";
       
        /// <summary>
        /// Only rows of ID type 2 for artists that still have items are returned; the artist-detail
        /// join can repeat a pair once per track.
        /// </summary>
        public const string SQL_GET_MAIN_IDS = "SELECT tblID.ReferenceID, tblID.ID FROM tblArtists INNER JOIN  tblID ON tblArtists.Artist_ID = tblID.ReferenceID INNER JOIN tblArtist_x_Detail ON tblArtist_x_Detail.Artist_ID = tblArtists.Artist_Id WHERE (tblID.IDType = 2) AND (tblArtists.TotalItems > 0)";

        // 0 = album id
        public const string SQL_GET_ADDED_DATE_FOR_ALBUM = "SELECT Max(tblDetail.AddedDate) AS MaxOfAddedDate FROM tblDetail WHERE (tblDetail.Album_ID={0}) GROUP BY tblDetail.Album_ID;";

        // 0 = params, 1 = where, 2 = userid, 3 = order column, 4 = order
        public const string SQL_TRACKS = "SELECT DISTINCT {0} tblDetail.artist, count(tblHistory.detail_id) as antal FROM tblDetail INNER JOIN tblHistory ON   tblDetail.detail_id = tblHistory.detail_id WHERE {1} AND (tblDetail.artist <> '') AND (tblHistory.User_ID = {2}) GROUP BY tblDetail.artist ORDER BY {3} DESC, tblDetail.artist {4} ";

        //0 = params, 1 = userid, 2 = suffix
        public const string SQL_RECENT_TRACKS = "SELECT {0} tblDetail.Detail_ID, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, Count(tblHistory.History_ID) AS AntalförHistory_ID, tblHistory.History_ID, tblRating.rating, tblHistory.PlayedDate, tblRating.IsFavourite FROM (tblDetail INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE tblRating.User_ID = {1} AND tblHistory.User_ID = {1} GROUP BY tblDetail.Detail_ID, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblHistory.History_ID, tblRating.rating, tblHistory.PlayedDate, tblRating.IsFavourite ORDER BY tblHistory.PlayedDate DESC {2}";

        //0 = Params, 1 = suffix, 2 = userid
        public const string SQL_LATEST_5_ALBUMS_LIST = "SELECT {0} tblAlbums.Album_ID, tblAlbums.AlbumName, tblAlbums.AlbumArtist, tblAlbums.AlbumPicture, tblAlbumRating.isfavourite, tblAlbumRating.Rating, tblAlbums.ReleaseYear, tblAlbums.AlbumPicturePath, tblAlbums.AlbumSubtitle, tblAlbums.ReleaseType, tblAlbums.TotalItems FROM tblAlbums INNER JOIN tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID WHERE (tblAlbumRating.User_ID = {2}) AND (tblAlbums.downloaded = 0) ORDER BY tblAlbums.Album_ID DESC {1}";

        //0 = Params, 1 = sorting, 2 = userid
        public const string SQL_NOT_PLAYED = "SELECT {0} tblAlbums.Album_ID, tblAlbums.AlbumName, tblAlbums.AlbumArtist, Sum(tblDetail.PlayCounter) AS SummaforPlayCounter, tblAlbumRating.isfavourite, tblAlbumRating.rating, tblAlbums.ReleaseYear, tblAlbums.AlbumSubtitle FROM tblDetail INNER JOIN tblAlbums ON tblDetail.Album_ID = tblAlbums.Album_ID INNER JOIN tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID WHERE (((tblAlbums.TotalItems)>3) AND (tblDetail.PlayCounter < 80000)) AND (tblAlbumRating.User_ID = {2})  GROUP BY tblAlbums.Album_ID, tblAlbums.AlbumName, tblAlbums.AlbumArtist, tblAlbums.TotalItems, tblAlbumRating.isfavourite, tblAlbumRating.rating, tblAlbums.ReleaseYear, tblAlbums.AlbumSubtitle ORDER BY SummaforPlayCounter ASC {1}";
        /// <summary>
        /// Upper bound for how many never-played albums are shown.
        /// </summary>
        public const int NEVER_PLAYED_MAX = 12;
        //0 = name list
        public const string SQL_ARTIST_PICTURES = "SELECT Artist_ID, ArtistName, ArtistPicture, ArtistPicturePath  FROM tblArtists WHERE ArtistName in ({0})";
    }
}
