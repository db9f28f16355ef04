/*
 * Base for per-user repositories. It keeps a cloned Connection and the user id, runs text queries
 * on a connection obtained per call, and offers NULL-tolerant readers for DbDataReader columns.
 * The scalar and non-query helpers dispose their connection before returning. GetReader hands its
 * connection to the caller, who must dispose it after reading.
 */
using System;
using System.Text;
using System.Data.Common;
using Helium.Helpers;

namespace RenbeZo.Helium.DB.Repository.Base
{
    public abstract class RepositoryBase
    {
        /// <summary>
        /// Lower-case letters compared against first characters in code. The two SQL IN lists below
        /// are spliced into queries as they stand.
        /// </summary>
        protected string[] only_alpha = new string[] { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z" };
        protected const string only_numbers = "('0', '1', '2', '3', '4', '5', '6', '7', '8', '9')";
        protected const string non_alphanumeric = "('0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'g', 'h', 'i', 'j', 'k', 'l', 'm', 'n', 'o', 'p', 'q', 'r', 's', 't', 'u', 'v', 'w', 'x', 'y', 'z')";

        protected Connection _conn;
        protected int _userId;

        protected RepositoryBase(Connection conn, int userId)
        {
            // Keeps a clone of conn rather than the instance passed in.
            _conn = conn.Clone() as Connection;
            _userId = userId;
        }

        /// <summary>
        /// The reader stays tied to the open connection returned through connection, and the caller
        /// disposes it once reading ends, as GetArtistsByQuery does.
        /// </summary>
        protected DbDataReader GetReader(string query, out DbConnection connection)
        {
            Command cmd = new Command(_conn);
            DbConnection conn = _conn.GetActiveConnection();
            conn.Open();
            var result = cmd.ExecuteReader(query, conn);
            connection = conn;
            return result;
        }

        protected object ExecuteScalar(string query)
        {
            Command cmd = new Command(_conn);
            DbConnection conn = _conn.GetActiveConnection();
            conn.Open();
            var result = cmd.ExecuteScalar(query);
            conn.Dispose();
            return result;
        }

        /// <summary>
        /// Passes -1 as the fallback to IntValueOrDefault, which UpdateArtistRatingByTrackId treats
        /// as no artist found.
        /// </summary>
        protected int ExecuteScalarAsInt(string query)
        {
            Command cmd = new Command(_conn);
            DbConnection conn = _conn.GetActiveConnection();
            conn.Open();
            var result = cmd.ExecuteScalar(query);
            conn.Dispose();
            // MySQL gives Avg as a decimal, whose text ("204.0000") would not parse as an int.
            if (result is decimal)
                result = Math.Round((decimal)result);
            return result.IntValueOrDefault(-1);
        }

        protected int ExecuteNonQuery(string query)
        {
            Command cmd = new Command(_conn);
            DbConnection conn = _conn.GetActiveConnection();
            conn.Open();
            int result = cmd.ExecuteNonQuery(query);
            conn.Dispose();
            return result;
        }

        protected string GetDbString(DbDataReader reader, int ordinalIndex, string defaultString = "")
        {
            // An empty string counts as missing, so both NULL and '' return defaultString.
            return reader.IsDBNull(ordinalIndex) || reader.GetString(ordinalIndex) == string.Empty ? defaultString : reader.GetString(ordinalIndex);
        }

        protected bool GetDbBoolean(DbDataReader reader, int ordinalIndex)
        {
            return reader.IsDBNull(ordinalIndex) ? false : reader.GetBoolean(ordinalIndex);
        }

        protected int GetDbInteger(DbDataReader reader, int ordinalIndex, int defaultValue = 0, int minValue = -1)
        {
            // Values at or below minValue clamp to it: with the default of -1, a stored -5 returns
            // -1 while 0 stays 0. NULL returns defaultValue after the same clamp.
            int value = reader.IsDBNull(ordinalIndex) ? defaultValue : reader.GetInt32(ordinalIndex);
            return value <= minValue ? minValue : value;
        }

        protected int GetDbIntegerEx(DbDataReader reader, int ordinalIndex, int defaultValue = 0, int minValue = -1)
        {
            // Reads only Int32 or Int16 columns; any other field type, such as Int64, yields
            // defaultValue after the clamp.
            Type valueType = reader.GetFieldType(ordinalIndex);
            if (reader.IsDBNull(ordinalIndex)) return defaultValue;
            
            int value = defaultValue;
            if (valueType.Name == "Int32")
                value =reader.GetInt32(ordinalIndex);
            else if (valueType.Name == "Int16")
                value = (int)reader.GetInt16(ordinalIndex);

            return value <= minValue ? minValue : value;
        }

        protected int GetDbInteger16(DbDataReader reader, int ordinalIndex, int defaultValue = 0)
        {
            return reader.IsDBNull(ordinalIndex) ? defaultValue : reader.GetInt16(ordinalIndex);
        }

        protected int GetDbByte(DbDataReader reader, int ordinalIndex, int defaultValue = 0)
        {
            return reader.IsDBNull(ordinalIndex) ? defaultValue : reader.GetByte(ordinalIndex);
        }

        protected bool GetDbIsFieldNull(DbDataReader reader, int ordinalIndex)
        {
            return reader.IsDBNull(ordinalIndex);
        }

        /// <summary>
        /// Catches the lookup failure for an absent column and returns defaultValue, unlike calling
        /// reader.GetOrdinal directly.
        /// </summary>
        protected int GetOrdinal(DbDataReader reader, string ordinalName, int defaultValue = -1)
        {
            try
            {
                return reader.GetOrdinal(ordinalName);
            }
            catch 
            {
                return defaultValue;
            }
            
        }

        /// <summary>
        /// Each repository supplies its own user filter text.
        /// </summary>
        protected abstract string UserIdWhereClause { get; }
    }
}
