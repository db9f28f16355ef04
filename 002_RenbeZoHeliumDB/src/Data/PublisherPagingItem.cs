using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class PublisherPagingItem
    {
        /// <summary>
        /// Columns: name, country, label id (-1 when the publisher has no label row), number of
        /// albums. The picture is looked up later by name.
        /// </summary>
        public PublisherPagingItem(DbDataReader reader)
        {
            PublisherName = DatabaseHelper.GetDbString(reader, 0);
            Country = DatabaseHelper.GetDbString(reader, 1);
            PublisherID = DatabaseHelper.GetDbInt(reader, 2, -1);
            Count = DatabaseHelper.GetDbInt(reader, 3);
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

        public int PublisherID { get; set; }
        public string PublisherName { get; set; }
        public string Country { get; set; }
        public int Count { get; set; }
        public string PictureFilename { get; set; }
        public bool HasPicture { get; set; }
    }
}
