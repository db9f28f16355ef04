/*
 * Holds one genre row read from a data reader and offers a name comparison for sorting. The reader
 * constructor fills the object from the reader's current row, which must have Genre_ID, GenreName
 * and TotalItems columns. A NULL or empty name becomes a placeholder, and a NULL count becomes 0.
 */
using System;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
    public class GenreData
    {
        private int _genreID;
        private string _genre;
        private int _totalTracks;

        public GenreData() { }

        public GenreData(DbDataReader reader)
        {
            FillGenreData(reader);
        }

        public int GenreID
        {
            set { _genreID = value; }
            get { return _genreID; }
        }

        public string Genre
        {
            set { _genre = value; }
            get { return _genre; }
        }

        public int TotalTracks
        {
            set { _totalTracks = value; }
            get { return _totalTracks; }
        }

        /// <summary>
        /// Fits the Comparison&lt;GenreData&gt; signature, so it can be passed to List.Sort; a null
        /// Genre on x throws.
        /// </summary>
        public static int CompareByName(GenreData x, GenreData y)
        {
            return x.Genre.CompareTo(y.Genre);        
        }

        private void FillGenreData(DbDataReader reader)
        {
            int GenreOrdinal = reader.GetOrdinal("Genre_ID");
            int NameOrdinal = reader.GetOrdinal("GenreName");
            int TotalTracksOrdinal = reader.GetOrdinal("TotalItems");

            GenreID = reader.GetInt32(GenreOrdinal);

            // IsDBNull must be tested first: || short-circuits, and GetString on a NULL value
            // throws.
            if (reader.IsDBNull(NameOrdinal) || reader.GetString(NameOrdinal) == string.Empty)
            {
                Genre = "[Undefined Genre]";
            }
            else
            {
                Genre = reader.GetString(NameOrdinal);
            }

            if (reader.IsDBNull(TotalTracksOrdinal))
            {
                TotalTracks = 0;
            }
            else
            {
                TotalTracks = reader.GetInt32(TotalTracksOrdinal);
            }
        }
    }
}
