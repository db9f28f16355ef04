/*
 * Holds SQL text templates for listing publishers (rows of tblLabels), counting their releases and
 * listing the countries that labels belong to. Each {0} slot takes text that is substituted before
 * the query runs.
 */
namespace RenbeZo.Helium.DB.Data.SQL
{
    public static class PublisherListSql
    {
        // 0 = where
        public const string SQL_PUBLISHER_EXTRA_LIST = "SELECT tblLabels.labelname, tblCountries.countryname, tblLabels.label_id FROM tblCountries RIGHT JOIN tblLabels ON tblCountries.Country_id = tblLabels.Country_id {0} ";
        /// <summary>
        /// Returns one row per distinct Album_ID linked to label {0} through tblLabels_x_Detail, so
        /// the release count is the number of rows read; a label with three albums spread over
        /// twenty detail rows gives three rows.
        /// </summary>
        public const string SQL_GET_RELEASES_COUNT = "SELECT DISTINCT tblDetail.Album_ID " +
                "FROM tblDetail INNER JOIN tblLabels_x_Detail ON tblDetail.Detail_ID = tblLabels_x_Detail.Detail_ID INNER JOIN tblLabels ON tblLabels_x_Detail.Label_id = tblLabels.Label_id " +
                "WHERE tblLabels.Label_id = {0}";
        /// <summary>
        /// Uses the same joins as the query above, but the database does the counting and returns a
        /// single scalar.
        /// </summary>
        public const string SQL_GET_RELEASES_COUNT_OPT = "SELECT COUNT(DISTINCT tblDetail.Album_ID) " +
                "FROM tblDetail INNER JOIN tblLabels_x_Detail ON tblDetail.Detail_ID = tblLabels_x_Detail.Detail_ID INNER JOIN tblLabels ON tblLabels_x_Detail.Label_id = tblLabels.Label_id " +
                "WHERE tblLabels.Label_id = {0}";

        /// <summary>
        /// Lists only countries referenced by at least one label, once each because of DISTINCT,
        /// leaving out blank names and sorting by name.
        /// </summary>
        public const string SQL_GET_COUNTRIES = "SELECT DISTINCT tblCountries.Country_ID, CountryName FROM tblLabels INNER JOIN tblCountries ON tblLabels.Country_ID = tblCountries.Country_ID WHERE CountryName <> ''" +
                "ORDER BY CountryName";
     }
}
