using System;
using System.Collections.Generic;
using RenbeZo.Helium.DB.WebService.Data;
using RenbeZo.Helium.DB.Data.WS;

namespace RenbeZo.Helium.DB.Services
{
    /// <summary>
    /// Exposes release years to clients; years are returned as strings, not ints.
    /// </summary>
    public class Years
    {
        /// <summary>
        /// Get a list of all the years in the database
        /// </summary>
        /// <returns></returns>
        public List<String> GetYears(int userId, Connection connection)
        {
            WSLetters dataReader = new WSLetters(connection);
            return dataReader.GetYears(userId);
        }
    }
}
