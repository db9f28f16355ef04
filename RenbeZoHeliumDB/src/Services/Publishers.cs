/*
 * Serves publisher letter navigation: each call builds a WSLetters over the connection passed in
 * and returns either the letter list or the items under one letter.
 */
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Web;
using System.Runtime.Caching;
using RenbeZo.Helium.DB.Data.SQL;
using Helium.Helpers;
using RenbeZo.Helium.DB.Data.WS;

namespace RenbeZo.Helium.DB.Services
{
    public class Publishers
    {
        Connection _conn;

        #region Constructors

        public Publishers() { }

        public Publishers(Connection conn)
        {
            // Stores a clone rather than the caller's object; the parameterless constructor leaves
            // _conn null, and the list methods below never read it.
            _conn = conn.Clone() as Connection;
        }

        #endregion

        #region Publishers

        public List<string> PublisherLetters(Connection connection, bool useSortOrder)
        {
            WSLetters ws = new WSLetters(connection);
            return ws.GetPublisherLetters(useSortOrder);
        }

        public List<string> PublisherListItems(string letter, Connection connection)
        {
            WSLetters ws = new WSLetters(connection);
            return ws.GetPublisherItems(letter);
        }

        #endregion
    }
}
