/*
 * Carries three counts for a date chart: distinct artists, distinct tracks and total plays.
 */
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class DateChartStatisticsHelper
    {
        public int UniqueArtists { get; set; }
        public int UniqueTracks { get; set; }
        public int TotalPlays { get; set; }
    }
}
