/*
 * Holds one row of an artist paging query. It fills its properties either from a DbDataReader by
 * fixed column position or by copying another instance. Most columns are read through
 * DatabaseHelper methods. Columns 0 and 11 are read directly with GetInt32, and an optional
 * thirteenth column sets the favourite flag.
 */
using System;
using RenbeZo.Helium.DB.Helpers;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
    [Serializable]
    public class ArtistPagingItem
    {
        public Int32 ArtistID { get; set; }
        public Int32 CountryID { get; set; }    
        public String Country { get; set; }
        public String ArtistName { get; set; }
        public String PictureFilename { get; set; }
        public Int32 Formed { get; set; }
        public Int32 Disbanded { get; set; }
        public String URL { get; set; }
        public Boolean IsArtist { get; set; }
        public Boolean HasPicture { get; set; }
        public Boolean HasBiography { get; set; }
        public Int32 Rating { get; set; }
        public Int32 TotalItems { get; set; }
        public Boolean IsFavourite { get; set; }

        /// <summary>
        /// Computed on each read from IsFavourite, so it returns one of two fixed class-name
        /// strings and follows any later change to that flag.
        /// </summary>
        public string FavouriteImageClass
        {
            get { return IsFavourite ? "favourite" : "favourite-dis"; }
        }

        /// <summary>
        /// Expects the columns in exactly the order assigned below; a query that reorders them
        /// fills the wrong properties.
        /// </summary>
        public ArtistPagingItem(DbDataReader reader)
        {
            ArtistID = reader.GetInt32(0);
            CountryID = DatabaseHelper.GetDbInt(reader, 1);
            Country = DatabaseHelper.GetDbString(reader, 2);
            ArtistName = DatabaseHelper.GetDbString(reader, 3);
            Formed = DatabaseHelper.GetDbInt(reader, 4);
            Disbanded = DatabaseHelper.GetDbInt(reader, 5);
            URL = DatabaseHelper.GetDbString(reader, 6);
            IsArtist = DatabaseHelper.GetDbBool(reader, 7);
            HasPicture = DatabaseHelper.GetDbBool(reader, 8);
            HasBiography = DatabaseHelper.GetDbBool(reader, 9);
            // Column 10 is read as a byte and widened to Int32, so Rating stays within 0 to 255.
            Rating = DatabaseHelper.GetDbByte(reader, 10);
            TotalItems = reader.GetInt32(11);

            // Column 12 is optional. A 12-column reader, a null, or any value but 1 leaves
            // IsFavourite false; for example, 1 gives true and 2 gives false.
            if (reader.FieldCount > 12)
            {
                if (reader.IsDBNull(12))
                    IsFavourite = false;
                else
                    IsFavourite = (reader.GetInt32(12) == 1);
            }
            else
                IsFavourite = false;
        }

        public ArtistPagingItem(ArtistPagingItem source)
        {
            Clone(source);
        }

        /// <summary>
        /// Copies property by property, so the string properties share the same instances as the
        /// source.
        /// </summary>
        private void Clone(ArtistPagingItem source)
        {
            this.ArtistID = source.ArtistID;
            this.CountryID = source.CountryID;
            this.Country = source.Country;
            this.ArtistName = source.ArtistName;
            this.Formed = source.Formed;
            this.Disbanded = source.Disbanded;
            this.URL = source.URL;
            this.IsArtist = source.IsArtist;
            this.HasPicture = source.HasPicture;
            this.HasBiography = source.HasBiography;
            this.Rating = source.Rating;
            this.TotalItems = source.TotalItems;
            this.IsFavourite = source.IsFavourite;
        }
    }
}
