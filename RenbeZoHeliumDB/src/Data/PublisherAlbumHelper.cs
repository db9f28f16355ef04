/*
 * Two record classes for publishers. PublisherAlbumHelper holds one album released by a publisher,
 * read from columns 0 to 8 of a row. PublisherHelper holds the publisher's profile, web address,
 * country and picture file. Each has a public FillData, so an existing instance can be refilled
 * from a later row instead of being built anew.
 */
using System.Data.Common;
using System.Text;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class PublisherAlbumHelper
    {

        public PublisherAlbumHelper(DbDataReader reader)
        {
            FillData(reader);
        }

        public void FillData(DbDataReader reader)
        {
            // Columns 0 to 3 and 5 to 8 use the reader's typed getters directly; only the rating
            // column goes through the database helper.
            this.AlbumName = reader.GetString(0);
            this.AlbumSubtitle = reader.GetString(1);
            this.AlbumArtist = reader.GetString(2);
            this.ReleaseYear = reader.GetInt32(3);
            this.Rating = DatabaseHelper.GetDbByte(reader, 4);
            this.AlbumID = reader.GetInt32(5);
            this.Count = reader.GetInt32(6);
            this.ReleaseType = reader.GetByte(7);
            this.ArtistCount = reader.GetInt32(8);
        }

        public string AlbumName { get; set; }
        public string AlbumSubtitle { get; set; }
        public string AlbumArtist { get; set; }
        public int ReleaseYear { get; set; }
        public int Rating { get; set; }
        public int AlbumID { get; set; }
        public int Count { get; set; }
        public int ReleaseType { get; set; }
        public int ArtistCount { get; set; }
    }

    public class PublisherHelper
    {

        public PublisherHelper()
        {

        }

        public PublisherHelper(DbDataReader reader, string publisher)
        {
            FillData(reader, publisher);
        }

        public void FillData(DbDataReader reader, string publisher)
        {
            // A null profile falls back to translated string 66, while a null URL or country
            // becomes an empty string.
            if (reader.IsDBNull(0))
            {
                Profile = GeneralHelper.GetTranslatedString(66);
            }
            else
            {
                Profile = reader.GetString(0);
            }

            if (reader.IsDBNull(1))
            {
                URL = string.Empty;
            }
            else
            {
                URL = reader.GetString(1);
            }
            if (reader.IsDBNull(2))
            {
                Country = string.Empty;
            }
            else
            {
                Country = reader.GetString(2);
            }


            if (reader.FieldCount > 6)
            {
                int fileID = DatabaseHelper.GetDbInt(reader, 6);
            }

            // The picture is looked up from the publisher name passed in, together with columns 4
            // and 3; this class never assigns the Publisher property.
            PictureFilename = HelperFunctions.GetPublisherPictureEx(publisher, reader, 4, 3);


        }

        public string Publisher { get; set; }
        public string Profile { get; set; }
        public string URL { get; set; }
        public string Country { get; set; }
        public string PictureFilename { get; set; }
    }
}
