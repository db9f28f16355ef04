/*
 * Builds a weighted tag list for artists or genres, where each tag's display size grows with how
 * many items it has. The public methods choose the row-limit syntax for the database type and pass
 * the query to GenericGetTagCloud. That method reads the count, name and id columns by position,
 * sorts the tags by name and maps each count onto a size between MIN_SIZE and MAX_SIZE. Results
 * are appended to itemList, which is never cleared, so calling both public methods on one instance
 * merges the two clouds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
	public class TagCloud
	{
		
		#region SQL

		/// <summary>
		/// Column order matters: the count comes first, the name second and a constant -1 third as
		/// the id, because the reader reads them by position. The {0} and {1} slots take the
		/// row-limit clause.
		/// </summary>
		const string SQL_ARTISTS_TAG_CLOUD = "SELECT {0} tblArtists.TotalItems, tblArtists.ArtistName, -1, tblArtists.TotalItems as TotalItems2 FROM tblArtists WHERE tblArtists.ArtistName <> '' ORDER BY tblArtists.TotalItems DESC {1}";
		const string SQL_GENRE_TAG_CLOUD = "SELECT {0} Count(tblGenre_x_Detail.Detail_ID) as antal, tblGenres.GenreName, -1 FROM tblGenre_x_Detail INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID WHERE tblGenres.GenreName <> '' GROUP BY tblGenres.GenreName ORDER BY antal DESC {1}";

		#endregion

		#region Fields

		const int MIN_SIZE = 10;
		const int MAX_SIZE = 35;
		public List<TagCloudItem> itemList = new List<TagCloudItem>();
		#endregion



		#region IComparer<TagCloudHelperItem> Members
        static Comparison<TagCloudHelperItem> dl;
				static public int CompareHelperItems(String x, String y)
				{
					return String.Compare(x, y);
				}

        #endregion

				/// <summary>
				/// Reads every row first to find the smallest and largest count, then sizes each
				/// tag against that range.
				/// </summary>
				void GenericGetTagCloud(Connection conn, string sql)
				{
					int maxCount = 0;
					int minCount = 999999;
					int dif = 0;
					double scale, size;
					List<TagCloudHelperItem> helperList = new List<TagCloudHelperItem>();

					Command cmd = new Command(conn);

					using (DbConnection dbconn = conn.GetActiveConnection())
					{
						DbDataReader reader = cmd.ExecuteReader(sql, dbconn);
						while (reader.Read())
						{
							TagCloudHelperItem helper = new TagCloudHelperItem();
							helper.Count = reader.GetInt32(0);
							helper.Tag = reader.GetString(1);
							helper.id = reader.GetInt32(2);
							helperList.Add(helper);
							if (helper.Count > maxCount)
								maxCount = helper.Count;
							 if(helper.Count < minCount)
								minCount = helper.Count;
						}
						// Sorting by tag text means the most frequent tags chosen by the query
						// come out in alphabetical order, not by count.
						helperList.Sort(delegate(TagCloudHelperItem h1, TagCloudHelperItem h2)
						{
							return h1.Tag.CompareTo(h2.Tag);
						});
						// When all counts are equal, the difference is set to 1 to avoid dividing
						// by zero, and every tag gets MIN_SIZE.
						dif = maxCount - minCount;
						if (dif == 0)
							dif = 1;
						double maxDif = (double)(MAX_SIZE - MIN_SIZE);
						scale = maxDif / (double)dif;
						foreach (TagCloudHelperItem helper in helperList)
						{
							// Example: counts from 5 to 55 give a scale of 25 / 50 = 0.5, so a
							// count of 30 maps to 10 + 25 * 0.5 = 22.5, which is stored as 22
							// after truncation.
							size = MIN_SIZE + (helper.Count - minCount) * scale;
							TagCloudItem item = new TagCloudItem();
							item.Name = helper.Tag;
							item.Count = helper.Count;
							item.Size = (int)size;
							item.id = helper.id;
							this.itemList.Add(item);
						}
					}
				}

		#region Public Methods

        public void GetArtistTagCloud(Connection conn)
				{
					// The default query puts TOP 40 before the columns. MySQL has no TOP, so the
					// same query is rebuilt with LIMIT 40 at the end.
					string sql = string.Format(SQL_ARTISTS_TAG_CLOUD, "TOP 40","");
					if (conn.dbtype == DatabaseType.MySQL)
					{
						sql = string.Format(SQL_ARTISTS_TAG_CLOUD, "", "LIMIT 40");
					}
					GenericGetTagCloud(conn, sql);
				}

		public void GetGenreTagCloud(Connection conn)
		{
			// Uses the same dialect switch as the artist cloud and caps the genres at 40.
			string sql = string.Format(SQL_GENRE_TAG_CLOUD, "TOP 40","");
			if (conn.dbtype == DatabaseType.MySQL)
			{
				sql = string.Format(SQL_GENRE_TAG_CLOUD, "", "LIMIT 40");
			}
			GenericGetTagCloud(conn, sql);
		}

		#endregion
	}

}
