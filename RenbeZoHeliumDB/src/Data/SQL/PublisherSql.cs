/*
 * Holds SQL templates about a single publisher (a row in tblLabels): its name and id, its
 * sub-labels, its profile, its albums and the artists credited most often on its releases.
 * Placeholders are positional. Some take numeric ids, some take a label name inserted as-is, and
 * several take text placed right after SELECT or after the sort column. The album and artist
 * queries inner-join per-user rating rows, so a row appears only where the user in the user-id
 * slot has a rating row.
 */
namespace RenbeZo.Helium.DB.Data.SQL
{
    public static class PublisherSql
    {
        /// <summary>
        /// {0} is inserted unquoted, so it must be the numeric id's text.
        /// </summary>
        public const string SQL_GET_PUB_NAME_BY_ID = "SELECT LabelName FROM tblLabels WHERE Label_ID={0}";

        /// <summary>
        /// The template has no quotes, so {0} must arrive already written as a SQL string literal,
        /// for example 'Some Label'.
        /// </summary>
        public const string SQL_GET_PUB_ID_BY_NAME = "SELECT Label_ID FROM tblLabels WHERE LabelName={0}";

        /// <summary>
        /// Returns child labels whose ParentLabel equals {0}; a label with no children yields no
        /// rows.
        /// </summary>
        public const string SQL_GET_SUBLABELS = "SELECT Label_id, LabelName FROM tblLabels WHERE ParentLabel = {0}";
        /// <summary>
        /// The RIGHT OUTER JOIN keeps the label row even when its Country_ID matches no country,
        /// and CountryName is then null. Label_ID is the sixth column and ParentLabel the seventh.
        /// </summary>
        public const string DB_GET_LABEL_PROFILE_EX = "SELECT tblLabels.Profile, tblLabels.LabelURL, tblCountries.CountryName, tblLabels.LabelPicture, tblLabels.LabelPicturePath, tblLabels.Label_ID, tblLabels.ParentLabel FROM         tblCountries RIGHT OUTER JOIN tblLabels ON tblCountries.Country_ID = tblLabels.Country_ID WHERE (tblLabels.LabelName={0});";
        /// <summary>
        /// Uses the same columns and join as the by-name version, but is keyed by Label_ID.
        /// </summary>
        public const string DB_GET_LABEL_PROFILE_EX_BY_ID = "SELECT tblLabels.Profile, tblLabels.LabelURL, tblCountries.CountryName, tblLabels.LabelPicture, tblLabels.LabelPicturePath, tblLabels.Label_ID, tblLabels.ParentLabel FROM         tblCountries RIGHT OUTER JOIN tblLabels ON tblCountries.Country_ID = tblLabels.Country_ID WHERE (tblLabels.Label_ID = {0});";
        /// <summary>
        /// {0} sits right after SELECT, {1} is compared with AlbumLabel, {2} selects whose rating
        /// row is joined, and {3} follows ORDER BY Rating; only rows with Downloaded = 0 are
        /// returned.
        /// </summary>
        public const string SQL_GET_ALBUMS_FROM_PUBLISHER = "SELECT {0} tblAlbums.Album_ID, tblAlbums.AlbumName, tblAlbums.AlbumArtist, tblAlbums.AlbumPicture, tblAlbumRating.IsFavourite, " +
                                    "tblAlbumRating.rating, tblAlbums.ReleaseYear, tblAlbums.AlbumPicturePath, tblAlbums.AlbumSubtitle, tblAlbums.ReleaseType, tblAlbums.TotalItems FROM tblAlbums INNER " +
                                    "JOIN tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID WHERE (tblAlbums.AlbumLabel={1}) AND (tblAlbums.Downloaded=0) AND (tblAlbumRating.User_ID={2}) ORDER BY tblAlbumRating.Rating {3}";
        /// <summary>
        /// Reads the picture column of one artist, keyed by Artist_ID in {0}.
        /// </summary>
        public const string SQL_GET_ARTIST_PICTURE = "SELECT ArtistPicture " +
                                        "FROM tblArtists WHERE (tblArtists.Artist_ID={0}) ";        
        /// <summary>
        /// Counts matching detail rows per artist for publisher {1}, so an artist with 12 rows
        /// sorts above one with 5. The slots are not in textual order: {3} (the rating user) is in
        /// WHERE and {2} comes last, after the second sort key.
        /// </summary>
        public const string DB_GET_MAJOR_ARTISTS_IN_LABEL = "SELECT {0} Count(tblDetail.publisher) AS CountOfpublisher, tblArtist_x_Detail.artist, tblArtist_x_Detail.Artist_ID, tblArtistRating.isfavourite, tblArtistRating.Rating " +
                                 "FROM tblArtist_x_Detail INNER JOIN tblDetail ON tblArtist_x_Detail.Detail_ID = tblDetail.Detail_ID INNER JOIN tblArtistRating ON tblArtist_x_Detail.Artist_ID = tblArtistRating.Artist_ID " +
                                 "WHERE (tblDetail.publisher={1}) AND (tblDetail.artist <> '') AND (tblArtistRating.User_ID = {3}) " +
                                 "GROUP BY tblArtist_x_Detail.artist, tblArtist_x_Detail.Artist_ID, tblDetail.publisher, tblArtist_x_Detail.artist, tblArtistRating.isfavourite, tblArtistRating.Rating " +
                                 "ORDER BY CountOfpublisher DESC , tblDetail.publisher {2}";
        /// <summary>
        /// Reaches albums of label {0} through the detail link table, keeping only those rated by
        /// user {1}. DISTINCT collapses the one row per detail that the tblDetail join produces, so
        /// an album with 10 linked details gives one row.
        /// </summary>
        public const string SQL_GET_ALBUMS_FROM_PUBLISHER_BY_TYPE = "SELECT DISTINCT tblAlbums.Album_ID, tblAlbums.AlbumName, tblAlbums.AlbumArtist, tblAlbums.AlbumPicture, tblAlbumRating.isfavourite, tblAlbumRating.Rating, tblAlbums.ReleaseYear, tblAlbums.AlbumPicturePath, tblAlbums.AlbumSubtitle, tblAlbums.ReleaseType, tblAlbums.TotalItems FROM " +
                                    "tblAlbums INNER JOIN tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID INNER JOIN " +
                                    "tblLabels_x_Detail ON tblDetail.Detail_ID = tblLabels_x_Detail.Detail_ID WHERE (tblLabels_x_Detail.Label_ID = {0}) AND (tblAlbumRating.User_ID = {1})";
        /// <summary>
        /// Identical to the query above except for DISTINCT, so an album repeats once for each
        /// linked detail row.
        /// </summary>
        public const string SQL_GET_ALBUMS_FROM_PUBLISHER_BY_TYPE_COMPACT = "SELECT tblAlbums.Album_ID, tblAlbums.AlbumName, tblAlbums.AlbumArtist, tblAlbums.AlbumPicture, tblAlbumRating.isfavourite, tblAlbumRating.Rating, tblAlbums.ReleaseYear, tblAlbums.AlbumPicturePath, tblAlbums.AlbumSubtitle, tblAlbums.ReleaseType, tblAlbums.TotalItems FROM " +
                                    "tblAlbums INNER JOIN tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID INNER JOIN " +
                                    "tblLabels_x_Detail ON tblDetail.Detail_ID = tblLabels_x_Detail.Detail_ID WHERE (tblLabels_x_Detail.Label_ID = {0}) AND (tblAlbumRating.User_ID = {1})";
        
    }
}
