/*
 * Builds one chart row for a track. The caller supplies the rank, play counter and width, and the
 * row supplies the ID, title parts and rating. A second lookup through the connection then loads
 * the artists.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{                      
    public class TrackChartItem
    {

        public List<MultipleArtistHelper> Artists;

        public int DetailID { get; set; }
        public int Rank { get; set; }
        public string Title { get; set; }
        public int PlayCounter { get; set; }
        public int Width { get; set; }
        public int Rating { get; set; }
        public DateTime LastPlayed { get; set; }
        public bool IsFavourite { get; set; }

        public TrackChartItem(DbDataReader reader, int rank, int counter, int width, Connection conn)
        {
            Rank = rank;
            PlayCounter = counter;
            Width = width;
            // FillData must run before the artist lookup, because that lookup is keyed by the
            // DetailID it reads from column 0.
            FillData(reader);
            Artists = GeneralHelper.getMultipleArtists(conn, DetailID);
        }

        /// <summary>
        /// Reads the ID from column 0, the title, remix and subtitle from columns 2 to 4, and the
        /// rating from column 6, then builds the display title from the three title parts.
        /// </summary>
        private void FillData(DbDataReader reader)
        {
            DetailID = reader.GetInt32(0);
            string title = DatabaseHelper.GetDbString(reader, 2);
            string remix = DatabaseHelper.GetDbString(reader, 3);
            string subtitle = DatabaseHelper.GetDbString(reader, 4);
            // The rating column type differs between the database engines: an "int" column gives
            // its value, a "bigint" is cast down, and anything else is read as a byte.
            if (reader.GetDataTypeName(6).ToLower() == @"int")
            {
                Rating = reader.GetInt32(6);
            }
            else if (reader.GetDataTypeName(6).ToLower() == @"bigint")
            {
                Rating = (int)reader.GetInt64(6);
            }
            else
            {
                Rating = DatabaseHelper.GetDbByte(reader, 6);
            }
            Title = HelperFunctions.GetTitleString(title, remix, subtitle);
        }
    }
}
