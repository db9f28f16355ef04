/*
 * Reads one album for the album page: its list row and label for the given user, then its catalog
 * id and review, then a picture file with a fallback, and separately its track list with this
 * user's ratings. GetTracksForAlbum and GetSubtracksForTrack share GetTracks, which fills the one
 * track query with a fixed filter and order and builds one TrackHelper per row. Each query block
 * opens its own connection from the cloned Connection and releases it when its using block ends.
 * Subtracks are fetched one parent track at a time, after the top-level list has been fully read.
 */
using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Reads an album's information and its track list with this user's ratings.
    /// </summary>
    public class AlbumDataReader
    {
        // Columns 0-10 as AlbumPagingItem reads them, then AlbumLabel. @p0 album, @p1 user.
        private const string SQL_GET_ALBUM_INFO = "SELECT tblAlbums.AlbumName, tblAlbums.AlbumArtist, tblAlbums.TotalItems, tblAlbums.TotalLength, tblAlbums.Album_ID, tblAlbums.Releasetype, tblAlbumRating.Rating, tblAlbums.ReleaseYear, tblAlbumRating.isfavourite, 0, tblAlbums.AlbumSubtitle, tblAlbums.AlbumLabel FROM tblAlbumRating INNER JOIN tblAlbums ON tblAlbumRating.Album_ID = tblAlbums.Album_ID WHERE (tblAlbums.Album_ID = @p0) AND (tblAlbumRating.User_ID = @p1)";
        /// <summary>
        /// Only a non-empty catalog id counts; with no ORDER BY, which track's id is read when
        /// several differ is left to the database.
        /// </summary>
        private const string SQL_GET_CATALOG_ID = "SELECT tblDetail.catalog_id FROM tblDetail WHERE (tblDetail.Album_ID = @p0) AND (tblDetail.catalog_id <> '')";
        private const string SQL_GET_ALBUM_REVIEW = "SELECT AlbumReview FROM tblAlbumReview WHERE album_id = @p0";

        // Columns as TrackHelper reads them; {0} is the filter, {1} the order. @p0 album or
        // parent track, @p1 user.
        private const string SQL_GET_TRACKS = "SELECT tblDetail.current_cd, tblDetail.path, tblDetail.filename, tblDetail.current_track, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.remix, tblDetail.songlength, tblDetail.genre, tblDetail.relyear, tblDetail.recyear, tblDetail.publisher, tblRating.Rating, tblDetail.Detail_ID, tblDetail.mixmaster, tblRating.isfavourite FROM tblDetail INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE {0} AND (tblRating.User_ID = @p1) ORDER BY {1}";
        /// <summary>
        /// Top-level tracks are those without a parent track; their subtracks are read through
        /// SUBTRACKS_OF_TRACK instead.
        /// </summary>
        private const string TRACKS_OF_ALBUM = "(tblDetail.Album_ID = @p0) AND (tblDetail.Parent_Detail_ID IS NULL)";
        private const string TRACKS_OF_ALBUM_ORDER = "tblDetail.current_cd, tblDetail.path, tblDetail.current_track, tblDetail.filename";
        private const string SUBTRACKS_OF_TRACK = "(tblDetail.Parent_Detail_ID = @p0)";
        private const string SUBTRACKS_OF_TRACK_ORDER = "tblDetail.current_track";

        private Connection _conn;

        public AlbumDataReader(Connection conn)
        {
            // Each reader keeps its own clone of the given Connection, used for every query and
            // for the picture lookup.
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Returns null when the album has no rating row for this user.
        /// </summary>
        public AlbumInfoHelper GetAlbumInformation(int albumID, int userID)
        {
            AlbumInfoHelper info = null;
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                // The INNER JOIN on the user's rating row means an album this user has no rating
                // for yields no row, and so null.
                DbDataReader reader = PagingListHelper.ExecuteReader(_conn, conn, SQL_GET_ALBUM_INFO, albumID, userID);
                if (reader.Read())
                {
                    var basic = new AlbumPagingItem(reader);
                    info = new AlbumInfoHelper();
                    info.BasicAlbumInfo = basic;
                    info.AlbumID = basic.AlbumID;
                    info.Rating = basic.Rating;
                    info.IsFavourite = basic.IsFavourite;
                    info.ReleaseType = basic.ReleaseType;
                    info.ReleaseYear = basic.ReleaseYear;
                    info.TotalLength = basic.TotalLength;
                    // Column 11, AlbumLabel, lies past the columns AlbumPagingItem takes and is
                    // read here.
                    info.Publisher = reader.GetDbString(11);
                }
                // Each reader is closed before the next query is sent on conn, as a MySQL
                // connection takes one open reader at a time.
                reader.Close();
                if (info == null)
                    return null;

                // Defaults to empty, so callers get an empty string rather than null when no track
                // has a catalog id; the review below works the same way.
                info.CatalogID = string.Empty;
                reader = PagingListHelper.ExecuteReader(_conn, conn, SQL_GET_CATALOG_ID, albumID);
                if (reader.Read())
                    info.CatalogID = reader.GetDbString(0);
                reader.Close();

                info.Review = string.Empty;
                reader = PagingListHelper.ExecuteReader(_conn, conn, SQL_GET_ALBUM_REVIEW, albumID);
                if (reader.Read())
                    info.Review = reader.GetDbString(0);
                reader.Close();
            }

            // Runs after conn is released; the lookup is given the cloned Connection, not conn.
            info.BasicAlbumInfo.PictureFilename = HelperFunctions.GetAlbumPictureEx(albumID, _conn);
            if (string.IsNullOrEmpty(info.BasicAlbumInfo.PictureFilename))
            {
                info.BasicAlbumInfo.PictureFilename = GeneralHelper.TemplatePath + @"\images/no-album.png";
            }
            return info;
        }

        /// <summary>
        /// The album's top-level tracks in disc and track order, each with its subtracks; genres
        /// receives the distinct non-empty genres of those tracks.
        /// </summary>
        public List<TrackHelper> GetTracksForAlbum(int albumID, out List<string> genres, int userID)
        {
            // The whole top-level list is read and its connection released before any subtrack
            // query runs.
            var tracks = GetTracks(TRACKS_OF_ALBUM, TRACKS_OF_ALBUM_ORDER, albumID, userID);
            genres = new List<string>();
            foreach (TrackHelper track in tracks)
            {
                // Genres keep first-seen order and are compared with the list's default string
                // equality, so case variants count apart; e.g. tracks Rock, Pop, Rock give [Rock,
                // Pop].
                if (track.Genre != string.Empty && genres.IndexOf(track.Genre) == -1)
                    genres.Add(track.Genre);
                // Only tracks marked HasSubtracks cost a further query, one per such track.
                if (track.HasSubtracks)
                    track.SubTracks = GetSubtracksForTrack(track.DetailID, userID);
            }
            return tracks;
        }

        public List<TrackHelper> GetSubtracksForTrack(int detailID, int userID)
        {
            // Marked here, as GetTracks builds subtracks the same way as top-level tracks.
            var subtracks = GetTracks(SUBTRACKS_OF_TRACK, SUBTRACKS_OF_TRACK_ORDER, detailID, userID);
            foreach (TrackHelper subtrack in subtracks)
                subtrack.IsSubtrack = true;
            return subtracks;
        }

        private List<TrackHelper> GetTracks(string filter, string order, int id, int userID)
        {
            var tracks = new List<TrackHelper>();
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                // filter and order are this class's own constants; the id and user reach the SQL
                // only as @p0 and @p1.
                DbDataReader reader = PagingListHelper.ExecuteReader(_conn, conn, string.Format(SQL_GET_TRACKS, filter, order), id, userID);
                while (reader.Read())
                {
                    tracks.Add(new TrackHelper(reader, _conn));
                }
            }
            return tracks;
        }
    }
}
