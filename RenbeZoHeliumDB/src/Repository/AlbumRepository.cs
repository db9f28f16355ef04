using System;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.Repository.Base;

namespace RenbeZo.Helium.DB.Repository
{
    /// <summary>
    /// Album queries, scoped to one user through tblAlbumRating.User_ID.
    /// </summary>
    public class AlbumRepository : RepositoryBase
    {
        private const string SQL_GET_ALBUM_ID = "SELECT Album_ID FROM tblDetail WHERE Detail_ID = @p0";

        /// <summary>
        /// Average of this user's ratings over the album's tracks. It is NULL when the user rated
        /// none of them.
        /// </summary>
        private const string SQL_CALCULATE_ALBUM_RATING = "SELECT Avg(tblRating.Rating) FROM tblDetail INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE (tblDetail.Album_ID = @p0) AND (tblRating.User_ID = @p1)";
        private const string SQL_UPDATE_ALBUM_RATING = "UPDATE tblAlbumRating SET Rating = @p0 WHERE Album_ID = @p1 AND User_ID = @p2";

        protected override string UserIdWhereClause
        {
            get { return String.Format(" (tblAlbumRating.User_ID = {0}) ", _userId); }
        }

        public AlbumRepository(Connection conn, int userId)
            : base(conn, userId)
        {
        }

        /// <summary>
        /// Recomputes and stores the user's rating for the track's album, as
        /// ArtistRepository.UpdateArtistRatingByTrackId does for the artist, and returns the
        /// stored rating. When the track is unknown, both the result and albumId are -1 and nothing
        /// is updated.
        /// </summary>
        public int UpdateAlbumRatingByTrackId(int trackId, out int albumId)
        {
            object id = ExecuteScalar(SQL_GET_ALBUM_ID, trackId);
            albumId = id == null || id is DBNull ? -1 : Convert.ToInt32(id);
            if (albumId == -1) return -1;

            object average = ExecuteScalar(SQL_CALCULATE_ALBUM_RATING, albumId, _userId);
            int rating = average is DBNull ? 0 : RatingHelper.GetClosestRating(Convert.ToByte(average));

            // A rating of zero clears the stored rating to NULL instead of writing 0.
            ExecuteNonQuery(SQL_UPDATE_ALBUM_RATING, rating > 0 ? (object)rating : DBNull.Value, albumId, _userId);
            return rating;
        }

        private object ExecuteScalar(string query, params object[] values)
        {
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                return CreateCommand(conn, new Command(_conn).PrepareSql(query), values).ExecuteScalar();
            }
        }

        private int ExecuteNonQuery(string query, params object[] values)
        {
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                return CreateCommand(conn, new Command(_conn).PrepareSql(query), values).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds values to @p0, @p1, ... in the order given; query is already in the connection's
        /// dialect.
        /// </summary>
        private static DbCommand CreateCommand(DbConnection conn, string query, object[] values)
        {
            conn.Open();
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = query;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = cmd.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i];
                cmd.Parameters.Add(parameter);
            }
            return cmd;
        }
    }
}
