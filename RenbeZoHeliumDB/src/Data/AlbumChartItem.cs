/*
 * Holds one row of an album chart, where rank, play count and width come from the caller and the
 * album ID and name come from the reader's current row.
 */
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class AlbumChartItem
    {
        #region Propertys
        public int AlbumID { get; set; }
        public int Rank { get; set; }
        public string AlbumName { get; set; }
        public int PlayCounter { get; set; }
        public int Width { get; set; }    
        #endregion

        public AlbumChartItem(DbDataReader reader, int rank, int counter, int width)
        {
            this.Rank = rank;
            this.PlayCounter = counter;
            this.Width = width;            
            FillData(reader);
        }

        /// <summary>
        /// Reads column 0 as an integer and column 1 as the name from the current row, so the
        /// caller must already have advanced the reader with Read.
        /// </summary>
        private void FillData(DbDataReader reader)
        {
            this.AlbumID = reader.GetInt32(0);
            this.AlbumName = reader.GetDbString(1);
        }


    }
}
