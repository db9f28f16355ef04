/*
 * Names the integer indexes of translated labels, grouped by the page area that shows them; in the
 * shown list no two names share a value. Because they are const, the numbers are compiled into
 * code that uses them, so changing a value needs callers rebuilt.
 */
namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Named labeling.xml indexes. Each value is the index the other pages use for the same place
    /// (navigation, context menus, table heads, the artist summary of the discover pages).
    /// </summary>
    public class TranslatedStringIndices
    {
        // side navigation
        public const int TemplatePageTitleHome = 220;
        public const int TemplatePageTitleArtists = 204;
        public const int TemplatePageTitleAlbumArtists = 340;
        public const int TemplatePageTitleAlbums = 226;
        public const int TemplatePageTitleGenres = 222;
        public const int TemplatePageTitleYears = 207;
        public const int TemplatePageTitlePlaylists = 341;
        public const int TemplatePageTitleFavourites = 339;
        public const int TemplatePageTitleLabels = 206;
        public const int TemplatePageTitleStatistics = 221;
        /// <summary>
        /// Charts sits with the side navigation entries, though its name lacks the
        /// TemplatePageTitle prefix.
        /// </summary>
        public const int Charts = 287;

        // context menus
        public const int ComponentPlayTrack = 235;
        public const int ComponentPlayNextTrack = 236;
        public const int ComponentPlayLastTrack = 237;
        public const int ComponentAddToPlaylist = 321;
        public const int ComponentFavouriteToggle = 355;
        public const int DiscoverSimilarSongs = 325;
        public const int DiscoverArtist = 322;
        public const int DownloadArtistInfoTitle = 174;
        public const int DownloadAlbumPictureTitle = 319;
        public const int EditBiographyTitle = 122;
        public const int EditAlbumInfoTemplateTitle = 239;
        /// <summary>
        /// Indexes are neither ordered nor contiguous; this is the lowest value in the list.
        /// </summary>
        public const int EditLabelInfoTemplateTitle = 2;
        public const int MIBAddImageTitle = 219;

        // artist summary
        public const int Loading = 317;
        /// <summary>
        /// Artist and ColArtist are separate indexes, so changing the text for one leaves the other
        /// unchanged.
        /// </summary>
        public const int Artist = 17;
        public const int Country = 34;
        public const int NumberOfTracks = 205;
        public const int PlayCountColumn = 192;
        public const int TimesPlayed = 232;
        public const int Commands = 195;
        /// <summary>
        /// The relations page passes the number 191 directly to GeneralHelper.GetTranslatedString
        /// for the word after a track count.
        /// </summary>
        public const int Tracks = 191;
        public const int Releases = 316;

        // artist and album table heads
        public const int Formed = 144;
        public const int Disbanded = 145;
        public const int Name = 5;
        public const int ColArtist = 6;
        public const int ColReleaseType = 97;
        public const int Year = 284;
        public const int Rating = 91;
    }
}
