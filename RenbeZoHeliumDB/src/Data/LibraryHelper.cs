/*
 * Two plain counters: PlayingStatistics holds play counts for today, this week, month, year and
 * overall, and LibraryStatistics holds library totals with the play time kept as text.
 */
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class PlayingStatistics
    {
        public int PlayedToday { get; set; }
        public int PlayedThisWeek { get; set; }
        public int PlayedThisMonth { get; set; }
        public int PlayedThisYear { get; set; }
        public int PlayedOverall { get; set; }
    }

    public class LibraryStatistics
    {
        public int Tracks { get; set; }
        public int Artists { get; set; }
        public int AlbumArtists { get; set; }
        public int Albums { get; set; }
        public int Genres { get; set; }
        public int Publishers { get; set; }
        public string PlayTime { get; set; }

    }
}
