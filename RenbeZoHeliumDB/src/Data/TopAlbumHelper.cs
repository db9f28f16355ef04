/*
 * Builds one album record from a DbDataReader row by reading fixed column positions, so the query
 * that feeds it must return its columns in exactly that order. The int constructor passes the row
 * to one of three fill methods, each tied to one column layout. The bool constructor reads a
 * shorter five-column layout. Picture file names come from HelperFunctions.GetAlbumPictureEx,
 * given the album id and two column positions. AlbumDisplayName is worked out from the name and
 * subtitle each time it is read.
 */
using System;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// An album on the landing, chart, year and discography pages; which columns the query gives
    /// depends on the constructor, as with TopArtistHelper.
    /// </summary>
    [Serializable()]
    public class TopAlbumHelper
    {
        public int AlbumID { get; set; }

        public string AlbumName { get; set; }

        public string AlbumSubtitle { get; set; }

        public string AlbumArtist { get; set; }

        public string PictureFilename { get; set; }

        public int Rating { get; set; }

        public bool IsFavourite { get; set; }

        public int ReleaseYear { get; set; }

        public byte ReleaseType { get; set; }

        public int TotalItems { get; set; }

        public int PlayCount { get; set; }

        public string Added { get; set; }

        public string AlbumDisplayName
        {
            get
            {
                // A null or empty subtitle gives the bare name; otherwise the subtitle is added in
                // brackets, e.g. "Greatest Hits" with "Live" gives "Greatest Hits [Live]".
                if (string.IsNullOrEmpty(AlbumSubtitle)) return AlbumName;

                return string.Format("{0} [{1}]", AlbumName, AlbumSubtitle);
            }
        }

        /// <summary>
        /// Columns: Album_ID, AlbumName, AlbumPicture, AlbumArtist, AlbumPicturePath.
        /// </summary>
        public TopAlbumHelper(DbDataReader reader, bool isExtended)
        {
            // GetInt32 is called straight on the reader rather than through DatabaseHelper, so
            // column 0 must not be DBNull or the read throws.
            this.AlbumID = reader.GetInt32(0);
            this.AlbumName = DatabaseHelper.GetDbString(reader, 1);
            this.AlbumArtist = DatabaseHelper.GetDbString(reader, 3);
            // The picture path column (4) comes before the picture column (2) in the call, the
            // same order as the other layouts use (7, 3 and 10, 9).
            this.PictureFilename = HelperFunctions.GetAlbumPictureEx(this.AlbumID, reader, 4, 2);
        }

        /// <summary>
        /// ctype 0: Album_ID, AlbumName, AlbumArtist, summed play count, isfavourite, rating,
        /// ReleaseYear, AlbumSubtitle (no picture).
        /// ctype 1: Album_ID, AlbumName, AlbumArtist, AlbumPicture, isfavourite, Rating,
        /// ReleaseYear, AlbumPicturePath, AlbumSubtitle, ReleaseType, TotalItems.
        /// ctype 2: Album_ID, AlbumName, ReleaseYear, ReleaseType, AlbumLabel, TotalItems, Rating,
        /// 0, isfavourite, AlbumPicture, AlbumPicturePath, AlbumSubtitle (no album artist).
        /// Any other value leaves every field at its default.
        /// </summary>
        public TopAlbumHelper(DbDataReader reader, int ctype)
        {
            if (ctype == 0) this.FillDataNotPlayed(reader);
            if (ctype == 1) this.FillDataList(reader);
            if (ctype == 2) this.FillDataDiscography(reader);
        }

        private void FillDataNotPlayed(DbDataReader reader)
        {
            this.AlbumID = reader.GetInt32(0);
            this.AlbumName = DatabaseHelper.GetDbString(reader, 1);
            this.AlbumArtist = DatabaseHelper.GetDbString(reader, 2);
            this.PlayCount = DatabaseHelper.GetDbInt(reader, 3);
            // Only a stored value of exactly 1 counts as a favourite; 0, null or any other number
            // read as false.
            this.IsFavourite = DatabaseHelper.GetDbInt(reader, 4) == 1;
            this.Rating = DatabaseHelper.GetDbInt(reader, 5);
            this.ReleaseYear = DatabaseHelper.GetDbInt(reader, 6);
            this.AlbumSubtitle = DatabaseHelper.GetDbString(reader, 7);
        }

        private void FillDataList(DbDataReader reader)
        {
            this.AlbumID = reader.GetInt32(0);
            this.AlbumName = DatabaseHelper.GetDbString(reader, 1);
            this.AlbumArtist = DatabaseHelper.GetDbString(reader, 2);
            // Column 3 is skipped here because GetAlbumPictureEx reads it below, together with
            // column 7.
            this.IsFavourite = DatabaseHelper.GetDbInt(reader, 4) == 1;
            this.Rating = DatabaseHelper.GetDbInt(reader, 5);
            this.ReleaseYear = DatabaseHelper.GetDbInt(reader, 6);
            this.PictureFilename = HelperFunctions.GetAlbumPictureEx(this.AlbumID, reader, 7, 3);
            this.AlbumSubtitle = DatabaseHelper.GetDbString(reader, 8);
            // The int is cast to byte without range checks, so in the default unchecked context
            // 257 would become 1.
            this.ReleaseType = (byte)DatabaseHelper.GetDbInt(reader, 9);
            this.TotalItems = DatabaseHelper.GetDbInt(reader, 10);
        }

        private void FillDataDiscography(DbDataReader reader)
        {
            this.AlbumID = reader.GetInt32(0);
            this.AlbumName = DatabaseHelper.GetDbString(reader, 1);
            this.ReleaseYear = DatabaseHelper.GetDbInt(reader, 2);
            this.ReleaseType = (byte)DatabaseHelper.GetDbInt(reader, 3);
            // Column 4 (label) and column 7 (a constant 0) are not read.
            this.TotalItems = DatabaseHelper.GetDbInt(reader, 5);
            this.Rating = DatabaseHelper.GetDbInt(reader, 6);
            this.IsFavourite = DatabaseHelper.GetDbInt(reader, 8) == 1;
            this.PictureFilename = HelperFunctions.GetAlbumPictureEx(this.AlbumID, reader, 10, 9);
            this.AlbumSubtitle = DatabaseHelper.GetDbString(reader, 11);
        }
    }
}
