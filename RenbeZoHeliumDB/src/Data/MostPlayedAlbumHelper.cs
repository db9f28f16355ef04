using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// A ranked most-played track of a year, as MostPlayedArtistHelper is for artists.
    /// </summary>
    public class MostPlayedAlbumHelper
    {
        public int Rank { get; set; }

        public int DetailID { get; set; }

        public string Title { get; set; }

        public bool IsFavourite { get; set; }

        public int PlayCounter { get; set; }

        public List<MultipleArtistHelper> Artists;

        public int Width { get; set; }

        /// <summary>
        /// Columns: Detail_ID, title, subtitle, remix, play count, artist, isfavourite; the
        /// artists are looked up by the track id read first.
        /// </summary>
        public MostPlayedAlbumHelper(DbDataReader reader, int rank, int counter, int width, Connection _conn)
        {
            this.Rank = rank;
            this.PlayCounter = counter;
            this.Width = width;
            FillData(reader);
            Artists = GeneralHelper.getMultipleArtists(_conn, DetailID);
        }

        private void FillData(DbDataReader reader)
        {
            DetailID = reader.GetInt32(0);
            Title = HelperFunctions.GetTitleString(DatabaseHelper.GetDbString(reader, 1), DatabaseHelper.GetDbString(reader, 2), DatabaseHelper.GetDbString(reader, 3));
            IsFavourite = DatabaseHelper.GetDbInt(reader, 6) == 1;
        }
    }
}
