/*
 * Holds the settings for one database of five supported kinds and turns them into
 * provider-specific connections. The constructor builds two connection strings from its arguments
 * and the matching template: one that opens the named database and a "create" one that connects
 * without selecting a database. The two Get methods then return a new connection of the right
 * ADO.NET provider from one of those strings, so settings are fixed once the object is built. The
 * class also carries version string constants and the length used for database path columns.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using Microsoft.Data.Sqlite;
using System.Data.SqlServerCe;

namespace RenbeZo.Helium.DB
{
    /// <summary>
    /// Instances are fixed after construction: every field is set in the constructor and only read
    /// afterwards.
    /// </summary>
    public class Connection : ICloneable
    {
        /// <summary>
        /// Returns the correct max size for a database path column based on the provided database type
        /// </summary>
        public static string getDBPathFieldMaxLength(DatabaseType dbtype)
        {
            // Access gets "255" and every other value, including any type not listed, gets "512";
            // the result is text, so it can go straight into SQL column definitions.
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return "255";
                default:
                    return "512";
            }
        }

        #region Constants
        /// <summary>
        /// Each template is filled by string.Format in the constructor, where {0} is the file path
        /// for file-based types and the server name for server types.
        /// </summary>
        private const string CS_SQLITE = "data source={0}";
        private const string CS_ACCESS = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=False";
        private const string CS_SQLSERVER = "Data Source={0};Initial Catalog={1};Integrated Security=True;Connection Timeout=10";
        private const string CS_SQLSERVER_SQL_AUTH = "Data Source={0};Initial Catalog={1};User ID=\"{2}\";Password=\"{3}\";Connection Timeout=10";
        /// <summary>
        /// The {1} slot takes either an empty string or ";DATABASE=name", so one template serves
        /// both strings; server "db1" and database "music" give "SERVER=db1;DATABASE=music;USER
        /// ID=...".
        /// </summary>
        private const string CS_MYSQL = "SERVER={0}{1};USER ID={2};PASSWORD={3};PORT={4}";
        private const string CS_SQLSERVER_CE = "Data Source={0};Persist Security Info=False;Max Database Size=2048;Max Buffer Size=4096";
        #endregion

        #region Imploded DB Version
        /// <summary>
        /// Versions are kept as strings with two-digit minor parts, so "3.10" is written that way
        /// and not as "3.1".
        /// </summary>
        public const string DB_VERSION_244 = "2.44";
        public const string DB_VERSION_300 = "3.00";
        public const string DB_VERSION_301 = "3.01";
        public const string DB_VERSION_302 = "3.02";
        public const string DB_VERSION_303 = "3.03";
        public const string DB_VERSION_304 = "3.04";
        public const string DB_VERSION_305 = "3.05";
        public const string DB_VERSION_306 = "3.06";
        public const string DB_VERSION_307 = "3.07";
        public const string DB_VERSION_308 = "3.08";
        public const string DB_VERSION_309 = "3.09";
        public const string DB_VERSION_310 = "3.10";
        public const string DB_VERSION_311 = "3.11";
        public const string DB_VERSION_312 = "3.12";
        public const string DB_VERSION_313 = "3.13";
        public const string DB_VERSION_314 = "3.14";
        public const string DB_VERSION_315 = "3.15";
        public const string DB_VERSION_316 = "3.16";
        public const string DB_VERSION_317 = "3.17";
        public const string DB_VERSION_318 = "3.18";
        public const string DB_VERSION_319 = "3.19";
        public const string DB_VERSION_320 = "3.20";
        public const string DB_VERSION_321 = "3.21";
        public const string DB_VERSION_322 = "3.22";
        public const string DB_VERSION_323 = "3.23";
        public const string DB_VERSION_324 = "3.24";
        public const string DB_VERSION_325 = "3.25";
        public const string DB_VERSION_326 = "3.26";
        #endregion Imploded DB Version

        #region Helium DB Version
        public const string DB_VERSION_10_0 = "10.0";
        public const string DB_VERSION_10_01 = "10.01";
        public const string DB_VERSION_10_02 = "10.02";
        /// <summary>
        /// To move the current version, add a new constant and point this one at it.
        /// </summary>
        public const string DB_CURRENT_VERSION = DB_VERSION_10_02;
        /// <summary>
        /// Built from DB_VERSION_10_0 and not from DB_CURRENT_VERSION, so it reads "Helium Music
        /// Manager 10.0" while the current version is 10.02.
        /// </summary>
        public const string DB_CURRENT_HMM_VERSION = "Helium Music Manager " + DB_VERSION_10_0;
        #endregion

        #region Private members
        /// <summary>
        /// Access is the default; the constructor replaces it only for the five listed types, so
        /// any other value keeps Access while both connection strings stay null.
        /// </summary>
        private DatabaseType _dbtype = DatabaseType.Access;
        private string _fileName;
        private string _databaseName;
        private string _serverName;
        private string _userName;
        private string _password;
        private int _port;
        private string _connectionString;
        /// <summary>
        /// Empty for SQLite and Access, which have no separate create step.
        /// </summary>
        private string _connectionStringCreate;

        #endregion

        #region Public members

        public DatabaseType dbtype
        {
            get { return _dbtype; }
        }
        public string FileName
        {
            get { return _fileName; }
        }
        public string DatabaseName
        {
            get { return _databaseName; }
        }
        public string ServerName
        {
            get { return _serverName; }
        }
        public string UserName
        {
            get { return _userName; }
        }
        public string Password
        {
            get { return _password; }
        }
        public int Port
        {
            get { return _port; }
        }

        #endregion

        #region Provider-dependant methods
        /// <summary>
        /// Each call builds a new connection that the caller must open and dispose; it returns null
        /// for a type with no case.
        /// </summary>
        public DbConnection GetActiveConnection()
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return new SqliteConnection(_connectionString);
                case DatabaseType.Access:
                    return new OleDbConnection(_connectionString);
                case DatabaseType.SqlServer:
                    return new SqlConnection(_connectionString);
                case DatabaseType.SqlServerCompact:
                    return new SqlCeConnection(_connectionString);
                case DatabaseType.MySQL:
                    return new MySqlConnection(_connectionString);
            }
            return null;
        }

        /// <summary>
        /// Only SQL Server Compact, SQL Server and MySQL get a create connection; SQLite and Access
        /// fall through to null, matching their empty create strings.
        /// </summary>
        public DbConnection GetActiveCreateConnection()
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServerCompact:
                    return new SqlCeConnection(_connectionStringCreate);
                case DatabaseType.SqlServer:
                    return new SqlConnection(_connectionStringCreate);
                case DatabaseType.MySQL:
                    return new MySqlConnection(_connectionStringCreate);
            }
            return null;
        }
        #endregion

        #region Constructor
        public Connection(DatabaseType ADatabaseType, string AFilename, string ADatabaseName, string AServerName, string AUserName, string APassword, int APort)
        {
            _fileName = AFilename;
            _databaseName = ADatabaseName;
            _serverName = AServerName;
            _userName = AUserName;
            _password = APassword;
            _port = APort;

            // Both strings are chosen here from the type, and each case also sets _dbtype.
            switch (ADatabaseType)
            {
                case DatabaseType.SQLite:
                    _connectionStringCreate = "";
                    _connectionString = string.Format(CS_SQLITE, AFilename);
                    _dbtype = DatabaseType.SQLite;
                    break;
                case DatabaseType.Access:
                    _connectionStringCreate = "";
                    _connectionString = string.Format(CS_ACCESS, AFilename);
                    _dbtype = DatabaseType.Access;
                    break;
                case DatabaseType.SqlServerCompact:
                    // The Compact file is the target in both strings, so the create string and the
                    // normal string are the same.
                    _connectionStringCreate = string.Format(CS_SQLSERVER_CE, AFilename);
                    _connectionString = string.Format(CS_SQLSERVER_CE, AFilename);
                    _dbtype = DatabaseType.SqlServerCompact;
                    break;
                case DatabaseType.SqlServer:
                    // An empty user name picks integrated security; a null user name is not equal
                    // to "" and so takes the SQL authentication branch.
                    if (AUserName == "")
                    {
                        // An empty Initial Catalog connects to the server without choosing a
                        // database, which is what the create connection needs.
                        _connectionStringCreate = string.Format(CS_SQLSERVER, AServerName, "");
                        _connectionString = string.Format(CS_SQLSERVER, AServerName, ADatabaseName);
                    }
                    else
                    {
                        // The user name and password are inserted inside double quotes in the
                        // template.
                        _connectionStringCreate = string.Format(CS_SQLSERVER_SQL_AUTH, AServerName, "", AUserName, APassword);
                        _connectionString = string.Format(CS_SQLSERVER_SQL_AUTH, AServerName, ADatabaseName, AUserName, APassword);
                    }
                    _dbtype = DatabaseType.SqlServer;
                    break;
                case DatabaseType.MySQL:
                    // The port is used only by the MySQL template; the other types store it but
                    // leave it out of their strings.
                    _connectionStringCreate = string.Format(CS_MYSQL, AServerName, "", AUserName, APassword, APort);
                    _connectionString = string.Format(CS_MYSQL, AServerName, ";DATABASE=" + ADatabaseName, AUserName, APassword, APort);
                    _dbtype = DatabaseType.MySQL;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Lets subclasses read the built strings, which are not public.
        /// </summary>
        protected string ConnectionString
        {
            get { return _connectionString; }
        }

        protected string ConnectionStringCreate
        {
            get { return _connectionStringCreate; }
        }

        #region ICloneable Members

        /// <summary>
        /// Runs the constructor again on the stored fields, so the clone rebuilds the same
        /// connection strings.
        /// </summary>
        public object Clone()
        {
            return new Connection(this.dbtype, _fileName, _databaseName, _serverName, _userName, _password, _port);
        }

        #endregion
    }
}
