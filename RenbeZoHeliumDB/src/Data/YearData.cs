/*
 * Holds either a year row or a per-artist row read from a DbDataReader, and the constructor
 * overload picks which column layout is read. Columns are read by position, so the feeding query
 * must supply them in that order. The basic layout sets YearID, Year and TotalTracks. The extended
 * layout sets TotalTracks, Artist, ArtistID, IsFavourite and Rating and leaves the year fields
 * unset.
 */
using System;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
    public class YearData
    {
        private int _yearID;
        private string _year;
        private int _totalTracks;

        public YearData(DbDataReader reader)
        {
            FillYearData(reader);
        }

        public YearData(DbDataReader reader, bool extended)
        {
            FillYearDataExtended(reader);
        }

        public int YearID
        {
            get { return _yearID; }
            set { _yearID = value; }
        }

        public string Year
        {
            get { return _year; }
            set { _year = value; }
        }

        public int TotalTracks
        {
            get { return _totalTracks; }
            set { _totalTracks = value; }
        }

        public int ArtistID { get; set; }

        public string Artist { get; set; }

        public string PictureFilename { get; set; }

        public bool IsFavourite { get; set; }

        public int Rating { get; set; }

        /// <summary>
        /// Compares Year as text, so "2005" sorts before "999". Objects built with the extended
        /// layout have a null Year, and passing one as x throws.
        /// </summary>
        public static int CompareByName(YearData x, YearData y)
        {
            return x.Year.CompareTo(y.Year);
        }

        private void FillYearData(DbDataReader reader)
        {
            YearID = reader.GetInt32(0);
            // Year is the text of the same integer column, so 1999 gives YearID 1999 and Year
            // "1999".
            Year = reader.GetInt32(0).ToString();

            if (reader.IsDBNull(1))
            {
                TotalTracks = 0;
            }
            else
            {
                TotalTracks = reader.GetInt32(1);
            }
        }

        private void FillYearDataExtended(DbDataReader reader)
        {
            if (reader.IsDBNull(0))
            {
                TotalTracks = 0;
            }
            else
            {
                TotalTracks = reader.GetInt32(0);
            }

            // There is no null check, so column 1 must be non-NULL or GetString throws.
            Artist = reader.GetString(1); 

            if (reader.IsDBNull(2))
            {
                ArtistID = 0;
            }
            else
            {
                ArtistID = reader.GetInt32(2);
            }

            IsFavourite = reader.GetBoolean(3);
            // Column 4 must hold a byte-typed value, which is widened into the int Rating (0–255).
            Rating = reader.GetByte(4);
        }
    }
}
