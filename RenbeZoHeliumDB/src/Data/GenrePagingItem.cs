/*
 * Holds one genre row with its style, its category and an item total. It is built either from a
 * reader row, columns 0 to 5, or as a field-by-field copy of another instance.
 */
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class GenrePagingItem
    {
        public GenrePagingItem(DbDataReader reader)
        {
            Genre = DatabaseHelper.GetDbString(reader, 0);
            GenreStyleID = DatabaseHelper.GetDbInt(reader, 1, -1);
            GenreStyle = DatabaseHelper.GetDbString(reader, 2);
            GenreCategoryID = DatabaseHelper.GetDbInt(reader, 3, -1);
            GenreCategory = DatabaseHelper.GetDbString(reader, 4);
            TotalItems = DatabaseHelper.GetDbInt(reader, 5, -1);

        }

        public GenrePagingItem(GenrePagingItem source)
        {
            Clone(source);
        }

        /// <summary>
        /// Copies all six properties; a property added to the class must also be added here, or
        /// copies will leave it at its default.
        /// </summary>
        private void Clone(GenrePagingItem source)
        {
            this.Genre = source.Genre;
            this.GenreStyleID = source.GenreStyleID;
            this.GenreStyle = source.GenreStyle;
            this.GenreCategoryID = source.GenreCategoryID;
            this.GenreCategory = source.GenreCategory;
            this.TotalItems = source.TotalItems;
        }

        public string Genre { get; set; }
        public int GenreStyleID { get; set; }
        public string GenreStyle { get; set; }
        public int GenreCategoryID { get; set; }
        public string GenreCategory { get; set; }
        public int TotalItems { get; set; }

    }
}
