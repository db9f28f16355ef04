namespace RenbeZo.Helium.DB.Data.WS
{
    /// <summary>
    /// Summary record of a genre for list results.
    /// </summary>
    public class WSGenreListItem
    {
        public int GenreID { get; set; }
        public string GenreName { get; set; }
        public int TotalItems { get; set; }
    }
}
