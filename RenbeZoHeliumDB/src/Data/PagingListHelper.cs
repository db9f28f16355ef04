using System;
using System.Data;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// What the paging lists and the readers added beside them share: queries whose values travel
    /// as parameters, the index-letter filter and the ORDER BY of a sort column.
    /// </summary>
    internal static class PagingListHelper
    {
        /// <summary>
        /// Runs sql, brought into the connection's dialect as Command does, on the caller's
        /// DbConnection (which the caller disposes), with values bound in order to @p0, @p1, …
        /// </summary>
        public static DbDataReader ExecuteReader(Connection connection, DbConnection conn, string sql, params object[] values)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = new Command(connection).PrepareSql(sql);
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd.ExecuteReader();
        }

        /// <summary>
        /// The index letters come from WSLetters: "A".."Z", "0-9" for a leading digit and "@" for
        /// any other first character. An empty letter matches everything, an empty key nothing.
        /// </summary>
        public static bool LetterMatches(string key, string letter)
        {
            if (string.IsNullOrEmpty(letter))
                return true;
            key = key.Trim();
            if (key == string.Empty)
                return false;
            string first = key.Substring(0, 1).ToUpper();
            bool isAlpha = first[0] >= 'A' && first[0] <= 'Z';
            bool isNumeric = first[0] >= '0' && first[0] <= '9';
            if (letter == "0-9")
                return isNumeric;
            if (letter == "@")
                return !isAlpha && !isNumeric;
            return first == letter.ToUpper();
        }

        public static string OrderBy(string column, bool ascending)
        {
            return column + (ascending ? " ASC" : " DESC");
        }
    }
}
