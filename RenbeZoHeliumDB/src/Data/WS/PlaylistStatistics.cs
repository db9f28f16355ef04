namespace RenbeZo.Helium.DB.Data.WS
{
    /// <summary>
    /// Totals of one playlist for one user, as WSHelpers.GetPlaylistStatistics fills them: Length
    /// and Size are display text, Rating is a rating level.
    /// </summary>
    public class PlaylistStatistics
    {
        public int Count { get; set; }
        public string Length { get; set; }
        public int Rating { get; set; }
        public string Size { get; set; }
    }
}
