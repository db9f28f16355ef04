using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class PublisherPagingItem
    {
        /// <summary>
        /// Columns: name, country, number of albums. A publisher is known by its name (as the
        /// picture lookup and ShowLabel take it), so the name is also its id.
        /// </summary>
        public PublisherPagingItem(DbDataReader reader)
        {
            PublisherName = DatabaseHelper.GetDbString(reader, 0);
            PublisherID = PublisherName;
            Country = DatabaseHelper.GetDbString(reader, 1);
            Count = DatabaseHelper.GetDbInt(reader, 2);
        }

        public PublisherPagingItem(PublisherPagingItem source)
        {
            PublisherName = source.PublisherName;
            Country = source.Country;
            PublisherID = source.PublisherID;
            Count = source.Count;
            PictureFilename = source.PictureFilename;
            HasPicture = source.HasPicture;
        }

        public string PublisherID { get; set; }
        public string PublisherName { get; set; }
        public string Country { get; set; }
        public int Count { get; set; }
        public string PictureFilename { get; set; }
        public bool HasPicture { get; set; }
    }
}
