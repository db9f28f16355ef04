using System.Collections.Specialized;
using System;
using System.IO;
using System.Xml.Linq;

namespace Helium.Tests
{
    /// <summary>
    /// Runs the start program's typed commands on a test database beside the one that the start's
    /// own App.config names (same server, port and user).
    /// </summary>
    public static class StartRunner
    {
        public static NameValueCollection Settings(string database)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HeliumStart.exe.config");
            var settings = new NameValueCollection();
            foreach (XElement e in XDocument.Load(file).Root.Element("appSettings").Elements("add"))
                settings[(string)e.Attribute("key")] = (string)e.Attribute("value");
            settings["Database"] = database;
            return settings;
        }

        public static int Run(string database, out string output, params string[] args)
        {
            var writer = new StringWriter();
            int code = HeliumStart.Program.Run(args, Settings(database), writer);
            output = writer.ToString();
            return code;
        }
    }
}
