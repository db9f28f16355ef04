// Stand-in for System.Data.SqlServerCe (SQL Server Compact). The engine can't be had here and no
// registry serves it; these types only let the project's SQL Server Compact code compile. Opening
// a connection or creating a database says that the engine is not available.
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public class SqlCeEngine
    {
        private readonly string _connectionString;

        public SqlCeEngine(string connectionString)
        {
            _connectionString = connectionString;
        }

        public void CreateDatabase()
        {
            throw new NotSupportedException("SQL Server Compact is not available: " + _connectionString);
        }
    }

    public class SqlCeConnection : DbConnection
    {
        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString { get; set; }
        public override string Database => string.Empty;
        public override string DataSource => ConnectionString;
        public override string ServerVersion => string.Empty;
        public override ConnectionState State => ConnectionState.Closed;
        public override void ChangeDatabase(string databaseName) { }
        public override void Close() { }

        public override void Open()
        {
            throw new NotSupportedException("SQL Server Compact is not available.");
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException("SQL Server Compact is not available.");
        }

        protected override DbCommand CreateDbCommand()
        {
            throw new NotSupportedException("SQL Server Compact is not available.");
        }
    }
}
