/*
 * Builds one most-played entry from a reader row: play count, IDs, artist, a title with any remix
 * added, rating and favourite flag. It also checks on disk whether the track's file exists and
 * loads the track's artists through the given connection.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class MostPlayedTrackItem
    {
        public List<MultipleArtistHelper> Artists;

        public int DetailID { get; set; }
        public bool Available { get; set; }
        public string Artist { get; set; }
        public string Title { get; set; }
        public int Rating { get; set; }
        public int PlayedCount { get; set; }
        public int ArtistID { get; set; }
        public bool IsFavourite { get; set; }

        public MostPlayedTrackItem(DbDataReader reader, Connection _conn)
        {
            // Columns 5 and 6 are joined with a backslash, and Available holds the result of a
            // single file check made when the entry is built.
            string path = reader.GetString(5) + "\\" + reader.GetString(6);
            this.DetailID = reader.GetInt32(1);
            Available = System.IO.File.Exists(path);
            this.Artist = DatabaseHelper.GetDbString(reader, 2);
            this.Title = DatabaseHelper.GetDbString(reader, 3);
            this.Rating = DatabaseHelper.GetDbByte(reader, 4);
            this.PlayedCount = reader.GetInt32(0);
            ArtistID = reader.GetInt32(7);
            string remix = DatabaseHelper.GetDbString(reader, 8);
            if (!string.IsNullOrEmpty(remix))
            {
                // A non-empty remix is added in parentheses, so "Song" with remix "Extended"
                // becomes "Song (Extended)".
                this.Title = string.Format("{0} ({1})", this.Title, remix);
            }

            IsFavourite = DatabaseHelper.GetDbInt(reader, 11) == 1 ? true : false;

            Artists = GeneralHelper.getMultipleArtists(_conn, DetailID);

        }
    }
}
