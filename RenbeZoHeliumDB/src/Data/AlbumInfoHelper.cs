namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// An album's page data: the list row (BasicAlbumInfo, with its picture) and what the album
    /// page shows beside it.
    /// </summary>
    public class AlbumInfoHelper
    {
        public AlbumPagingItem BasicAlbumInfo { get; set; }

        public int AlbumID { get; set; }

        public int Rating { get; set; }

        public bool IsFavourite { get; set; }

        public int ReleaseType { get; set; }

        public int ReleaseYear { get; set; }

        public string TotalLength { get; set; }

        public string Publisher { get; set; }

        public string CatalogID { get; set; }

        public string Review { get; set; }

        public string ReleaseTypeText
        {
            get { return GeneralHelper.GetReleaseTypeText(ReleaseType); }
        }

        /// <summary>
        /// A toggle, as for artists: a favourite is sent 0 to clear it, any other album 1.
        /// </summary>
        public string GetFavouriteLink
        {
            get
            {
                if (IsFavourite)
                {
                    return string.Format("JavaScript: window.external.SetAlbumAsFavourite(0, {0});", AlbumID);
                }
                else
                {
                    return string.Format("JavaScript: window.external.SetAlbumAsFavourite(1, {0});", AlbumID);
                }
            }
        }

        public string GetFavouriteTitle
        {
            get
            {
                if (IsFavourite)
                {
                    return GeneralHelper.GetTranslatedString(333);
                }
                else
                {
                    return GeneralHelper.GetTranslatedString(332);
                }
            }
        }

        public string FavouriteImageClass
        {
            get
            {
                if (IsFavourite) return "favourite";
                else return "favourite-dis";
            }
        }
    }
}
