/*
 * Reads genres with the number of tblGenre_x_Detail rows linked to each, either all at once or one
 * by id or by name. Each public method only builds the SQL text and hands it to the private
 * GetGenres, which maps rows to GenreDto and disposes the connection. The name lookup first passes
 * the value through EscapeSqlValue, because the template puts it inside single quotes.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using RenbeZo.Helium.DB.DTOs;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.Repository.Base;

namespace RenbeZo.Helium.DB.Repository
{
    public class GenreRepository : RepositoryBase
    {
        /// <summary>
        /// The INNER JOIN leaves out genres with no linked rows, so a genre only appears when at
        /// least one tblGenre_x_Detail row refers to it.
        /// </summary>
        private readonly string BASE_SQL = string.Format("SELECT tblGenres.Genre_ID, tblGenres.GenreName, Count(tblGenre_x_Detail.Genre_ID) as TotalItems FROM tblGenres INNER JOIN tblGenre_x_Detail on tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID GROUP BY tblGenres.GenreName, tblGenres.Genre_ID ORDER BY tblGenres.GenreName ");
        private const string BASE_SINGLE_SQL = "SELECT tblGenres.Genre_ID, tblGenres.GenreName, Count(tblGenre_x_Detail.Genre_ID) as TotalItems FROM tblGenres INNER JOIN tblGenre_x_Detail on tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID WHERE tblGenres.Genre_ID = {0} GROUP BY tblGenres.GenreName, tblGenres.Genre_ID ";
        private const string BASE_SINGLE_BY_NAME_SQL = "SELECT tblGenres.Genre_ID, tblGenres.GenreName, Count(tblGenre_x_Detail.Genre_ID) as TotalItems FROM tblGenres INNER JOIN tblGenre_x_Detail on tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID WHERE tblGenres.GenreName = '{0}' GROUP BY tblGenres.GenreName, tblGenres.Genre_ID ";

        /// <summary>
        /// The genre queries read no user column, so reading this property throws.
        /// </summary>
        protected override string UserIdWhereClause
        {
            get { throw new System.NotSupportedException(); }
        }

        public GenreRepository(Connection conn, int userId) : base(conn, userId)
        {
        }

        public List<GenreDto> GetGenres()
        {
            var query = string.Format(BASE_SQL);
            return GetGenres(query);
        }

        public GenreDto GetGenreById(int id)
        {
            var query = string.Format(BASE_SINGLE_SQL, id);
            // FirstOrDefault gives null when no genre has that id, which also happens when the
            // genre exists but has no linked rows.
            return GetGenres(query).FirstOrDefault();
        }

        public GenreDto GetGenreByName(string name)
        {
            // A null name formats as empty text, so the query then looks for GenreName = ''.
            var query = string.Format(BASE_SINGLE_BY_NAME_SQL, EscapeSqlValue(name));
            return GetGenres(query).FirstOrDefault();
        }

        private List<GenreDto> GetGenres(string query)
        {
            DbConnection conn;
            var genres = new List<GenreDto>();
            using (var reader = GetReader(query, out conn))
            {
                if (reader != null)
                    try
                    {
                        while (reader.Read())
                        {
                            var dto = new GenreDto();
                            // Columns are found by name, so the select lists may change column
                            // order without breaking the mapping.
                            var idIdx = reader.GetOrdinal("Genre_ID");
                            var nameIdx = reader.GetOrdinal("GenreName");
                            var totalItemsIdx = reader.GetOrdinal("TotalItems");
                            dto.Id = reader.GetInt32(idIdx);
                            if (reader.IsDBNull(nameIdx) || reader.GetString(nameIdx) == String.Empty)
                            {
                                dto.Name = "[Unnamed genre]";
                            }
                            else
                            {
                                dto.Name = reader.GetString(nameIdx);
                            }
                            dto.TotalTracks = (reader.IsDBNull(totalItemsIdx) ? 0 : reader.GetInt32(totalItemsIdx));
                            genres.Add(dto);
                        }
                    }
                    finally
                    {
                        conn.Dispose();
                    }
            }

            // An empty list comes back when GetReader yields no reader or the query returns no
            // rows.
            return genres;
        }

        private string EscapeSqlValue(string value)
        {
            if (value == null)
                return null;
            // On MySQL a backslash is an escape character inside string literals, so it is doubled
            // here; single quotes are doubled on every database. For example, a\b'c becomes
            // a\\b''c on MySQL and a\b''c elsewhere.
            if (_conn.dbtype == DatabaseType.MySQL)
                value = value.Replace("\\", "\\\\");
            return value.Replace("'", "''");
        }
    }
}
