/*
 * Carries details of one genre style and its category: names, IDs, the genre, a percent text, a
 * start and end year and a definition.
 */
namespace RenbeZo.Helium.DB.Data
{
    public class GenreStyleCategoryHelper
    {
        public string Style { get; set; }
        public string Category { get; set; }
        public int StyleID { get; set; }
        public int CategoryID { get; set; }
        public string Genre { get; set; }
        public string PercentTotal { get; set; }
        public int StartYear { get; set; }
        public int EndYear { get; set; }
        public string Definition { get; set; }
    }
}
