/*
 * Produces the top-artists chart as text rendered by a page template. GetTopArtistsDocument picks
 * translated labels and fetches either the most played or the top artists through
 * StatisticsDataReader. It then collects up to NUM_PICS distinct quoted names for a single picture
 * query in GetChartImages. Finally it rescales each artist's ID into a value from 2 to 99, stores
 * it in that artist's Count, and hands the lists and labels to the template.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.PageTemplates;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
	public class TopArtistsDataReader
	{
		/// <summary>
		/// Caps both the number of distinct names sent to the picture query and the number of
		/// pictures returned.
		/// </summary>
		private const int NUM_PICS = 52;
		private const int NUM_ARTISTS = 100;
		private Connection _conn;
		private const string SQL_ARTIST_PICTURES = "SELECT Artist_ID, ArtistName, ArtistPicture  FROM tblArtists WHERE ArtistName in ({0})";

		#region Constructors

		public TopArtistsDataReader(Connection conn)
		{
			// Works on its own clone of the connection, which each method passes on to the readers
			// and commands it creates.
			this._conn = conn.Clone() as Connection;
		}

		#endregion


		#region Public Methods

		public List<NameIDClass> GetMostPlayedArtists(int userID)
		{
			StatisticsDataReader rdr = new StatisticsDataReader(_conn);
			return rdr.GetMostPlayedArtists(userID, NUM_ARTISTS);
		}
		public List<NameIDClass> GetTopArtists(int userID)
		{
			StatisticsDataReader rdr = new StatisticsDataReader(_conn);
			return rdr.GetTopArtists(NUM_ARTISTS);
		}

		/// <summary>
		/// artistArg must already be a comma-separated list of quoted names, because it is placed
		/// directly inside the IN clause.
		/// </summary>
		public List<TopArtistHelper> GetChartImages(string artistArg)
		{
			List<TopArtistHelper> pics = new List<TopArtistHelper>();

			Command cmd = new Command(_conn);
			using (DbConnection conn = _conn.GetActiveConnection())
			{
				DbDataReader reader = cmd.ExecuteReader(string.Format(SQL_ARTIST_PICTURES, artistArg), conn);

					while (reader.Read())
					{
						TopArtistHelper helper = new TopArtistHelper(reader);
						// Artists without a stored picture get the template's placeholder image
						// path instead.
						if (string.IsNullOrEmpty(helper.PictureFilename))
							helper.PictureFilename = GeneralHelper.TemplatePath + "\\images/no-artist-small.png";
						pics.Add(helper);
						if (pics.Count >= NUM_PICS)
							break;
					}



			}
						return pics;
		}

		/// <summary>
		/// These translated labels are replaced by a second set when isMostPlayed is true.
		/// </summary>
		public string GetTopArtistsDocument(int userID, bool isMostPlayed)
		{
			string title = GeneralHelper.GetTranslatedString(135);
			string verb = GeneralHelper.GetTranslatedString(191);
			string verb2 = GeneralHelper.GetTranslatedString(120);
			if (isMostPlayed)
			{
				title = GeneralHelper.GetTranslatedString(248);
				verb = GeneralHelper.GetTranslatedString(192);
				verb2 = GeneralHelper.GetTranslatedString(232);
			}
		List<string> names = new List<string>();
		List<NameIDClass> artists = null;
		if (isMostPlayed)
		{
			artists = GetMostPlayedArtists(userID);
		}
		else
		{
			artists = GetTopArtists(userID);
		}

		foreach (NameIDClass nc in artists)
		{
			// Names are compared in their quoted form, so duplicates are skipped. The list stops
			// growing at NUM_PICS entries, but the loop still runs over every artist.
			string artistName = DatabaseHelper.QuotedString(nc.Name,true);
			if (names.IndexOf(artistName) < 0)
				if (names.Count < NUM_PICS)
					names.Add(artistName);
		}
		

		// An empty artist list would produce an empty IN list, so the picture query is skipped then.
		string artistArg = string.Join(",", names.ToArray());
		List<TopArtistHelper> pics = names.Count > 0 ? GetChartImages(artistArg) : new List<TopArtistHelper>();
		// The start values lie outside the expected ID range, so the first artist sets both
		// bounds. With no artists they keep these values and the scaling loop does nothing.
		int smallestID = 9999999;
		int largestID = 0;

		foreach (NameIDClass nc in artists)
		{
			if (nc.ID < smallestID)
				smallestID = nc.ID;
			if (nc.ID > largestID)
				largestID = nc.ID;
		}
		int diff = largestID - smallestID;
		foreach (NameIDClass nc in artists)
		{
			// Each ID's offset from the smallest ID is divided by the spread of IDs and scaled to a
			// percent, then clamped to 2 to 99. Example: IDs 10 to 60 give a spread of 50, so ID 30
			// yields 0.4, or 40. If all IDs are equal the spread is 0 and every entry gets the full
			// percent before the clamp.
			double percent = diff > 0 ? (double)(nc.ID - smallestID) / (double)diff : 1.0;
			nc.Count = (int)(percent * 100.0f);
			if (nc.Count < 2)
				nc.Count = 2;
			if (nc.Count > 99)
				nc.Count = 99;
		}
		// Session is filled before Initialize, and TransformText then renders the page. The
		// Artists entry carries the Count values rescaled above.
		var payload = new BSMIBTopArtistPage();
		payload.Session = new Dictionary<string, object> { { "Artists", artists }, { "Images", pics }, { "Title", title }, { "Verb", verb }, { "Verb2", verb2 } };
		payload.Initialize();

		return (payload.TransformText());
		}
		#endregion
	}
}
