/*
 * Enumerations that select the time span of album, artist and track charts, the kind of generic
 * statistics list, and whether an artist list is paged normally or as a search.
 */
namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// AlbumChartType and ArtistChartType share the same names and numbers, so casting one to the
    /// other keeps the meaning.
    /// </summary>
    public enum AlbumChartType
    {
        ThreeMonthCharts = 0,
        SixMonthCharts = 1,
        YearlyCharts = 2,
        OverallCharts = 3,
        DailyCharts = 4,
        WeeklyCharts = 5,
        MonthlyCharts = 6,
        SpecificYearCharts = 7
    }

    public enum ArtistChartType
    {
        ThreeMonthCharts = 0,
        SixMonthCharts = 1,
        YearlyCharts = 2,
        OverallCharts = 3,
        DailyCharts = 4,
        WeeklyCharts = 5,
        MonthlyCharts = 6,
        SpecificYearCharts = 7
    }

    public enum ArtistPagingType
    {
        Normal = 0,
        Search = 1
    }

    public enum TrackChartType
    {
        ThreeMonthCharts = 0,
        SixMonthCharts = 1,
        YearlyCharts = 2,
        OverallCharts = 3,
        /// <summary>
        /// LastPlayed takes 4, so each later member is one higher than in the album and artist
        /// enums: DailyCharts is 5 here but 4 in AlbumChartType.
        /// </summary>
        LastPlayed = 4,
        DailyCharts = 5,
        WeeklyCharts = 6,
        MonthlyCharts = 7,
        SpecificYearCharts = 8
    }

    public enum GenericStatisticsType
    {
        TopGenres = 0,
        MostPlayedGenres = 1,
        TopYears = 2,
        TopPublishers = 3,
        TopCountries = 4
    }
}
