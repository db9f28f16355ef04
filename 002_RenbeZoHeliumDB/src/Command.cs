using System;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB
{
    /// <summary>
    /// Runs the library's SQL on a Connection. ExecuteNonQuery, ExecuteScalar and ExecuteReader
    /// throw on failure; ExecuteNonQueryTrans runs inside the transaction begun with
    /// BeginTransaction and keeps the first failure in ErrorMessage (null while all succeed).
    /// </summary>
    public class Command : IDisposable
    {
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
            return DatabaseHelper.FixSelectTopForMySQL(sql, _connection.dbtype);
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
            using (DbConnection conn = _connection.GetActiveConnection())
            using (DbCommand cmd = CreateCommand(sql, conn))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar(string sql)
        {
            using (DbConnection conn = _connection.GetActiveConnection())
            using (DbCommand cmd = CreateCommand(sql, conn))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The reader stays on the caller's connection, which the caller disposes.
        /// </summary>
        public DbDataReader ExecuteReader(string sql, DbConnection conn)
        {
            return CreateCommand(sql, conn).ExecuteReader();
        }

        public void BeginTransaction(DbConnection conn)
        {
            if (conn.State != System.Data.ConnectionState.Open)
                conn.Open();
            _errorMessage = null;
            _transaction = conn.BeginTransaction();
        }

        public int ExecuteNonQueryTrans(string sql, DbConnection conn)
        {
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
