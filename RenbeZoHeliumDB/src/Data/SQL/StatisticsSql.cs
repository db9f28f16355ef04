/*
 * Holds the SQL text for the statistics and overview queries over the tblDetail, tblHistory,
 * tblGenres, artist, album, publisher and country tables. Each query is a constant string with
 * composite-format slots such as {0}, so callers must fill it with string.Format-style formatting
 * before running it, and whatever they insert becomes literal SQL. Most ranking queries come in
 * pairs: the plain form orders by the count descending, and the _EX form (or, for genres,
 * SQL_MOST_PLAYED_GENRES) orders the same rows by name or year. The _MSSQL variants differ from
 * their plain twins only by casting Detail_ID to bigint inside count.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Linq;
using System.Web;
using MySql.Data.MySqlClient;

namespace RenbeZo.Helium.DB.Data.SQL
{
    public class StatisticsSql
    {
        #region Custom Queries

        #region SELECT

        /// <summary>
        /// Counts the user's history rows per genre, with the user id in {1}. A track in two genres
        /// adds each play to both. {0} sits between SELECT and the column list, and the last slot
        /// follows ORDER BY.
        /// </summary>
        public const string SQL_FAV_GENRES = "SELECT {0} count(tblHistory.History_ID) AS CountOfHistory_ID, tblGenres.GenreName" +
" FROM tblGenre_x_Detail INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID " +
"INNER JOIN tblDetail ON tblGenre_x_Detail.Detail_ID = tblDetail.Detail_ID " +
 "INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID " +
"WHERE (tblHistory.User_ID = {1}) GROUP BY tblGenres.GenreName ORDER BY CountOfHistory_ID DESC {2}";

        /// <summary>
        /// Same joins, filter and grouping as SQL_FAV_GENRES; only the sort changes, to genre name
        /// instead of play count.
        /// </summary>
        public const string SQL_MOST_PLAYED_GENRES = "SELECT {0} count(tblHistory.History_ID) AS CountOfHistory_ID, tblGenres.GenreName" +
" FROM tblGenre_x_Detail INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID " +
"INNER JOIN tblDetail ON tblGenre_x_Detail.Detail_ID = tblDetail.Detail_ID " +
 "INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID " +
"WHERE (tblHistory.User_ID = {1}) GROUP BY tblGenres.GenreName ORDER BY tblGenres.GenreName {2}";

        /// <summary>
        /// Not tied to a user, so it has only two slots. It counts tblArtist_x_Detail rows per
        /// artist text and leaves out blank and 'Various Artists' entries.
        /// </summary>
        public const string SQL_TOP_ARTISTS = "SELECT {0} Count(tblArtist_x_Detail.Artist_ID) AS AntalförArtist_ID, tblArtist_x_Detail.artist" +
" FROM tblArtist_x_Detail WHERE (tblArtist_x_Detail.artist <> '') AND (tblArtist_x_Detail.artist <>'Various Artists') GROUP BY " +
"tblArtist_x_Detail.artist ORDER BY AntalförArtist_ID DESC {1} ";

        /// <summary>
        /// Groups by the artist text stored on tblDetail, not by an artist id, so spelling variants
        /// are counted apart.
        /// </summary>
        public const string SQL_MOST_PLAYED_ARTISTS = "SELECT {0} Count(tblHistory.Detail_ID) AS CountOfDetail_ID, tblDetail.artist" +
" FROM tblDetail INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID WHERE (((tblHistory.User_ID)={1}))" +
" GROUP BY tblDetail.artist ORDER BY CountOfDetail_ID DESC {2} ";

        /// <summary>
        /// Counts genre links per genre over the whole library, skipping genres with an empty name.
        /// </summary>
        public const string SQL_TOP_GENRES = "SELECT {0} Count(tblGenres.Genre_ID) as CountOfGenre, tblGenres.GenreName FROM tblDetail INNER JOIN tblGenre_x_Detail ON" +
" tblDetail.Detail_ID = tblGenre_x_Detail.Detail_ID INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID WHERE tblGenres.GenreName <> '' GROUP BY " +
"tblGenres.GenreName ORDER BY CountOfGenre DESC {1}";

        public const string SQL_TOP_GENRES_EX = "SELECT {0} Count(tblGenres.Genre_ID) as CountOfGenre, tblGenres.GenreName FROM tblDetail INNER JOIN tblGenre_x_Detail ON" +
" tblDetail.Detail_ID = tblGenre_x_Detail.Detail_ID INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID WHERE tblGenres.GenreName <> '' GROUP BY " +
"tblGenres.GenreName ORDER BY tblGenres.GenreName {1}";

        /// <summary>
        /// The relyear &gt; 0 filter drops rows whose year is zero or negative; a NULL year also
        /// fails the comparison.
        /// </summary>
        public const string SQL_TOP_YEARS = "SELECT {0} Count(tblDetail.relyear) AS CountOfrelyear, tblDetail.relyear" +
" FROM tblDetail WHERE (((tblDetail.relyear)>0)) GROUP BY tblDetail.relyear ORDER BY CountOfrelyear DESC {1} ";

        public const string SQL_TOP_YEAR_EX = "SELECT {0} Count(tblDetail.relyear) AS CountOfrelyear, tblDetail.relyear" +
" FROM tblDetail WHERE (((tblDetail.relyear)>0)) GROUP BY tblDetail.relyear ORDER BY tblDetail.relyear {1} ";

        /// <summary>
        /// The inner query groups by publisher and Album_ID, so each album counts once. A publisher
        /// with 12 tracks on 2 albums gets antal = 2, not 12.
        /// </summary>
        public const string SQL_TOP_PUBLISHERS = "SELECT {0} Count(tbl1.Album_ID) as antal, tbl1.publisher FROM ( " +
"SELECT tblDetail.publisher, tblDetail.Album_ID FROM tblDetail WHERE (tblDetail.publisher<>'') AND (publisher is Not NULL) AND (publisher <> 'N/A') " +
"GROUP BY tblDetail.publisher, tblDetail.Album_ID ) AS tbl1 GROUP BY tbl1.publisher ORDER BY antal DESC {1} ";

        public const string SQL_TOP_PUBLISHERS_EX = "SELECT {0} Count(tbl1.Album_ID) as antal, tbl1.publisher FROM ( " +
"SELECT tblDetail.publisher, tblDetail.Album_ID FROM tblDetail WHERE (tblDetail.publisher<>'') AND (publisher is Not NULL) AND (publisher <> 'N/A') " +
"GROUP BY tblDetail.publisher, tblDetail.Album_ID ) AS tbl1 GROUP BY tbl1.publisher ORDER BY tbl1.publisher {1} ";

        /// <summary>
        /// Counts artist-to-track links per country, so one artist with 10 linked tracks adds 10 to
        /// its country.
        /// </summary>
        public const string SQL_TOP_COUNTRIES = "SELECT {0} Count(tblArtists.Artist_ID) AS CountForArtist_ID, tblCountries.CountryName" +
" FROM (tblCountries INNER JOIN tblArtists ON tblCountries.Country_ID = tblArtists.Country_ID) INNER JOIN tblArtist_x_Detail ON" +
" tblArtists.Artist_ID = tblArtist_x_Detail.Artist_ID" +
" WHERE (((tblCountries.CountryName)<>'')) GROUP BY tblCountries.CountryName ORDER BY CountForArtist_ID DESC {1} ";

        public const string SQL_TOP_COUNTRIES_EX = "SELECT {0} Count(tblArtists.Artist_ID) AS CountForArtist_ID, tblCountries.CountryName" +
" FROM (tblCountries INNER JOIN tblArtists ON tblCountries.Country_ID = tblArtists.Country_ID) INNER JOIN tblArtist_x_Detail ON" +
" tblArtists.Artist_ID = tblArtist_x_Detail.Artist_ID" +
" WHERE (((tblCountries.CountryName)<>'')) GROUP BY tblCountries.CountryName ORDER BY tblCountries.CountryName {1} ";

        /// <summary>
        /// {1} fills both User_ID tests, so the rating and the history must belong to the same
        /// user. The count is the number of joined rows: a track with 5 plays, one rating row and
        /// one artist link gives 5. The HAVING keeps only rows whose parent_detail_id is NULL.
        /// Because Artist_ID is grouped, a track linked to two artists comes back twice.
        /// </summary>
        public const string SQL_MOST_PLAYED_LIST = "SELECT {0} Count(tblHistory.Detail_ID) AS CountOfDetail_ID, tblDetail.Detail_ID, tblDetail.artist" +
", tblDetail.title, tblRating.Rating, tblDetail.path, tblDetail.filename, tblArtist_x_Detail.Artist_ID, tblDetail.remix, tblRating.User_ID" +
", tblHistory.User_ID, tblRating.IsFavourite FROM ((tblDetail INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID) INNER" +
" JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID) INNER JOIN tblRating ON" +
" tblDetail.Detail_ID = tblRating.Detail_ID GROUP BY tblDetail.Detail_ID, tblDetail.artist" +
", tblDetail.title, tblRating.Rating, tblDetail.path, tblDetail.filename, tblArtist_x_Detail.Artist_ID, tblDetail.remix, tblDetail.parent_detail_id" +
", tblRating.User_ID, tblHistory.User_ID, tblRating.IsFavourite HAVING (((tblDetail.parent_detail_id) Is Null) AND ((tblRating.User_ID)={1})" +
" AND ((tblHistory.User_ID)={1})) ORDER BY CountOfDetail_ID DESC {2};";

        #endregion

        #region Overview Page

        public const string SQL_GETDATE_FORMAT = "select dateformat from sys.syslanguages " +
                                              "  where name = @@LANGUAGE;";

        /// <summary>
        /// Makes SQL Server read date literals in year-month-day order for the rest of the session.
        /// </summary>
        public const string SQL_SETDATE_MSSQL = "SET DATEFORMAT ymd";
        
        /// <summary>
        /// {0} is the earliest PlayedDate to include and {1} the user id.
        /// </summary>
        public const string SQL_TODAY = "SELECT count(tblHistory.Detail_ID) AS PlayedCount FROM tblHistory WHERE tblHistory.PlayedDate >= {0} AND tblHistory.User_ID={1}";

        public const string SQL_TODAY_MSSQL = "SELECT count(cast(tblHistory.Detail_ID as bigint)) AS PlayedCount FROM tblHistory WHERE tblHistory.PlayedDate >= {0} " +
                                              "AND tblHistory.User_ID={1}";

        /// <summary>
        /// The text is identical to SQL_TODAY.
        /// </summary>
        public const string SQL_TODAY_X = "SELECT count(tblHistory.Detail_ID) AS PlayedCount FROM tblHistory WHERE tblHistory.PlayedDate >= {0} AND tblHistory.User_ID={1}";
        
        public const string SQL_PLAYED_TOTAL = "SELECT count(tblHistory.Detail_ID) AS PlayedCount FROM tblHistory WHERE tblHistory.User_ID={0}";

        public const string SQL_PLAYED_TOTAL_MSSQL = "SELECT count(cast(tblHistory.Detail_ID as bigint)) AS PlayedCount FROM tblHistory WHERE tblHistory.User_ID={0}";
        
        /// <summary>
        /// Sums the TotalItems stored on albums rather than counting tblDetail rows. With no album
        /// above zero, SUM returns NULL, not 0.
        /// </summary>
        public const string SQL_TOTAL_TRACKS = "SELECT SUM(tblAlbums.TotalItems) AS SumTotalItems FROM tblAlbums WHERE tblAlbums.TotalItems > 0;";
        
        public const string SQL_TOTAL_ARTISTS = "SELECT Count(tblArtists.Artist_ID) AS Antal FROM tblArtists WHERE TotalItems > 0;";
        
        /// <summary>
        /// Counts only albums that have at least one tblDetail row, since the inner join drops
        /// albums without tracks.
        /// </summary>
        public const string SQL_TOTAL_ALBUMS = "SELECT Count(tbl1.Album_ID) AS Antal FROM " +
"(SELECT tblAlbums.Album_ID FROM tblAlbums INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID GROUP BY tblAlbums.Album_ID ) AS tbl1;";
        
        public const string SQL_TOTAL_GENRES = "SELECT Count(tblGenres.genre_id) FROM tblGenres WHERE tblGenres.GenreName <> ''";

        /// <summary>
        /// Counts every distinct non-empty, non-NULL publisher, 'N/A' included.
        /// </summary>
        public const string SQL_TOTAL_PUBLISHERS = "SELECT Count(tbl1.publisher) AS Antal FROM (SELECT DISTINCT publisher FROM tblDetail " +
              "WHERE (publisher <> '') AND (publisher is Not NULL)) AS tbl1";

        /// <summary>
        /// Returns NULL when tblDetail is empty.
        /// </summary>
        public const string SQL_TOTAL_DB_LENGTH = "SELECT Sum(tblDetail.songlength) FROM tblDetail;";
        
        /// <summary>
        /// Returns a row set of names, not a count; all NULL AlbumArtist values collapse into one
        /// row.
        /// </summary>
        public const string SQL_TOTAL_ALBUM_ARTISTS = "SELECT DISTINCT AlbumArtist FROM tblAlbums";

        #endregion
        #endregion
    }
}
