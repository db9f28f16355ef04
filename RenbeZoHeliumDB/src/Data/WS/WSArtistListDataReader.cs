using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data.WS
{
    /// <summary>
    /// Reads artist entries for one user: by index letter, favourites, one artist with its albums,
    /// and the artists related to a named one. Only artists that have a rating row for the user
    /// are read.
    /// </summary>
    public class WSArtistListDataReader
    {
        /// <summary>
        /// {0} is a further filter, {1} the sort column. @p0 is the user id.
        /// </summary>
        private const string SQL_GET_ARTISTS = "SELECT tblArtists.Artist_ID, tblArtists.ArtistName, tblArtists.TotalItems, tblArtistRating.Rating, tblArtistRating.isfavourite, tblCountries.CountryName, tblArtists.BornName, tblArtists.ArtistURL, tblArtists.Biography, tblArtists.IsArtist, tblArtists.Formed, tblArtists.Disbanded, tblArtists.ArtistSortorder FROM (tblArtists LEFT JOIN tblCountries ON tblArtists.Country_ID = tblCountries.Country_ID) INNER JOIN tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID WHERE (tblArtistRating.User_ID = @p0) {0} ORDER BY {1}";

        private const string SQL_IN_LIBRARY = "AND (tblArtists.TotalItems > 0) ";

        /// <summary>
        /// Artists related to the one named @p1 by any relation type.
        /// </summary>
        private const string SQL_RELATED = SQL_IN_LIBRARY + "AND tblArtists.Artist_ID IN (SELECT tblArtistRelations.RelatedArtist_ID FROM tblArtistRelations INNER JOIN tblArtists AS tblBaseArtists ON tblArtistRelations.Artist_ID = tblBaseArtists.Artist_ID WHERE tblBaseArtists.ArtistName = @p1)";

        /// <summary>
        /// The columns of WSAlbumDataReader's album query, in its order, so that WSAlbumItem can
        /// read the rows. {0} is a further filter; @p0 is the user id, @p1 the artist name.
        /// </summary>
        private const string SQL_GET_ALBUMS = "SELECT tblAlbums.Album_ID, tblAlbums.AlbumPicturePath, tblAlbums.AlbumArtist, tblAlbums.Releasetype, tblAlbumRating.Rating, tblAlbums.ReleaseYear, tblAlbums.AlbumLabel, tblAlbums.TotalCDs, tblAlbums.TotalLength, tblAlbums.TotalSize, tblAlbums.AlbumSubtitle, tblAlbumRating.isfavourite, tblAlbums.AlbumName FROM tblAlbums INNER JOIN tblAlbumRating ON tblAlbums.Album_ID = tblAlbumRating.Album_ID WHERE (tblAlbumRating.User_ID = @p0) {0} ORDER BY tblAlbums.ReleaseYear, tblAlbums.AlbumName";

        /// <summary>
        /// The artist's own albums.
        /// </summary>
        private const string SQL_DISCOGRAPHY = "AND (tblAlbums.AlbumArtist = @p1)";

        /// <summary>
        /// Albums of other album artists holding a track of the artist (@p2 is the artist id).
        /// </summary>
        private const string SQL_APPEARANCES = "AND (tblAlbums.AlbumArtist <> @p1) AND tblAlbums.Album_ID IN (SELECT tblDetail.Album_ID FROM tblDetail INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID WHERE tblArtist_x_Detail.Artist_ID = @p2)";

        private Connection _conn;

        public WSArtistListDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Artists whose index key, as WSLetters.GetArtistLetters gives it for the same
        /// useSortOrder, is letter.
        /// </summary>
        public List<WSArtistListItem> GetArtistItems(int userId, string letter, bool useSortOrder)
        {
            return GetArtistItems(SQL_IN_LIBRARY, useSortOrder, letter, userId);
        }

        public List<WSArtistListItem> GetFavouriteArtistItems(int userId, bool useSortOrder)
        {
            return GetArtistItems("AND (tblArtistRating.isfavourite = 1)", useSortOrder, null, userId);
        }

        /// <summary>
        /// The artist with its discography and appearances, or null when the user has no row for
        /// that id.
        /// </summary>
        public WSArtistListItem GetArtistInformation(int userId, int artistId)
        {
            List<WSArtistListItem> items = GetArtistItems("AND (tblArtists.Artist_ID = @p1)", false, null, userId, artistId);
            if (items.Count == 0)
                return null;

            WSArtistListItem artist = items[0];
            artist.Discography = GetAlbums(SQL_DISCOGRAPHY, userId, artist.ArtistName);
            artist.Apperences = GetAlbums(SQL_APPEARANCES, userId, artist.ArtistName, artistId);
            return artist;
        }

        /// <summary>
        /// The library's artists related to the artist of that name.
        /// </summary>
        public List<WSArtistListItem> DiscoverArtists(int userId, string artist, bool useSortOrder)
        {
            return GetArtistItems(SQL_RELATED, useSortOrder, null, userId, artist);
        }

        /// <summary>
        /// letter null keeps every row; otherwise only rows whose name (or sort order) files under
        /// letter are kept.
        /// </summary>
        private List<WSArtistListItem> GetArtistItems(string filter, bool useSortOrder, string letter, params object[] values)
        {
            List<WSArtistListItem> items = new List<WSArtistListItem>();
            string sql = string.Format(SQL_GET_ARTISTS, filter, useSortOrder ? "tblArtists.ArtistSortorder" : "tblArtists.ArtistName");

            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = WSHelpers.ExecuteReader(_conn, conn, sql, values);
                while (reader.Read())
                {
                    if (letter != null && !string.Equals(WSLetters.GetLetter(reader.GetDbString(useSortOrder ? 12 : 1)), letter, System.StringComparison.OrdinalIgnoreCase))
                        continue;

                    WSArtistListItem item = new WSArtistListItem();
                    item.ArtistID = reader.GetDbInt(0);
                    item.ArtistName = reader.GetDbString(1);
                    item.TotalItems = reader.GetDbInt(2);
                    item.Rating = reader.GetDbByte(3);
                    item.IsFavourite = reader.GetDbInt(4) == 1;
                    item.Country = reader.GetDbString(5);
                    item.BornName = reader.GetDbString(6);
                    item.WebPage = reader.GetDbString(7);
                    item.Biography = reader.GetDbString(8);
                    item.IsArtist = reader.GetDbByte(9);
                    item.Formed = reader.GetDbInt(10);
                    item.Disbanded = reader.GetDbInt(11);
                    items.Add(item);
                }
            }
            return items;
        }

        private List<WSAlbumItem> GetAlbums(string filter, params object[] values)
        {
            List<WSAlbumItem> albums = new List<WSAlbumItem>();
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                DbDataReader reader = WSHelpers.ExecuteReader(_conn, conn, string.Format(SQL_GET_ALBUMS, filter), values);
                while (reader.Read())
                {
                    albums.Add(new WSAlbumItem(reader));
                }
            }
            return albums;
        }
    }
}
