using System;
using System.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB
{
    /// <summary>
    /// Runs the library's SQL on a Connection. ExecuteNonQuery and ExecuteScalar throw on failure;
    /// ExecuteReader gives null and keeps the message in ErrorMessage, as its callers check;
    /// ExecuteNonQueryTrans runs inside the transaction begun with BeginTransaction and keeps the
    /// first failure in ErrorMessage (null while all succeed). An empty statement (what the SQL
    /// builders give for an engine that needs no step) runs nothing.
    /// </summary>
    public class Command : IDisposable
    {
        /// <summary>
        /// The last reader handed out on each connection, to see whether it is still open.
        /// </summary>
        private static readonly ConditionalWeakTable<DbConnection, DbDataReader> _readers = new ConditionalWeakTable<DbConnection, DbDataReader>();

        private readonly Connection _connection;
        private DbTransaction _transaction;
        private string _errorMessage;

        public Command(Connection connection)
        {
            _connection = connection;
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
        }

        public void ClearErrorMessage()
        {
            _errorMessage = null;
        }

        public void clearError()
        {
            ClearErrorMessage();
        }

        /// <summary>
        /// Brings the given SQL into the dialect of the connection's database.
        /// </summary>
        public string PrepareSql(string sql)
        {
            sql = DatabaseHelper.FixSelectTopForMySQL(sql, _connection.dbtype);
            if (_connection.dbtype == DatabaseType.MySQL)
            {
                // The SQL names tables in varying case, as the servers it was written for compare
                // them without case; here they are kept in lower case (as lower_case_table_names=1
                // does), and the SQL Server form "DROP INDEX table.index" gets MySQL's.
                sql = Regex.Replace(sql, @"\btbl\w*", m => m.Value.ToLowerInvariant(), RegexOptions.IgnoreCase);
                sql = Regex.Replace(sql, @"DROP INDEX (\w+)\.(\w+)", "DROP INDEX $2 ON $1", RegexOptions.IgnoreCase);
            }
            return sql;
        }

        private DbCommand CreateCommand(string sql, DbConnection conn)
        {
            if (conn.State != System.Data.ConnectionState.Open)
                conn.Open();
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = PrepareSql(sql);
            if (_transaction != null && _transaction.Connection == conn)
                cmd.Transaction = _transaction;
            return cmd;
        }

        public int ExecuteNonQuery(string sql)
        {
            if (string.IsNullOrWhiteSpace(sql))
                return 0;
            using (DbConnection conn = _connection.GetActiveConnection())
            using (DbCommand cmd = CreateCommand(sql, conn))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar(string sql)
        {
            if (string.IsNullOrWhiteSpace(sql))
                return null;
            using (DbConnection conn = _connection.GetActiveConnection())
            using (DbCommand cmd = CreateCommand(sql, conn))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The reader stays on the caller's connection, which the caller disposes. A connection
        /// takes one open reader at a time (MySQL), so while the caller still holds one on conn
        /// (reading it in an outer loop, or left unclosed) the new reader runs on a connection of
        /// its own, closed with the reader or with conn.
        /// </summary>
        public DbDataReader ExecuteReader(string sql, DbConnection conn)
        {
            try
            {
                DbDataReader open;
                if (_readers.TryGetValue(conn, out open) && !open.IsClosed)
                {
                    DbConnection own = _connection.GetActiveConnection();
                    conn.StateChange += (s, e) => { if (e.CurrentState == ConnectionState.Closed) own.Dispose(); };
                    return CreateCommand(sql, own).ExecuteReader(CommandBehavior.CloseConnection);
                }
                DbDataReader reader = CreateCommand(sql, conn).ExecuteReader();
                _readers.Remove(conn);
                _readers.Add(conn, reader);
                return reader;
            }
            catch (Exception ex)
            {
                _errorMessage = ex.Message;
                return null;
            }
        }

        public void BeginTransaction(DbConnection conn)
        {
            if (conn.State != System.Data.ConnectionState.Open)
                conn.Open();
            _transaction = conn.BeginTransaction();
        }

        /// <summary>
        /// After a failure the rest of the transaction's statements are not run (until
        /// ClearErrorMessage): the caller rolls back, and MySQL commits at each DDL statement, so
        /// a later statement (the version row) would otherwise stay.
        /// </summary>
        public int ExecuteNonQueryTrans(string sql, DbConnection conn)
        {
            if (string.IsNullOrWhiteSpace(sql) || _errorMessage != null)
                return 0;
            try
            {
                using (DbCommand cmd = CreateCommand(sql, conn))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                if (_errorMessage == null)
                    _errorMessage = ex.Message;
                return -1;
            }
        }

        public void CommitTransaction()
        {
            if (_transaction == null)
                return;
            _transaction.Commit();
            _transaction = null;
        }

        public void RollbackTransaction()
        {
            if (_transaction == null)
                return;
            _transaction.Rollback();
            _transaction = null;
        }

        public void Dispose()
        {
            if (_transaction != null)
                _transaction.Dispose();
            _transaction = null;
        }
    }
}
