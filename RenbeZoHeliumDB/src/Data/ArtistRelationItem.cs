/*
 * Builds a related-artist entry from a reader row, and the number of columns in the row decides
 * how much is read. Columns 0 to 3 are read every time. With more than four columns a picture is
 * resolved, and with more than five an item count also replaces the availability. A copy
 * constructor duplicates every property one by one.
 */
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class ArtistRelationItem
    {
        public string Artist { get; set; }
        public int ArtistID { get; set; }
        public int RelationType { get; set; }
        public bool Available { get; set; }
        public string PictureFilename { get; set; }
        public int TotalItems { get; set; }
        public int Rating { get; set; }
        public bool IsFavourite { get; set; }

        public ArtistRelationItem() { }
        public ArtistRelationItem(ArtistRelationItem source)
        {
            this.ArtistID = source.ArtistID;
            this.Artist = source.Artist;
            this.RelationType = source.RelationType;
            this.Available = source.Available;
            this.PictureFilename = source.PictureFilename;
            this.TotalItems = source.TotalItems;
            this.Rating = source.Rating;
            this.IsFavourite = source.IsFavourite;
        }

        public ArtistRelationItem(DbDataReader reader)
        {
            Artist = DatabaseHelper.GetDbString(reader, 0);
            // Column 1 must hold a single byte, or GetByte throws.
            RelationType = reader.GetByte(1);
            ArtistID = reader.GetInt32(2);
            // This first value only means column 3 is not null; it may be overridden below.
            Available = !reader.IsDBNull(3);
            PictureFilename = string.Empty;

            // For example, five columns give a picture from column 4 only. Six also give a count
            // from column 5. Seven or more resolve the picture through the artist ID with columns
            // 6 and 4.
            if (reader.FieldCount > 4)
            {
                if (reader.FieldCount > 5)
                {
                    TotalItems = DatabaseHelper.GetDbInt(reader, 5);
                    // Availability follows the item count read above, so a null there counts as
                    // unavailable.
                    Available = TotalItems > 0;
                }

                if (reader.FieldCount > 6)
                    PictureFilename = HelperFunctions.GetArtistPictureEx(ArtistID, reader, 6, 4, false);
                else
                {
                    // When the stored picture yields a null or empty name, the template's
                    // no-artist image is used instead.
                    PictureFilename = HelperFunctions.SaveDatabasePicture(reader, 4);
                    if (string.IsNullOrEmpty(PictureFilename))
                        PictureFilename = GeneralHelper.TemplatePath + @"\images/no-artist.png";
                }
            }
        }
    }
}
