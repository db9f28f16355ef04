using System.Collections.Generic;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Holds publisher search results: every publisher named on a track, with its label row's
    /// country and the number of albums it appears on.
    /// </summary>
    public class PublishersPagingList
    {
        // @p0 search pattern.
        const string SQL_GET_PUBLISHERS_LIKE = "SELECT tbl1.LabelName, tbl1.CountryName, Count(tbl1.Album_ID) AS Antal FROM (SELECT DISTINCT tblDetail.publisher AS LabelName, tblCountries.CountryName, tblDetail.Album_ID FROM tblCountries RIGHT JOIN (tblDetail LEFT JOIN tblLabels ON tblDetail.publisher = tblLabels.LabelName) ON tblCountries.Country_ID = tblLabels.Country_ID WHERE (tblDetail.publisher LIKE @p0)) AS tbl1 GROUP BY tbl1.LabelName, tbl1.CountryName ORDER BY tbl1.LabelName";

        private Connection _conn;
        public List<PublisherPagingItem> PublisherList = new List<PublisherPagingItem>();

        public PublishersPagingList(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Publishers are not kept per user, so userID does not narrow the list.
        /// </summary>
        public void PopulateSearch(int userID, string searchArg)
        {
            PublisherList.Clear();
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = PagingListHelper.ExecuteReader(_conn, conn, SQL_GET_PUBLISHERS_LIKE, searchArg);
                while (reader.Read())
                {
                    PublisherList.Add(new PublisherPagingItem(reader));
                }
            }
        }
    }
}
