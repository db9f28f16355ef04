/*
 * Static helpers for building SQL text that differs between database types, and for reading typed
 * values from a DbDataReader. The string helpers escape quotes, brackets and backslashes and turn
 * a leading TOP into a MySQL LIMIT. GenerateSimpleSqlStatement assembles a SELECT from parts and
 * passes it through that TOP rewrite. The Get*FromDatabase methods open an active connection, run
 * one query, keep column 0 of the last row read and dispose the connection in finally. The GetDb*
 * extension methods turn a NULL column into a fixed default instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data;

namespace RenbeZo.Helium.DB.Helpers
{
    public static class DatabaseHelper
    {
        /// <summary>
        /// Doubles each single quote, so O'Brien becomes 'O''Brien', or O''Brien when
        /// surroundWithQuotes is false. A null input throws on Replace.
        /// </summary>
        public static string QuotedString(this string input, bool surroundWithQuotes = true)
        {
            if (!surroundWithQuotes)
            {
                return string.Format("{0}", input.Replace("'", "''")); 
            }
            return string.Format("'{0}'", input.Replace("'", "''"));
        }

        /// <summary>
        /// For Access, SqlServer and SqlServerCompact, each [ becomes [[], which a LIKE pattern
        /// reads as a literal bracket; "a[b" gives "a[[]b". Other database types get the input back
        /// unchanged.
        /// </summary>
        public static string FixBracketsForAccess(string input, DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    input = input.Replace("[", "[[]");
                    break;
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    input = input.Replace("[", "[[]");
                    break;
            }

            return input;
        }

        /// <summary>
        /// Doubles each backslash, so a\b becomes a\\b.
        /// </summary>
        public static string EscapeWhereClauseForMySql(string query)
        {
            return query.Replace(@"\", @"\\");
        }

        /// <summary>
        /// Turns one backslash into four, because a MySQL LIKE pattern inside a string literal
        /// consumes two levels of escaping.
        /// </summary>
        public static string EscapeLikeClauseForMySql(this string query)
        {
            return query.Replace(@"\", @"\\\\");
        }


        /// <summary>
        /// Rewrites only for MySQL, and only when the upper-cased text starts with "SELECT TOP " or
        /// "SELECT DISTINCT TOP ". Example: "SELECT TOP 6 a FROM t;" gives top "6", the rest " a
        /// FROM t", and the result "SELECT  a FROM t LIMIT 6". The number must be followed by a
        /// space.
        /// </summary>
        public static string FixSelectTopForMySQL(string input, DatabaseType dbtype)
        {
            string top = "";

            string upper = input.ToUpper();
            if (dbtype == DatabaseType.MySQL)
            {
                // Format is
                // SELECT TOP XX *** ...

                if (upper.IndexOf("SELECT TOP ") == 0)
                {
                    // 11 is the length of "SELECT TOP ", so input now starts with the row count.
                    input = input.Substring(11);
                    top = input.Substring(0, input.IndexOf(" "));
                    input = input.Substring(input.IndexOf(" "));

                    // lets make sure we strip the end char, if it is present
                    if (input.EndsWith(";"))
                    {
                        input = input.Substring(0, input.Length - 1);
                    }

                    return string.Format("SELECT {0} LIMIT {1}", input, top);
                }
                else if(upper.IndexOf("SELECT DISTINCT TOP ") == 0)
                {
                    // 20 is the length of "SELECT DISTINCT TOP ".
                    input = input.Substring(20);
                    top = input.Substring(0, input.IndexOf(" "));
                    input = input.Substring(input.IndexOf(" "));

                    // lets make sure we strip the end char, if it is present
                    if (input.EndsWith(";"))
                    {
                        input = input.Substring(0, input.Length - 1);
                    }

                    return string.Format("SELECT DISTINCT {0} LIMIT {1}", input, top);
                
                }
                 
            }

            // Statements for other database types, or without a leading TOP, come back unchanged.
            return input;
        }

        /// <summary>
        /// Clauses are appended in SQL order. An empty string skips WHERE, GROUP BY, HAVING or
        /// ORDER BY, and a limit of 0 skips TOP. For example, limit 10, fields "a", from "t" and
        /// orderBy "a" give "SELECT TOP 10  a FROM t ORDER BY a ", which becomes "... ORDER BY a
        /// LIMIT 10" on MySQL.
        /// </summary>
        public static string GenerateSimpleSqlStatement(int limit, string fields, string from, string where, string groupBy, string having, string orderBy, DatabaseType dbtype)
        {

            var sql = new StringBuilder("SELECT ");    // always select

            // the top clause must be right after the select. Top is set to 0 if all the results are required
            if (limit != 0)
            {
                sql.AppendFormat("TOP {0} ", limit);
            }

            // we always need at least one field
            sql.AppendFormat(" {0} ", fields);

            // we always need an from
            sql.AppendFormat("FROM {0} ", from);

            // this is applied if we search on something
            if (where != "")
            {
                sql.AppendFormat("WHERE {0} ", where);
            }

            // add the grouping for some searches and query building
            if (groupBy != "")
            {
                sql.AppendFormat("GROUP BY {0} ", groupBy);
            }

            // Having is used by the higher level language for the %DYN_N query terms
            if (having != "")
            {
                sql.AppendFormat("HAVING {0} ", having);
            }

            // if we should display the results sorted, then we need to use the order clause
            if (orderBy != "")
            {
                sql.AppendFormat("ORDER BY {0} ", orderBy);
            }

            // The TOP written above is only valid outside MySQL, so this final pass moves it to a
            // LIMIT when needed.
            return FixSelectTopForMySQL(sql.ToString(), dbtype);
        }


        /// <summary>
        /// Keeps overwriting the result while rows remain, so it returns column 0 of the last row.
        /// It returns an empty string when there are no rows or the value is NULL.
        /// </summary>
        public static string GetStringFromDatabase(Connection conn, string sql)
        {
            string result = string.Empty;
            var command = new Command(conn);

            var conn1 = conn.GetActiveConnection();
            try
            {
                DbDataReader dr = command.ExecuteReader(sql, conn1);

                while (dr.Read())
                {
                    if (dr.IsDBNull(0))
                    {
                        result = string.Empty;
                    }
                    else
                    {
                        result = dr.GetString(0);
                    }

                }
            }
            finally
            {
                conn1.Dispose();
            }

            return result;
        }

        /// <summary>
        /// Returns -1 both for no rows and for a NULL value; otherwise the last row's column 0 as
        /// Int32.
        /// </summary>
        public static int GetIntFromDatabase(Connection conn, string sql)
        {
            int result = -1;
            var command = new Command(conn);

            var conn1 = conn.GetActiveConnection();
            try
            {
                DbDataReader dr = command.ExecuteReader(sql, conn1);

                while (dr.Read())
                {
                    if (dr.IsDBNull(0))
                    {
                        result = -1;
                    }
                    else
                    {
                        result = dr.GetInt32(0);
                    }

                }
            }
            finally
            {
                conn1.Dispose();
            }

            return result;
        }

        /// <summary>
        /// No rows give -1, but a NULL value gives 0; otherwise the last row's byte, widened to
        /// int.
        /// </summary>
        public static int GetByteFromDatabase(Connection conn, string sql)
        {
            int result = -1;
            var command = new Command(conn);

            var conn1 = conn.GetActiveConnection();
            try
            {
                DbDataReader dr = command.ExecuteReader(sql, conn1);

                while (dr.Read())
                {
                    if (dr.IsDBNull(0))
                    {
                        result = 0;
                    }
                    else
                    {
                        result = dr.GetByte(0);
                    }

                }
            }
            finally
            {
                conn1.Dispose();
            }

            return result;
        }

        /// <summary>
        /// A NULL column gives an empty string.
        /// </summary>
        public static string GetDbString(this DbDataReader reader, int index)
        {
            if (reader.IsDBNull(index))
            {
                return string.Empty;
            }

            return reader.GetString(index);
        }

        public static int GetDbByte(this DbDataReader reader, int index)
        {
            if (reader.IsDBNull(index))
            {
                return 0;
            }

            return reader.GetByte(index);
        }

        /// <summary>
        /// Picks the reader call from the column's runtime type, so byte, Int16, int, long and
        /// decimal columns all give an int. A decimal is truncated toward zero (2.9 gives 2). NULL,
        /// or any other field type, gives 0.
        /// </summary>
        public static int GetDbInt(this DbDataReader reader, int index)
        {
            if (reader.IsDBNull(index))
            {
                return 0;
            }

            if (reader.GetFieldType(index) == typeof(byte))
            {
                return reader.GetByte(index);
            }
            else if (reader.GetFieldType(index) == typeof(int))
            {
                return reader.GetInt32(index);
            }
            else if (reader.GetFieldType(index) == typeof(long))
            {
                return (int)reader.GetInt64(index);
            }
            else if (reader.GetFieldType(index) == typeof(int))
            {
                return reader.GetInt32(index);
            }
            else if (reader.GetFieldType(index) == typeof(Int16))
            {
                return reader.GetInt16(index);
            }
            else if (reader.GetFieldType(index) == typeof(decimal))
            {
                return (int)reader.GetDecimal(index);
            }

            return 0;
        }

        public static int GetDbInt16(this DbDataReader reader, int index)
        {
            if (reader.IsDBNull(index))
            {
                return 0;
            }

            return reader.GetInt16(index);
        }

        /// <summary>
        /// Unlike the one-argument overload, this expects an Int32 column and returns defaultValue
        /// for NULL.
        /// </summary>
        public static int GetDbInt(this DbDataReader reader, int index, int defaultValue)
        {
            if (reader.IsDBNull(index))
            {
                return defaultValue;
            }

            return reader.GetInt32(index);
        }

        /// <summary>
        /// Reads the column as a byte: NULL or 0 gives false, and any other value gives true.
        /// </summary>
        public static bool GetDbBool(this DbDataReader reader, int index)
        {
            if (reader.IsDBNull(index))
            {
                return false;
            }

            return reader.GetByte(index) != 0;
        }

    }


}
