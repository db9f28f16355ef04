/*
 * Keeps one process-wide DBConnection, created on first read of Instance or replaced through its
 * setter, whose Manager is built lazily from the public Connection field.
 */
namespace RenbeZo.Helium.DB
{
    public class DBConnection
    {
        private static DBConnection _instance;

        public Connection Connection;
        private Manager _manager;

        public Manager Manager
        {
            get
            {
                // Built once from whatever Connection holds at that moment.
                if (_manager == null)
                    _manager = new Manager(Connection);
                return _manager;
            }
        }

        public static DBConnection Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new DBConnection();
                return _instance;
            }
            set { _instance = value; }
        }
    }
}
