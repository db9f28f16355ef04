/*
 * Loads every named country that has at least one artist, with its artist count and sorted by
 * name, then renders that list through the MIB country-list template. GetCountries opens the
 * active connection, maps each row to a NameIDClass and disposes the connection.
 * GetMIBCountryListDocument hands the list to the page under the "Countries" session key.
 */
using System.Collections.Generic;

using RenbeZo.Helium.DB.Data;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;
using System.Web;

namespace RenbeZo.Helium.DB.Data 
{
    public class CountryListDataReader
    {
        #region SQL

        /// <summary>
        /// The inner join leaves out countries with no artists, so a country with three artists
        /// gives one row with Count 3. Column order 0 ID, 1 name, 2 count must match the ordinal
        /// reads below.
        /// </summary>
        const string SQL_COUNTRY_LIST = "SELECT tblCountries.Country_ID, tblCountries.CountryName, COUNT(tblArtists.Artist_ID) AS Count " +
                                        "FROM tblCountries INNER JOIN tblArtists ON tblCountries.Country_ID = tblArtists.Country_ID " +
                                        "WHERE tblCountries.CountryName <> '' GROUP BY tblCountries.Country_ID, tblCountries.CountryName ORDER BY tblCountries.CountryName";
        #endregion

        private Connection _conn;

        public CountryListDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        public List<NameIDClass> GetCountries()
        {
            List<NameIDClass> result = new List<NameIDClass>();

            var cmd = new Command(_conn);
            var dbConn = _conn.GetActiveConnection();
            try
            {
                // The text has no placeholders, so formatting returns it unchanged.
                var sql = string.Format(SQL_COUNTRY_LIST);

                var rdr = cmd.ExecuteReader(sql, dbConn);
                while (rdr.Read())
                {
                    NameIDClass country = new NameIDClass();
                    country.Count = DatabaseHelper.GetDbInt(rdr, 2);
                    country.Name = DatabaseHelper.GetDbString(rdr, 1);
                    country.ID = DatabaseHelper.GetDbInt(rdr, 0);
                    result.Add(country);
                }
            }
            finally
            {
                // Runs even when the query or a read throws, so the connection is always released.
                dbConn.Dispose();
            }

            return result;
        }

        public string GetMIBCountryListDocument(int userID)
        {
            List<NameIDClass> _countries = GetCountries();
            BSMIBCountryListPage _page = new BSMIBCountryListPage();
            _page.Session = new Dictionary<string, object>() { { "Countries", _countries } };
            _page.Initialize();
            return _page.TransformText();
        }
    }
}
