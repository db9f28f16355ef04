/*
 * Runs one grouped query that counts rows for each rating value above zero, with an extra
 * condition from DataConsts. It builds a RatingData from each returned row, highest rating first.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
    public class RatingDataReader
    {
        /// <summary>
        /// The {0} slot takes the condition from DataConsts.getUserIDTrackRatingSQL. The column
        /// order must stay rating then count, because RatingData reads them by position.
        /// </summary>
        private const string SQL_GET_RATINGS = "SELECT tblRating.Rating, Count(tblRating.Rating_ID) AS CountOfRating_ID FROM tblRating WHERE (tblRating.Rating > 0) AND (tblRating.Rating IS NOT NULL) AND {0} GROUP BY tblRating.Rating ORDER BY tblRating.Rating DESC";

        private Connection _conn;
        private string _errormessage = String.Empty;

        public string ErrorMessage { get { return _errormessage; } }

        public RatingDataReader(Connection conn)
        {
            // Works on its own copy of the passed connection object.
            _conn = conn.Clone() as Connection;
        }

        #region Public Methods

        /// <summary>
        /// Returns all ratings in db
        /// </summary>
        public List<RatingData> GetAllRatings()
        {
            List<RatingData> list = new List<RatingData>();
            Command c = new Command(_conn);

            DbConnection myconn = _conn.GetActiveConnection();
            try
            {
                DbDataReader gr = c.ExecuteReader(string.Format(SQL_GET_RATINGS, DataConsts.getUserIDTrackRatingSQL()), myconn);
                while (gr.Read())
                {
                    RatingData t = new RatingData(gr);
                    list.Add(t);
                }
            }
            finally
            {
                // Disposes the active connection even when the query or row parsing throws. Rows
                // must already be in the list before this runs.
                myconn.Dispose();
            }

            return list;
        }

        #endregion
    }
}
