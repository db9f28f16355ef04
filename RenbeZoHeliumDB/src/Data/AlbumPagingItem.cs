/*
 * Builds one album summary row from a database reader by fixed column positions, turning the
 * stored duration into text and the favourite flag into a bool. A copy constructor duplicates a
 * row, and read-only properties derive display text from the stored values.
 */
using System;
using System.Data.SqlTypes;

using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;


namespace RenbeZo.Helium.DB.Data
{
    [Serializable]
    public class AlbumPagingItem
    {
        public string AlbumName { get; set; }
        public string AlbumArtist { get; set; }
        public int AlbumID { get; set; }
        public DateTime AddedDate { get; set; }
        public int TotalItems { get; set; }
        public string TotalLength { get; set; }
        public string PictureFilename { get; set; }
        public byte ReleaseType { get; set; }
        public int Rating { get; set; }
        public int ReleaseYear { get; set; }
        public bool IsFavourite { get; set; }
        public string AlbumSubtitle { get; set; } 
        public string AlbumSortName { get; set; }

        /// <summary>
        /// Columns are read by position 0 to 10, so the query must return them in exactly this
        /// order; AddedDate and PictureFilename are not read here.
        /// </summary>
        public AlbumPagingItem(DbDataReader reader)
        {
            AlbumName = DatabaseHelper.GetDbString(reader, 0);
            AlbumArtist = DatabaseHelper.GetDbString(reader, 1);
            TotalItems = DatabaseHelper.GetDbInt(reader, 2);
            
            int duration = DatabaseHelper.GetDbInt(reader, 3);
            // The second argument is true only above 3600, so 4000 passes true while exactly 3600
            // passes false.
            TotalLength = DateTimeHelper.FormatTime(duration, duration > 3600);

            // Read with GetInt32 directly rather than a helper, so column 4 must hold a non-null
            // int.
            AlbumID = reader.GetInt32(4);
            ReleaseType = (byte)DatabaseHelper.GetDbInt(reader, 5);
            Rating = DatabaseHelper.GetDbByte(reader, 6);
            ReleaseYear = DatabaseHelper.GetDbInt(reader, 7);
            int favInt = DatabaseHelper.GetDbInt(reader, 8);
            // Only the value 1 counts as favourite; 0, 2 or any other value gives false.
            IsFavourite = favInt == 1;
            AlbumSubtitle = DatabaseHelper.GetDbString(reader, 10);
            AlbumSortName = DatabaseHelper.GetDbInt(reader, 9).ToString();
        }

        public AlbumPagingItem(AlbumPagingItem source)
        {
            Clone(source);
        }

        /// <summary>
        /// Copies every property, including AddedDate and PictureFilename.
        /// </summary>
        private void Clone(AlbumPagingItem source)
        {
            AlbumName = source.AlbumName;
            AlbumArtist = source.AlbumArtist;
            AlbumID = source.AlbumID;
            AddedDate = source.AddedDate;
            TotalItems = source.TotalItems;
            TotalLength = source.TotalLength;
            PictureFilename = source.PictureFilename;
            ReleaseType = source.ReleaseType;
            ReleaseYear = source.ReleaseYear;
            Rating = source.Rating;
            IsFavourite = source.IsFavourite;
            AlbumSubtitle = source.AlbumSubtitle;
            AlbumSortName = source.AlbumSortName;
        }

        /// <summary>
        /// ToShortDateString follows the current culture's date format.
        /// </summary>
        public string AddedDateDisplay { get { return AddedDate.ToShortDateString(); } }
        public string AlbumDisplayName
        {
            get
            {
                // A null or empty subtitle gives the bare name; "Name" with subtitle "Live" gives
                // "Name [Live]".
                if (string.IsNullOrEmpty(AlbumSubtitle)) return AlbumName;

                return string.Format("{0} [{1}]", AlbumName, AlbumSubtitle);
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
    }//eoc
}
