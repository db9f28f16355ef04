namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Named indexes of the summary labeling.xml for the three lines of the page shown for a track
    /// that is not in the database. Its title is summary string 33; the lines take the indexes
    /// that follow it, which no other page uses (34 to 39 are free).
    /// </summary>
    public class SummaryString
    {
        public const int TextOne = 34;
        public const int TextTwo = 35;
        public const int TextThree = 36;
    }
}
