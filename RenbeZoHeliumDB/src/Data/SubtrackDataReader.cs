/*
 * Loads the subtracks whose parent is a given track, working on its own copy of the supplied
 * connection. GetSubtracksForTrack appends filters to a shared base query, runs it, and turns each
 * row into a SubtrackData. A failed query leaves its message in ErrorMessage and returns an empty
 * list.
 */
using System.Collections.Generic;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
	public class SubtrackDataReader
	{
		#region Fields

		private const string BASE_FIELDS_SQL = "tblDetail.Detail_ID, tblDetail.Album_ID, tblRating.rating, tblDetail.path, tblDetail.filename, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblDetail.recyear, tblDetail.songlength, tblDetail.filesize, tblDetail.bpm, tblDetail.genre, tblDetail.bitrate, tblDetail.TotalArtists, tblDetail.ItemType, tblRating.isfavourite, tblDetail.Releasetype, tblDetail.relyear, tblArtist_x_Detail.Artist_ID, tblArtist_x_Detail.artist AS MainArtist, tblArtist_x_Detail.OrderNumber, tblDetail.mixmaster, tblDetail.Album ";
		private Connection _conn;
		private string _errormessage;
		/// <summary>
		/// Joins each detail row to its rating and to its artist links, keeping only the link with
		/// OrderNumber 1.
		/// </summary>
		private string BASE_SQL = string.Format("SELECT {0}FROM tblDetail INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID WHERE     (tblArtist_x_Detail.OrderNumber = 1) ",BASE_FIELDS_SQL);

		#endregion

		#region Constructors

		public SubtrackDataReader(Connection conn)
		{
			// Clones the connection so this reader holds its own copy rather than the caller's
			// object.
			this._conn = conn.Clone() as Connection;
		}

		#endregion

		#region Properties

		public string ErrorMessage
		{
			get { return _errormessage; }
		}

		#endregion

		#region Public Methods



		public List<SubtrackData> GetSubtracksForTrack(int trackID, int userID)
		{
			// The base query already ends in a WHERE clause, so further conditions join with AND.
			// Rows come back in disc order, then track order.
			string sql = string.Concat(BASE_SQL," AND (tblDetail.Parent_Detail_ID = ", trackID, ") AND ", DataConsts.getUserIDTrackRatingSQL() ," ORDER BY tblDetail.current_cd, tblDetail.current_track");
			List<SubtrackData> trackList = new List<SubtrackData>();
			Command cmd = new Command(_conn);
			using (DbConnection conn = _conn.GetActiveConnection())
			{
				DbDataReader reader = cmd.ExecuteReader(sql, conn);
				if (reader == null)
				{
					// ErrorMessage is set only here and is not cleared by a later successful call.
					_errormessage = cmd.ErrorMessage;
				}
				else
				{
					while (reader.Read())
					{
						SubtrackData track = new SubtrackData(reader);
						trackList.Add(track);
					}
				}
			}
			return trackList;
		}

		#endregion
    }
}
