/*
 * Renders the MIB charts page to a string by building the template, giving it a one-entry session
 * dictionary, initializing it and transforming it.
 */
using System.Collections.Generic;
using RenbeZo.Helium.DB.PageTemplates;
using RenbeZo.Helium.DB.Helpers;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
    public class ChartsDataReader
    {
        private Connection _conn;

        public ChartsDataReader(Connection conn)
        {
            // The reader keeps its own clone of the connection, so it does not share the caller's
            // instance.
            _conn = conn.Clone() as Connection;
        }

        public string GetMIBChartsDocument(int userID)
        {
            BSMIBChartsPage _page = new BSMIBChartsPage();
            _page.Session = new Dictionary<string, object>() { { "temp", "temp" } };
            // Session is assigned first because the template's Initialize step reads its values
            // before TransformText produces the text.
            _page.Initialize();
            return _page.TransformText();
        }
   }
}
