using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// A track as TrackDataReader reads it.
    /// </summary>
    public class TrackData
    {
        public int TrackID { get; set; }
        public string Artist { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Remix { get; set; }
        public string Album { get; set; }
        public int TrackLength { get; set; }

        public TrackData()
        {
        }

        /// <summary>
        /// Columns in the order of TrackDataReader's BASE_FIELDS_SQL: Detail_ID at 0, artist 5,
        /// title 6, subtitle 7, remix 8, songlength 10, AlbumName 18.
        /// </summary>
        public TrackData(DbDataReader reader)
        {
            TrackID = reader.GetInt32(0);
            Artist = DatabaseHelper.GetDbString(reader, 5);
            Title = DatabaseHelper.GetDbString(reader, 6);
            Subtitle = DatabaseHelper.GetDbString(reader, 7);
            Remix = DatabaseHelper.GetDbString(reader, 8);
            TrackLength = DatabaseHelper.GetDbInt(reader, 10);
            Album = DatabaseHelper.GetDbString(reader, 18);
        }
    }
}
