/*
 * Reads per-year music statistics from the album, track, artist and play-history tables and
 * renders a year page from them. Each query method opens its own DbConnection from the stored
 * Connection, runs one SQL string built with string.Format, maps each row into a model or helper
 * object, and disposes the connection in finally. Row limits are written as a leading TOP n by
 * default and swapped for a trailing LIMIT n when the connection's dbtype is MySQL.
 * GetMIBYearDocument runs four of these queries in turn and hands their results to a page template
 * through a Session dictionary.
 */
using System.Collections.Generic;
using System.Data.Common;

using Helium.Models;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;

namespace RenbeZo.Helium.DB.Data
{
    public class YearDataReader
    {
        /// <summary>
        /// Groups albums by ReleaseYear, drops years of zero or below and lists the newest first;
        /// TotalTracks is Count of TotalItems, so it counts the album rows with a non-null
        /// TotalItems in that year rather than summing their track counts.
        /// </summary>
        private const string SQL_GET_YEARS = "SELECT DISTINCT tblAlbums.ReleaseYear, Count(tblAlbums.TotalItems) AS TotalTracks " +
                                             "FROM tblAlbums " +
                                             "GROUP BY tblAlbums.ReleaseYear, tblAlbums.ReleaseYear " +
                                             "HAVING (((tblAlbums.ReleaseYear)>0)) " +
                                             "ORDER BY tblAlbums.ReleaseYear DESC";

        /// <summary>
        /// Placeholders: {0} is a leading row limit such as TOP 24, {1} the year, matched against
        /// either the recording year or the release year of a track, {2} a trailing limit such as
        /// LIMIT 24, {3} the user whose ratings are joined. Artists are ranked by how many joined
        /// track rows they have, with ties broken by name.
        /// </summary>
        private const string SQL_GET_MAJOR_ARTISTS_IN_YEAR = "SELECT {0} Count(tblDetail.artist) as CountOfartist, tblArtists.ArtistName, " +
                                                             "tblArtists.Artist_ID, tblArtistRating.isfavourite, " +
                                                             "tblArtistRating.rating, tblArtists.Formed, tblArtists.Disbanded, " +
                                                             "tblArtists.HasPicture, tblArtists.HasBiography " +
                                                             "FROM tblArtists INNER JOIN tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID INNER JOIN " +
                                                             "tblArtist_x_Detail ON tblArtists.Artist_ID = tblArtist_x_Detail.Artist_ID INNER JOIN " +
                                                             "tblDetail ON tblArtist_x_Detail.Detail_ID = tblDetail.Detail_ID " +
                                                             "WHERE (tblArtistRating.User_ID = {3}) and ((tblDetail.recyear={1}) OR (tblDetail.relyear={1})) AND (tblArtist_x_Detail.artist<>'') " +
                                                             "GROUP BY tblArtists.ArtistName, tblArtists.Artist_ID, tblArtistRating.isfavourite, tblArtistRating.rating, tblArtists.Formed, tblArtists.Disbanded, " +
                                                             "tblArtists.HasPicture, tblArtists.HasBiography " +
                                                             "ORDER BY CountOfartist DESC, tblArtists.ArtistName {2}";
            
        /// <summary>
        /// {0} is the year; every artist whose Formed value equals it is returned.
        /// </summary>
        private const string SQL_GET_FORMED_FOR_YEAR = "SELECT ArtistName, Artist_ID FROM tblArtists WHERE formed={0}";

        /// <summary>
        /// {0} leading limit, {1} release year, {2} user id for the rating join, {3} trailing
        /// limit; only albums with Downloaded=0 are listed, highest rated first.
        /// </summary>
        private const string SQL_GET_ALBUMS_FROM_YEAR = "SELECT {0} tblAlbums.Album_ID, tblAlbums.AlbumName, tblAlbums.AlbumArtist, tblAlbums.AlbumPicture, " +
                                                        "tblAlbumRating.IsFavourite, tblAlbumRating.rating, tblAlbums.ReleaseYear, tblAlbums.AlbumPicturePath, tblAlbums.AlbumSubtitle, tblAlbums.ReleaseType, tblAlbums.TotalItems " +
                                                        "FROM tblAlbums INNER JOIN tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID " +
                                                        "WHERE (tblAlbums.ReleaseYear={1}) AND (tblAlbums.Downloaded=0) AND (tblAlbumRating.User_ID={2}) " +
                                                        "ORDER BY tblAlbumRating.Rating DESC {3}";

        /// <summary>
        /// {0} leading limit, {1} release year, {2} user id applied to both the history and the
        /// rating joins, {3} trailing limit. antal is the number of history rows per track, which
        /// GetMostPlayedForYear reads as column 4.
        /// </summary>
        private const string SQL_MOST_PLAYED = "SELECT {0} tblDetail.Detail_ID, tblDetail.title, tblDetail.subtitle, " +
                                               "tblDetail.remix, count(tblHistory.History_ID) as antal, tblDetail.artist, tblRating.isfavourite " +
                                               "FROM tblDetail INNER JOIN tblHistory ON tblDetail.Detail_ID = tblHistory.Detail_ID " +
                                               "INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID " +
                                               "WHERE tblDetail.relyear = {1} AND tblHistory.User_ID = {2} AND tblRating.User_ID = {2} " +
                                               "GROUP BY tblDetail.detail_id, tblDetail.title, tblDetail.subtitle, " +
                                               "tblDetail.remix, tblDetail.artist, tblRating.isfavourite ORDER BY antal desc {3}";

        /// <summary>
        /// Result of Clone on the connection passed in; every query method opens a fresh
        /// DbConnection from it and disposes that connection before returning.
        /// </summary>
        private readonly Connection _conn;

        private readonly string _errormessage = string.Empty;

        public YearDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        public string ErrorMessage
        {
            get { return _errormessage; }
        }

        public List<YearData> GetAllYears()
        {
            var allYears = new List<YearData>();
            var cmd = new Command(_conn);
            DbConnection con = _conn.GetActiveConnection();
            try
            {
                string sql = SQL_GET_YEARS;
                // Each row supplies one YearData built straight from the reader; the list is empty
                // when no album has a positive year.
                DbDataReader reader = cmd.ExecuteReader(sql, con);
                while (reader.Read())
                {
                    var year = new YearData(reader);
                    allYears.Add(year);
                }
            }
            finally
            {
                con.Dispose();
            }
            return allYears;
        }

        private List<TopArtistHelper> GetMajorArtistForYear(int year, int userId)
        {
            var artistsList = new List<TopArtistHelper>();

            var cmd = new Command(_conn);
            DbConnection con = _conn.GetActiveConnection();
            try
            {
                // The default form puts TOP 24 after SELECT and leaves the ORDER BY tail empty;
                // the MySQL branch below empties the prefix and appends LIMIT 24 instead, so
                // exactly one of the two limits is present.
                string sql = string.Format(SQL_GET_MAJOR_ARTISTS_IN_YEAR, "TOP 24", year, "", userId);
                if (_conn.dbtype == DatabaseType.MySQL)
                    sql = string.Format(SQL_GET_MAJOR_ARTISTS_IN_YEAR, "", year, "LIMIT 24", userId);
                DbDataReader reader = cmd.ExecuteReader(sql, con);
                while (reader.Read())
                {
                    var artist = new TopArtistHelper(reader, 0);
                    // Each artist triggers its own picture lookup on a separate connection, which
                    // may resize and cache an image; when that yields no name, the template's
                    // no-artist image path is used.
                    artist.PictureFilename = HelperFunctions.GetArtistPictureEx(artist.ArtistID, _conn);
                    if (string.IsNullOrEmpty(artist.PictureFilename))
                    {
                        artist.PictureFilename = GeneralHelper.TemplatePath + @"\images/no-artist.png";
                    }
                    artistsList.Add(artist);
                }
            }
            finally
            {
                con.Dispose();
            }
            return artistsList;
        }

        private Dictionary<string, int> GetArtistsFormedThisYear(int year)
        {
            var artistsList = new Dictionary<string, int>();

            var cmd = new Command(_conn);
            DbConnection con = _conn.GetActiveConnection();
            try
            {
                string sql = string.Format(SQL_GET_FORMED_FOR_YEAR, year);
                DbDataReader reader = cmd.ExecuteReader(sql, con);
                while (reader.Read())
                {
                    var artistName = reader.GetString(0);
                    var artistId = reader.GetInt32(1);
                    // Two artists with the same name formed in the same year share one key, so
                    // the later row replaces the earlier one.
                    artistsList[artistName] = artistId;
                }
            }
            finally
            {
                con.Dispose();
            }
            return artistsList;
        }

        public List<TopAlbumHelper> GetAlbumsForYear(int year, int userID)
        {
            var albumsList = new List<TopAlbumHelper>();

            var cmd = new Command(_conn);
            DbConnection con = _conn.GetActiveConnection();
            try
            {
                // Same TOP/LIMIT swap as the artist query, capped at six albums.
                string sql = string.Format(SQL_GET_ALBUMS_FROM_YEAR, "TOP 6", year, userID, "");
                if (_conn.dbtype == DatabaseType.MySQL)
                    sql = string.Format(SQL_GET_ALBUMS_FROM_YEAR, "", year, userID, "LIMIT 6");
                DbDataReader reader = cmd.ExecuteReader(sql, con);
                while (reader.Read())
                {
                    var album = new TopAlbumHelper(reader, 1);
                    albumsList.Add(album);
                }
            }
            finally
            {
                con.Dispose();
            }
            return albumsList;
        }

        public List<MostPlayedAlbumHelper> GetMostPlayedForYear(int year, int userID)
        {
            var thelist = new List<MostPlayedAlbumHelper>();

            var cmd = new Command(_conn);
            DbConnection con = _conn.GetActiveConnection();
            try
            {
                // Up to ten tracks, most played first; the MySQL branch moves the limit to the end
                // as LIMIT 10.
                string sql = string.Format(SQL_MOST_PLAYED, "TOP 10", year, userID, "");
                if (_conn.dbtype == DatabaseType.MySQL)
                    sql = string.Format(SQL_MOST_PLAYED, "", year, userID, "LIMIT 10");
                DbDataReader reader = cmd.ExecuteReader(sql, con);
                // rank is the next position to hand out, orderPos the position of the current play
                // count, and topValue the first and therefore largest count, since rows arrive in
                // descending order.
                var rank = 1;
                var orderPos = 0;
                var topValue = -1;
                var prevValue = 0;
                var value = 0;
                var lineHeight = 0;
                while (reader.Read())
                {
                    prevValue = value;
                    value = reader.GetInt32(4);
                    // Tied counts share a position and the next distinct count takes the next
                    // integer: counts 9, 9, 5, 5, 3 get positions 1, 1, 2, 2, 3. The first row
                    // gets position 1 unless its count equals the starting value of 0.
                    if (value != prevValue)
                    {
                        orderPos = rank;
                        rank++;
                    }
                    if (topValue == -1)
                        topValue = value;
                    // Bar length is scaled against the top count: with a top of 9, a count of 5
                    // gives 5 / 9 * 120 = 66.67, truncated to 66, and the top row itself gets 120.
                    lineHeight = (int)((double)value / (double)topValue * 120.0);
                    var data = new MostPlayedAlbumHelper(reader, orderPos, value, lineHeight, _conn);
                    thelist.Add(data);
                }
            }
            finally
            {
                con.Dispose();
            }
            return thelist;
        }

        public string GetMIBYearDocument(int year, int userID, int activeTrack, string tabName)
        {
            // The four queries run one after another, each on its own connection; the
            // formed-artists lookup does not depend on the user id.
            var majorArtists = GetMajorArtistForYear(year, userID);
            var artistFormedDict = GetArtistsFormedThisYear(year);
            var topAlbums = GetAlbumsForYear(year, userID);
            var mostPlayed = GetMostPlayedForYear(year, userID);
            // A null or empty tab name falls back to tab1 before it is stored for the page.
            if (string.IsNullOrEmpty(tabName))
                tabName = "tab1";
            // The setting picks between two page templates that receive the same seven Session
            // keys; each branch sets Session, then calls Initialize, then returns the text from
            // TransformText.
            if (GeneralHelper.GetShowItemsAsDetails())
            {
                var page = new BSMIBYearDetailsPage();
                page.Session = new Dictionary<string, object>
                {
                    {"MajorArtists", majorArtists},
                    {"FormedList", artistFormedDict},
                    {"TopAlbums", topAlbums},
                    {"ActualYear", year},
                    {"MostPlayed", mostPlayed},
                    {"ActiveTrack", activeTrack},
                    {"ActiveTab", tabName}
                };
                page.Initialize();
                return page.TransformText();
            }
            var page2 = new BSMIBYearPage();
            page2.Session = new Dictionary<string, object>
            {
                {"MajorArtists", majorArtists},
                {"FormedList", artistFormedDict},
                {"TopAlbums", topAlbums},
                {"ActualYear", year},
                {"MostPlayed", mostPlayed},
                {"ActiveTrack", activeTrack},
                {"ActiveTab", tabName}
            };
            page2.Initialize();
            return page2.TransformText();
        }
    }
}
