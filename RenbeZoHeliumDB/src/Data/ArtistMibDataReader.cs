/*
 * Reads one artist's page data by exact name: the stored details with the current user's rating, a
 * picture file with a fallback, the first and last release years of the artist's tracks, and the
 * relations the artist owns. Each method opens its own connection from the cloned Connection and
 * reads one query. Lookups go by name throughout, not by id.
 */
using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Reads an artist's information, active years and relations by artist name.
    /// </summary>
    public class ArtistMibDataReader
    {
        // @p0 artist name, @p1 user.
        private const string SQL_GET_ARTIST_INFO = "SELECT tblArtists.Artist_ID, tblArtists.ArtistName, tblArtists.BornName, tblArtists.ArtistURL, tblArtists.Biography, tblCountries.CountryName, tblArtists.IsArtist, tblArtists.Formed, tblArtists.Disbanded, tblArtists.TotalItems, tblArtistRating.Rating, tblArtistRating.isfavourite FROM (tblArtists LEFT JOIN tblCountries ON tblArtists.Country_ID = tblCountries.Country_ID) LEFT JOIN tblArtistRating ON ((tblArtists.Artist_ID = tblArtistRating.Artist_ID) AND (tblArtistRating.User_ID = @p1)) WHERE (tblArtists.ArtistName = @p0)";
        private const string SQL_GET_ACTIVE_YEARS = "SELECT Min(tblDetail.relyear), Max(tblDetail.relyear) FROM tblDetail INNER JOIN tblArtist_x_Detail ON tblDetail.Detail_ID = tblArtist_x_Detail.Detail_ID WHERE (tblArtist_x_Detail.artist = @p0) AND (tblDetail.relyear > 0)";
        // Four columns, as ArtistRelationItem reads them: the related artist's name, the relation
        // type, its id and again its id (present, so Available).
        private const string SQL_GET_RELATIONS = "SELECT tblRelatedArtists.ArtistName, tblArtistRelations.RelationType, tblRelatedArtists.Artist_ID, tblRelatedArtists.Artist_ID FROM tblArtists INNER JOIN (tblArtists AS tblRelatedArtists INNER JOIN tblArtistRelations ON tblRelatedArtists.Artist_ID = tblArtistRelations.RelatedArtist_ID) ON tblArtists.Artist_ID = tblArtistRelations.Artist_ID WHERE (tblArtists.ArtistName = @p0) ORDER BY tblArtistRelations.RelationType, tblRelatedArtists.ArtistName";

        private Connection _conn;

        public ArtistMibDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Never null: an artist without a row keeps the defaults. Rating and favourite are the
        /// current user's (DataConsts).
        /// </summary>
        public ArtistMIBInfo GetArtistInfo(string artist)
        {
            var info = new ArtistMIBInfo();
            // Set before the query so the name is filled in even when no row matches; a matching
            // row replaces it with the stored spelling.
            info.Artist = artist;
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                // The LEFT JOINs keep the artist's row when it has no country or no rating for
                // this user; the user test sits in the join, not in WHERE, so a missing rating
                // does not drop the artist.
                DbDataReader reader = PagingListHelper.ExecuteReader(_conn, conn, SQL_GET_ARTIST_INFO, artist, DataConsts.getUserID());
                // Only the first row is read if several artists share the name.
                if (reader.Read())
                {
                    info.ArtistID = reader.GetInt32(0);
                    info.Artist = reader.GetDbString(1);
                    info.BornName = reader.GetDbString(2);
                    info.WebPage = reader.GetDbString(3);
                    info.Biography = reader.GetDbString(4);
                    info.Country = reader.GetDbString(5);
                    info.IsArtist = reader.GetDbBool(6);
                    info.FormedYear = reader.GetDbInt(7);
                    info.DisbandedYear = reader.GetDbInt(8);
                    info.TotalItems = reader.GetDbInt(9);
                    info.Rating = reader.GetDbInt(10);
                    // Favourite only when the stored flag is exactly 1.
                    info.IsFavourite = reader.GetDbInt(11) == 1;
                }
            }

            // The picture lookup is skipped unless a row gave a positive id.
            if (info.ArtistID > 0)
                info.PictureFilename = HelperFunctions.GetArtistPictureEx(info.ArtistID, _conn);
            if (string.IsNullOrEmpty(info.PictureFilename))
                info.PictureFilename = GeneralHelper.TemplatePath + @"\images/no-artist.png";
            return info;
        }

        /// <summary>
        /// First and last release year of the artist's tracks; 0 when none has one.
        /// </summary>
        public void GetActiveYears(string artist, out int first, out int last)
        {
            first = 0;
            last = 0;
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                // An aggregate query yields one row even with no matching track, with both values
                // NULL then.
                DbDataReader reader = PagingListHelper.ExecuteReader(_conn, conn, SQL_GET_ACTIVE_YEARS, artist);
                if (reader.Read())
                {
                    // Years of 0 or less are left out by the query; e.g. tracks from 1994, 2001
                    // and year 0 give first 1994 and last 2001.
                    first = reader.GetDbInt(0);
                    last = reader.GetDbInt(1);
                }
            }
        }

        /// <summary>
        /// Every relation stored with the artist as owner.
        /// </summary>
        public List<ArtistRelationItem> GetArtistRelations(string artist)
        {
            var relations = new List<ArtistRelationItem>();
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                // Relations in which the artist is only the related side are not read; rows come
                // by relation type, then related artist name.
                DbDataReader reader = PagingListHelper.ExecuteReader(_conn, conn, SQL_GET_RELATIONS, artist);
                while (reader.Read())
                {
                    relations.Add(new ArtistRelationItem(reader));
                }
            }
            return relations;
        }
    }
}
