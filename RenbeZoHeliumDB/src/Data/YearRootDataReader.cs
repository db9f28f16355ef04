/*
 * Builds the year page from the database. GetMIBYearRootDocument first reads every release year
 * with its detail count. It then uses the requested year, or picks a random listed year when none
 * is given, and loads up to six artists with the most details in that year for one user. All of
 * this goes into the Session of a BSMIBYearRootPage, which is rendered to text. Each query opens
 * its own active connection from the cloned _conn and disposes it in a finally block, so no
 * database connection outlives a call.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using RenbeZo.Helium.DB.Helpers;
using System.Data.Common;
using RenbeZo.Helium.DB.PageTemplates;

namespace RenbeZo.Helium.DB.Data
{
    public class YearRootDataReader
    {
        private const int PAGE_SIZE = 30;

        /// <summary>
        /// Column 0 is the detail count and column 1 is relyear, newest first. The string has no
        /// format placeholders.
        /// </summary>
        private const string SQL_GET_YEARS = "SELECT Count(detail_id), relyear FROM tblDetail GROUP BY relyear ORDER BY relyear DESC ";


        /// <summary>
        /// {0} takes a leading TOP clause, {1} the year (matched against recyear or relyear), {2} a
        /// trailing LIMIT clause and {3} the user id. Results are ordered by detail count
        /// descending, then by artist name.
        /// </summary>
        private const string SQL_GET_MAJOR_ARTISTS_IN_YEAR = "SELECT {0} Count(tblDetail.artist) as CountOfartist, tblArtists.ArtistName, tblArtists.Artist_ID, tblArtistRating.isfavourite, tblArtistRating.rating, tblArtists.Formed, tblArtists.Disbanded, tblArtists.HasPicture, tblArtists.HasBiography FROM tblArtists INNER JOIN tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID INNER JOIN tblArtist_x_Detail ON tblArtists.Artist_ID = tblArtist_x_Detail.Artist_ID INNER JOIN tblDetail ON tblArtist_x_Detail.Detail_ID = tblDetail.Detail_ID WHERE (tblArtistRating.User_ID = {3}) and ((tblDetail.recyear={1}) OR (tblDetail.relyear={1})) AND (tblArtist_x_Detail.artist<>'') GROUP BY tblArtists.ArtistName, tblArtists.Artist_ID, tblArtistRating.isfavourite, tblArtistRating.Rating, tblArtists.Formed, tblArtists.Disbanded, tblArtists.HasPicture, tblArtists.HasBiography ORDER BY CountOfartist DESC, tblArtists.ArtistName {2}";

        Connection _conn;

        public YearRootDataReader(Connection conn)
        {
            // Every query in this class goes through this clone, not the instance the caller
            // passed in.
            _conn = conn.Clone() as Connection;
        }

        public List<NameIDClass> GetAllYears()
        {
            var years = new List<NameIDClass>();

            var command = new Command(_conn);

            var conn = _conn.GetActiveConnection();

            try
            {
                // With no placeholder in SQL_GET_YEARS, this Format returns the query unchanged.
                var sql = string.Format(SQL_GET_YEARS, string.Empty);
                var dr = command.ExecuteReader(sql, conn);

                while (dr.Read())
                {
                    var item = new NameIDClass();
                    item.Count = DatabaseHelper.GetDbInt(dr, 0);
                    // The year itself becomes the ID, and Name is the same number as text, so a
                    // year row with 12 details gives Count 12 and ID equal to the year.
                    item.ID = DatabaseHelper.GetDbInt(dr, 1);
                    item.Name = item.ID.ToString();
                    
                    years.Add(item);
                }

            }
            finally
            {
                // Runs even when the query throws, so the active connection is always released.
                conn.Dispose();
            }

            return years;
        }

        /// <summary>
        /// Expects a non-empty list; Next(Count) returns 0 to Count-1, so 5 years give an index
        /// from 0 to 4.
        /// </summary>
        private int getRandomYear(List<NameIDClass> years)
        {
            var rnd = new Random();

            int i = rnd.Next(years.Count);

            return years[i].ID;
        }

        private List<TopArtistHelper> GetMajorArtistForYear(int year, int userId)
        {
            List<TopArtistHelper> artists = new List<TopArtistHelper>();

            var command = new Command(_conn);

            var conn = _conn.GetActiveConnection();
            try
            {
                // The default form puts TOP 6 right after SELECT and leaves the tail empty.
                var sql = string.Format(SQL_GET_MAJOR_ARTISTS_IN_YEAR, "TOP 6", year, "", userId);


                // MySQL has no TOP, so the query is rebuilt with an empty head and LIMIT 6 at the
                // end instead.
                if (_conn.dbtype == DatabaseType.MySQL)
                {
                    sql = string.Format(SQL_GET_MAJOR_ARTISTS_IN_YEAR, "", year, "LIMIT 6",userId);
                }
                var dr = command.ExecuteReader(sql, conn);


                while (dr.Read())
                {
                    // TopArtistHelper reads its fields from the current row, starting at column 0.
                    TopArtistHelper item = new TopArtistHelper(dr, 0);
                    item.PictureFilename = HelperFunctions.GetArtistPictureEx(item.ArtistID, _conn);
                    if (string.IsNullOrEmpty(item.PictureFilename))
                    {
                        // Artists without a stored picture get the template's placeholder image.
                        item.PictureFilename = GeneralHelper.TemplatePath + @"\images/no-artist.png";
                    }

                    artists.Add(item);
                }

            }
            finally
            {
                conn.Dispose();
            }

            return artists;
        }

        public string GetMIBYearRootDocument(int userID, int cacheYear, out int activeYear)
        {
            BSMIBYearRootPage page = new BSMIBYearRootPage();

            var years = GetAllYears();

            int year = cacheYear;
            // if the year is 0 then try default to a suitable year
            if (years.Count > 0 && year <= 0)
            {
                year = getRandomYear(years);
            }

            var artists = GetMajorArtistForYear(year, userID);

            // Reports the year actually used, which may be the random pick, back to the caller.
            activeYear = year;

            // The template reads these three keys, so the key names must match what
            // BSMIBYearRootPage expects.
            page.Session = new Dictionary<string, object>()
            {
                {"Years", years},
                {"Year", year},
                {"Artists", artists}
            };

            // Session must be set before Initialize, and Initialize must run before TransformText
            // produces the page.
            page.Initialize();
            
            return page.TransformText();
        }


        
    }
}
