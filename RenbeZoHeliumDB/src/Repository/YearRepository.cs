/*
 * Lists every release year above zero found in tblAlbums, with a track total per year, newest
 * first. SQL_GET_YEARS groups the albums by ReleaseYear and sums their TotalItems.
 * GetAllReleaseYears runs that query through the base class's GetReader and turns each row into a
 * YearDto.
 */
using RenbeZo.Helium.DB.DTOs;
using System;
using System.Collections.Generic;
using RenbeZo.Helium.DB.Repository.Base;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Repository
{
    public class YearRepository : RepositoryBase
    {
        private const string SQL_GET_YEARS = "SELECT DISTINCT tblAlbums.ReleaseYear, Sum(tblAlbums.TotalItems) AS TotalTracks " +
                                           "FROM tblAlbums " +
                                           "GROUP BY tblAlbums.ReleaseYear, tblAlbums.ReleaseYear " +
                                           "HAVING (((tblAlbums.ReleaseYear) > 0)) ORDER BY tblAlbums.ReleaseYear DESC";

        /// <summary>
        /// The years query carries no user filter, and reading this property throws
        /// NotSupportedException.
        /// </summary>
        protected override string UserIdWhereClause
        {
            get { throw new NotSupportedException(); }
        }

        public YearRepository(Connection conn, int userId) : base (conn, userId)
        {

        }

        public List<YearDto> GetAllReleaseYears()
        {
            DbConnection conn;
            List<YearDto> returnListYears = new List<YearDto>();
            // GetReader returns the connection through the out parameter. A null reader skips
            // reading, so the caller gets an empty list rather than an exception.
            var reader = GetReader(SQL_GET_YEARS, out conn);
            if (reader != null)
            {
                // Disposing conn here closes the connection once every row has been read.
                using (conn)
                {
                    while (reader.Read())
                    {
                        // Id and Year both come from column 0, so a 1999 row gives Id 1999 and
                        // Year 1999. A NULL sum, which occurs when every TotalItems value for that
                        // year is NULL, becomes 0 tracks.
                        YearDto yearDto = new YearDto
                        {
                            Id = reader.GetInt32(0),
                            Year = reader.GetInt32(0),
                            TotalTracks = (reader.IsDBNull(1)) ? 0 :reader.GetInt32(1)
                        };
                        returnListYears.Add(yearDto);
                    }
                }
            }

            return returnListYears;
        }
    }
}
