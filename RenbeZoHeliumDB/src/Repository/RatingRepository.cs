/*
 * Counts how many of one user's ratings carry each rating value above zero, highest value first,
 * returning one RatingDto per value. Reading follows the same pattern as the other repositories:
 * GetReader runs the query, rows are mapped, and the connection is disposed in a finally block.
 */
using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.DTOs;
using RenbeZo.Helium.DB.Repository.Base;

namespace RenbeZo.Helium.DB.Repository
{
    public class RatingRepository : RepositoryBase
    {
        /// <summary>
        /// The {0} slot takes the user id; the constructor fills it once, so each instance's query
        /// is fixed to its own user.
        /// </summary>
        private string SQL_GET_RATINGS = "SELECT tblRating.Rating, Count(tblRating.Rating_ID) AS CountOfRating_ID " +
                                         "FROM tblRating " +
                                         "WHERE (tblRating.Rating > 0) " +
                                         "AND (tblRating.Rating IS NOT NULL) " +
                                         "AND tblRating.User_ID = {0} " +
                                         "GROUP BY tblRating.Rating " +
                                         "ORDER BY tblRating.Rating DESC";

        protected override string UserIdWhereClause
        {
            get { return string.Format(" (tblRating.User_ID = {0}) ", _userId); }
        }

        public RatingRepository(Connection conn, int userId) : base(conn, userId)
        {
            SQL_GET_RATINGS = string.Format(SQL_GET_RATINGS, _userId);
        }

        /// <summary>
        /// Gets all ratings
        /// </summary>
        /// <returns></returns>
        public List<RatingDto> GetRatings()
        {
            DbConnection conn;
            var list = new List<RatingDto>();

            using (var reader = GetReader(SQL_GET_RATINGS, out conn))
            {
                if (reader != null)
                {
                    try
                    {
                        while (reader.Read())
                        {
                            // Column 0 is read with GetByte and widened to int; a null count
                            // becomes 0.
                            var rating = new RatingDto
                                             {
                                                 Rating = (int)reader.GetByte(0),
                                                 TotalTracks = (reader.IsDBNull(1) ? 0 : reader.GetInt32(1))
                                             };

                            list.Add(rating);
                        }
                    }
                    finally
                    {
                        conn.Dispose();
                    }
                }
            }

            // The list is empty when GetReader yields no reader or the user has no ratings above
            // zero.
            return list;
        }
    }
}
