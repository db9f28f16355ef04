/*
 * Picks up to 20 tracks by one artist for one user and renders them as a "discover" list.
 * Candidates come from three tiers, each queried only while fewer than 20 tracks are held. First
 * come unplayed tracks where the artist is listed first, then played tracks by highest rating,
 * then unplayed tracks where the artist is not first. Subtracks get their parent's album id and
 * name. The document method also counts every link row for the artist name, so it can say how many
 * tracks were left out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Web;
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;


namespace RenbeZo.Helium.DB.Data
{
    public class DiscoverArtistTrackItem
    {
        public int AlbumID { get; set; }
        public string AlbumName { get; set; }
        public int ReleaseYear { get; set; }
        public int Rating { get; set; }
        public string Title { get; set; }
        public int DetailID { get; set; }
        public string SongLength { get; set; }
        public bool IsSubtrack { get; set; }
        public int CurrentTrack { get; set; }
        public bool IsFavourite { get; set; }
        public int TrackID { get; set; }
        public int ArtistID { get; set; }
        public string Artist { get; set; }
        public string Album { get; set; }
        public int TrackLength { get; set; }
        public int EntryID { get; set; }

        /// <summary>
        /// Reads columns by position, 0 to 11, matching the select list shared by the three
        /// queries. A non-null Parent_Detail_ID in column 9 marks the row as a subtrack.
        /// IsFavourite is true only when column 11 equals 1.
        /// </summary>
        public DiscoverArtistTrackItem(DbDataReader reader)
        {
            DetailID = reader.GetInt32(0);

            String title = DatabaseHelper.GetDbString(reader, 1);
            String subtitle = DatabaseHelper.GetDbString(reader, 2);
            String remix = DatabaseHelper.GetDbString(reader, 3);
            AlbumID = DatabaseHelper.GetDbInt(reader, 4);
            AlbumName = DatabaseHelper.GetDbString(reader, 5);
            // Read with GetInt32 directly rather than a helper, so a NULL songlength throws.
            int songLength = reader.GetInt32(6);
            // Hours are shown only past 3600 seconds. For example, 3700 is formatted with hours
            // and 245 is not.
            SongLength = DateTimeHelper.FormatTime(songLength, (songLength > 3600));
            ReleaseYear = DatabaseHelper.GetDbInt16(reader, 7);
            Rating = DatabaseHelper.GetDbByte(reader, 8);

            bool isSubtrack = false;
            if (!reader.IsDBNull(9))
            {
                isSubtrack = true;
            }

            IsSubtrack = isSubtrack;
            CurrentTrack = reader.GetInt32(10);
            Title = HelperFunctions.GetTitleString(title, subtitle, remix);

            IsFavourite = DatabaseHelper.GetDbInt(reader, 11) == 1;

            // Copies values into a second set of names for the template. ArtistID and Artist are
            // left as 0 and empty.
            TrackID = DetailID;
            ArtistID = 0;
            Artist = String.Empty;
            Album = AlbumName;
            TrackLength = songLength;
        }
    }

    public class AjaxDiscoverArtistTrackList
    {
        private const String SQL_GET_ALBUM_INFO_FOR_SUBTRACK = "SELECT Album_ID, Album FROM tblDetail WHERE Detail_id = {0}";
        /// <summary>
        /// {2} and {3} take either "TOP 20" before the columns or "LIMIT 20" at the end, depending
        /// on the database type.
        /// </summary>
        private const String SQL_GET_TOP_TRACKS_UNPLAYED = "SELECT {2} tblDetail.Detail_ID, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblDetail.Album_ID, tblDetail.album, tblDetail.songlength, tblDetail.relyear, tblRating.Rating, tblDetail.Parent_Detail_ID, tblDetail.current_track, tblRating.IsFavourite FROM tblArtist_x_Detail INNER JOIN tblDetail ON tblArtist_x_Detail.Detail_ID = tblDetail.Detail_ID INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE (tblRating.User_ID = {1}) AND (tblArtist_x_Detail.Artist_ID = {0}) AND (tblDetail.PlayCounter = 0 OR tblDetail.PlayCounter IS NULL) AND (tblArtist_x_Detail.OrderNumber = 1) ORDER BY tblDetail.PlayCounter ASC, tblRating.Rating ASC {3}";
        /// <summary>
        /// Played tracks only, highest rated first.
        /// </summary>
        private const String SQL_GET_TOP_TRACKS_BY_RATING = "SELECT {2} tblDetail.Detail_ID, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblDetail.Album_ID, tblDetail.album, tblDetail.songlength, tblDetail.relyear, tblRating.Rating, tblDetail.Parent_Detail_ID, tblDetail.current_track, tblRating.IsFavourite FROM tblArtist_x_Detail INNER JOIN tblDetail ON tblArtist_x_Detail.Detail_ID = tblDetail.Detail_ID INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE (tblRating.User_ID = {1}) AND (tblArtist_x_Detail.Artist_ID = {0}) AND (tblDetail.PlayCounter > 0) AND (tblArtist_x_Detail.OrderNumber = 1)  ORDER BY tblRating.Rating DESC {3}";
        /// <summary>
        /// OrderNumber &gt; 1 selects tracks where the artist is credited but not first. Played
        /// tracks of that kind are in none of the three tiers.
        /// </summary>
        private const String SQL_GET_TOP_TRACKS_UNPLAYED_SECONDARY = "SELECT {2} tblDetail.Detail_ID, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblDetail.Album_ID, tblDetail.album, tblDetail.songlength, tblDetail.relyear, tblRating.Rating, tblDetail.Parent_Detail_ID, tblDetail.current_track, tblRating.IsFavourite FROM tblArtist_x_Detail INNER JOIN tblDetail ON tblArtist_x_Detail.Detail_ID = tblDetail.Detail_ID INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE (tblRating.User_ID = {1}) AND (tblArtist_x_Detail.Artist_ID = {0}) AND (tblDetail.PlayCounter = 0 OR tblDetail.PlayCounter IS NULL) AND (tblArtist_x_Detail.OrderNumber > 1)  ORDER BY tblDetail.PlayCounter ASC, tblRating.Rating ASC {3}";
        /// <summary>
        /// Looks up the id by name in the link table, so several rows can match one artist.
        /// </summary>
        private const String SQL_GET_ARTIST_ID = "SELECT Artist_ID FROM tblArtist_x_Detail WHERE Artist = {0}";
        private Connection _conn;

        public AjaxDiscoverArtistTrackList(Connection conn)
        {
            _conn = conn;
        }

        /// <summary>
        /// Returns -1 and an empty name when no row matches; if several match, the last one read
        /// wins. It is called from inside the caller's read loop while that reader is still open.
        /// </summary>
        public int GetAlbumIDForSubtrack(int detailID, out string albumName)
        {
            String sqlStatement = String.Format(SQL_GET_ALBUM_INFO_FOR_SUBTRACK, detailID);

            Command cmd = new Command(_conn);

            albumName = String.Empty;
            int albumId = -1;
            DbConnection connection = _conn.GetActiveConnection();
            try
            {
                DbDataReader reader = cmd.ExecuteReader(sqlStatement, connection);
                while (reader.Read())
                {
                    albumId = reader.GetInt32(0);
                    albumName = DatabaseHelper.GetDbString(reader, 1);
                }
            }
            finally
            {
                connection.Dispose();
            }

            return albumId;
        }

        public List<DiscoverArtistTrackItem> DiscoverTracksForArtist(int artistID, int userID)
        {
            // The default form suits TOP syntax. MySQL needs the limit at the end instead, giving
            // "SELECT  ... ORDER BY ... LIMIT 20".
            string sqlStatement = String.Format(SQL_GET_TOP_TRACKS_UNPLAYED, artistID, userID, "TOP 20", "");
            if (_conn.dbtype == DatabaseType.MySQL)
            {
                sqlStatement = String.Format(SQL_GET_TOP_TRACKS_UNPLAYED, artistID, userID, "", "LIMIT 20");
            }

            List<DiscoverArtistTrackItem> res = new List<DiscoverArtistTrackItem>();

            Command cmd = new Command(_conn);

            DbConnection connection = _conn.GetActiveConnection();
            try
            {
                DbDataReader reader = cmd.ExecuteReader(sqlStatement, connection);
                while (reader.Read())
                {
                    DiscoverArtistTrackItem item = new DiscoverArtistTrackItem(reader);

                    if (item.IsSubtrack)
                    {
                        String parentAlbum;
                        // Column 9 is the parent's Detail_ID, so the subtrack takes its parent's
                        // album.
                        item.AlbumID = GetAlbumIDForSubtrack(reader.GetInt32(9), out parentAlbum);
                        item.AlbumName = parentAlbum;
                        item.Album = parentAlbum;
                    }

                    res.Add(item);
                }
                reader.Close();

                // Later tiers only fill up to 20. For example, with 15 unplayed tracks, up to 20
                // rated rows are read but only the first 5 are added.
                if (res.Count < 20)
                {
                    sqlStatement = String.Format(SQL_GET_TOP_TRACKS_BY_RATING, artistID, userID, "TOP 20", "");
                    if (_conn.dbtype == DatabaseType.MySQL)
                    {
                        sqlStatement = String.Format(SQL_GET_TOP_TRACKS_BY_RATING, artistID, userID, "", "LIMIT 20");
                    }
                    reader = cmd.ExecuteReader(sqlStatement, connection);
                    while (reader.Read())
                    {
                        DiscoverArtistTrackItem item = new DiscoverArtistTrackItem(reader);

                        if (item.IsSubtrack)
                        {
                            String parentAlbum;
                            item.AlbumID = GetAlbumIDForSubtrack(reader.GetInt32(9), out parentAlbum);
                            item.AlbumName = parentAlbum;
                            item.Album = parentAlbum;
                        }

                        // Reading goes on past the 20th item, but the extra rows are discarded.
                        if (res.Count < 20)
                            res.Add(item);
                    }
                    reader.Close();
                }

                if (res.Count < 20)
                {
                    sqlStatement = String.Format(SQL_GET_TOP_TRACKS_UNPLAYED_SECONDARY, artistID, userID, "TOP 20", "");
                    if (_conn.dbtype == DatabaseType.MySQL)
                    {
                        sqlStatement = String.Format(SQL_GET_TOP_TRACKS_UNPLAYED_SECONDARY, artistID, userID, "", "LIMIT 20");
                    }
                    reader = cmd.ExecuteReader(sqlStatement, connection);
                    while (reader.Read())
                    {
                        DiscoverArtistTrackItem item = new DiscoverArtistTrackItem(reader);

                        if (item.IsSubtrack)
                        {
                            String parentAlbum;
                            item.AlbumID = GetAlbumIDForSubtrack(reader.GetInt32(9), out parentAlbum);
                            item.AlbumName = parentAlbum;
                            item.Album = parentAlbum;
                        }

                        if (res.Count < 20)
                            res.Add(item);
                    }
                    reader.Close();
                }
            }
            finally
            {
                connection.Dispose();
            }
            return res;
        }

        public string GetDiscoverArtistTrackListDocument(string artist, int userID, string divId, int activeTrack)
        {
            // Counts every link row for the artist name. userID is passed to Format, but the
            // string has no {1}, so the count does not depend on the user.
            string sqlStatement = string.Format("SELECT  Count(tblArtist_x_Detail.Detail_ID) FROM tblArtist_x_Detail WHERE (tblArtist_x_Detail.artist = {0})", DatabaseHelper.QuotedString(artist, true), userID);

            int trackCount = GeneralHelper.GetIntFromDatabase(_conn, sqlStatement);

            sqlStatement = String.Format(SQL_GET_ARTIST_ID, DatabaseHelper.QuotedString(artist, true));
            int artistID = GeneralHelper.GetIntFromDatabase(_conn, sqlStatement);

            string moreString = string.Empty;

            List<DiscoverArtistTrackItem> items = DiscoverTracksForArtist(artistID, userID);

            // For example, 35 links and 20 items give "15 more tracks available". When the count
            // is at or below the item count, the string stays empty.
            if (trackCount > items.Count)
            {
                moreString = string.Format("{0} more tracks available", (trackCount - items.Count));
            }

            BSMIBDiscoverArtistTrackListPage app = new BSMIBDiscoverArtistTrackListPage();
            app.Session = new Dictionary<string, object>
            {
                { "TrackList", items },
                { "MoreString", moreString },
                { "DivId", "discover_" + divId },
                { "ActiveTrack", activeTrack }
            };
            app.Initialize();
            return app.TransformText();
        }
    }
}
