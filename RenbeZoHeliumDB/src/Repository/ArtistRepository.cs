/*
 * Reads and updates artist records for one user by assembling SQL text and mapping the result rows
 * onto ArtistDto objects. Most list queries start from a template that the field initialisers and
 * the constructor format in two stages. This leaves a single {0} slot, into which each public
 * method drops an extra AND clause before handing the text to GetArtistsByQuery. Album-artist
 * queries use a grouped variant without the picture column, so their HasPicture values come from
 * one extra lookup per artist. Relations, the letter index, pictures and ratings run their own
 * statements, each on a connection obtained from _conn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;
using Helium.Helpers;
using RenbeZo.Helium.DB.Repository.Base;
using Helium.Models.DTOs;
using Helium.Models.Types;

namespace RenbeZo.Helium.DB.Repository
{
    public class ArtistRepository : RepositoryBase
    {
        /// <summary>
        /// Column list for full artist rows. It includes the ArtistPicture data column, which
        /// GetArtistsByQuery reads only when simpleQuery is false. The trailing space lets it sit
        /// directly before FROM.
        /// </summary>
        private const string BASE_FIELDS_SQL =
            "tblArtists.Artist_ID, tblArtists.ArtistName, tblArtists.ArtistSortorder, " +
            "tblArtists.Formed, tblArtists.Disbanded, tblArtists.FormedDate, tblArtists.DisbandedDate, tblArtists.ArtistURL, " +
            "tblArtists.BornName, tblArtists.IsArtist, tblArtists.ArtistPicture, tblArtists.HasBiography, " +
            "tblArtists.TotalItems, tblArtistRating.Rating, tblArtistRating.isfavourite, tblCountries.CountryName, " +
            "tblArtists.ArtistPicturePath ";

        /// <summary>
        /// Same columns as BASE_FIELDS_SQL but without ArtistPicture. ALBUM_ARTIST_SQL repeats this
        /// list as its GROUP BY, so every selected column must appear here, and readers of these
        /// rows must pass simpleQuery as true.
        /// </summary>
        private const string ALBUM_ARTIST_FIELDS_SQL =
            "tblArtists.Artist_ID, " +
            "\t    tblArtists.ArtistName, " +
            "\t    tblArtists.ArtistSortorder, tblArtists.Formed, " +
            "\t    tblArtists.Disbanded,  tblArtists.FormedDate, " +
            "\ttblArtists.DisbandedDate, " +
            "\ttblArtists.ArtistURL, " +
            "\t    tblArtists.BornName, " +
            "\ttblArtists.IsArtist, tblArtists.HasBiography, " +
            "\ttblArtists.TotalItems, " +
            "\t    tblArtistRating.Rating, " +
            "\ttblArtistRating.isfavourite, tblCountries.CountryName, " +
            "\ttblArtists.ArtistPicturePath ";

        /// <summary>
        /// The LEFT JOIN keeps artists that have no country. The INNER JOIN drops any artist
        /// without a tblArtistRating row, so an artist lacking a rating row for the user is absent
        /// from every list built on this.
        /// </summary>
        private const string BASE_FROM_SQL =
            "(tblArtists LEFT JOIN tblCountries ON tblArtists.Country_ID = tblCountries.Country_ID) " +
            " INNER JOIN tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID ";

        /// <summary>
        /// Joining tblAlbums by artist name yields one row per matching album, which
        /// ALBUM_ARTIST_SQL collapses back to one row per artist with its GROUP BY.
        /// </summary>
        private const string ALBUM_ARTIST_FROM_SQL =
            "(tblArtists LEFT JOIN tblCountries ON tblArtists.Country_ID = tblCountries.Country_ID) INNER JOIN tblArtistRating ON tblArtists.Artist_ID = tblArtistRating.Artist_ID " +
            " INNER JOIN tblAlbums ON tblAlbums.AlbumArtist = tblArtists.ArtistName ";


        /// <summary>
        /// The {0} slot takes the user id; artists with no items or an empty name are excluded.
        /// </summary>
        private const string BASE_WHERE_SQL =
            "(tblArtists.TotalItems > 0) AND (tblArtists.ArtistName <> '') AND tblArtistRating.User_ID={0} ";

        /// <summary>
        /// First formatting stage: fields, joins and filter are spliced in, and {3} receives the
        /// literal text {1}. The result still holds {0} for the user id and {1} for an extra
        /// clause, and the constructor resolves both.
        /// </summary>
        private string BASE_SQL = String.Format(
            "SELECT {0}" +
            "FROM {1} " +
            "WHERE {2} {3} " +
            "ORDER BY tblArtists.ArtistName ",
            BASE_FIELDS_SQL, BASE_FROM_SQL, BASE_WHERE_SQL, "{1}");

        /// <summary>
        /// Same staging as BASE_SQL, with the field list used both for SELECT and for GROUP BY so
        /// that the duplicated album rows merge.
        /// </summary>
        private string ALBUM_ARTIST_SQL = String.Format(
            "SELECT {0}" +
            "FROM {1} " +
            "WHERE {2} {3} " +
            "GROUP BY {0}" +
            "ORDER BY tblArtists.ArtistName ",
            ALBUM_ARTIST_FIELDS_SQL, ALBUM_ARTIST_FROM_SQL, BASE_WHERE_SQL, "{1}");

        /// <summary>
        /// Distinct first characters of artist names in sorted order. Unlike the other lists it has
        /// no user filter, so letters come from any user's rating rows.
        /// </summary>
        private static readonly string ARTIST_LETTERS = String.Format(
            "SELECT     Left(ArtistName, 1) " +
            "FROM  {0} " +
            "WHERE TotalItems > 0 " +
            "GROUP BY Left(ArtistName, 1) " +
            "ORDER BY Left(ArtistName, 1)", BASE_FROM_SQL);

        /// <summary>
        /// Variant that GetArtistLetters picks when dbtype is SqlServerCompact. It uses SubString
        /// in place of Left and sorts by the alias.
        /// </summary>
        private static readonly string ARTIST_LETTERS_SQLCE = String.Format(
            "SELECT     SubString(ArtistName, 1,1) As ArtLet " +
            "FROM  {0} " +
            "WHERE TotalItems > 0 " +
            "GROUP BY SubString(ArtistName, 1,1) " +
            "ORDER BY ArtLet", BASE_FROM_SQL);

        private static readonly string ARTIST_ID_NAME = String.Format(
            "SELECT     Artist_ID, ArtistName " +
            "FROM  tblArtists " +
            "WHERE {0} ", BASE_WHERE_SQL);

        /// <summary>
        /// Used both to stream picture bytes and to test whether a picture exists; {0} is the
        /// artist id.
        /// </summary>
        private const string SQL_GET_ARTIST_PICTURE_DATA_BY_ID = "SELECT ArtistPicture FROM tblArtists WHERE artist_id={0}";

        /// <summary>
        /// Maps a track (detail) id to the artist linked to it with OrderNumber 1.
        /// </summary>
        private const string SQL_GET_ARTIST_ID = "SELECT Artist_ID FROM tblArtist_x_Detail WHERE detail_id = {0} AND OrderNumber = 1";
        /// <summary>
        /// Averages the user's ratings over all tracks linked to the artist. The placeholders run
        /// {0} = artist id and {1} = user id, the reverse of the update below.
        /// </summary>
        private const string SQL_CALCULATE_ARTIST_RATING = "SELECT Avg(tblRating.Rating) FROM tblArtist_x_Detail INNER JOIN tblDetail ON tblArtist_x_Detail.Detail_ID = tblDetail.Detail_ID INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE (tblRating.User_ID = {1}) AND (tblArtist_x_Detail.Artist_ID = {0})";
        private const string SQL_UPDATE_ARTIST_RATING = "UPDATE tblArtistRating SET Rating = {0} WHERE Artist_ID = {1} AND User_ID = {2}";

        /// <summary>
        /// {0} takes a TOP clause and {2} a LIMIT clause, and only one of them is filled per
        /// dialect; {1} is the artist id. The inner query lists the artist's outgoing relations
        /// with the related artist's name, type and id. The outer RIGHT JOIN to tblArtist_x_Detail
        /// keeps each of them whether or not the related artist has linked tracks, and DISTINCT
        /// folds repeats caused by several track links.
        /// </summary>
        private const string SQL_GET_RELATIONS_BY_ARTIST_ID =
            "SELECT DISTINCT tblRelatedArtists.ArtistName, tblRelatedArtists.RelationType, tblRelatedArtists.Artist_ID, " +
            "tblArtist_x_Detail.Artist_ID " +
            "FROM tblArtist_x_Detail RIGHT JOIN ( " +
                "SELECT DISTINCT {0} tblRelatedArtists.ArtistName, " +
		            "tblArtistRelations.RelationType, tblRelatedArtists.Artist_ID " +
	            "FROM tblArtists INNER JOIN (tblArtists AS tblRelatedArtists INNER JOIN " +
		            "tblArtistRelations ON tblRelatedArtists.Artist_ID = " +
		            "tblArtistRelations.RelatedArtist_ID) ON tblArtists.Artist_ID = " +
		            "tblArtistRelations.Artist_ID " +
	            "WHERE (tblArtistRelations.Artist_ID IN ( " +
		            "SELECT {0} tblArtistRelations.Artist_ID " +
		            "FROM tblArtists INNER JOIN tblArtistRelations ON tblArtists.Artist_ID = " +
		              "tblArtistRelations.Artist_ID " +
		            "WHERE " +
		              "(tblArtistRelations.Artist_ID={1} OR " +
		              "tblArtistRelations.RelatedArtist_ID={1}) " +
		            ") " +
	              ") AND " +
	              "(tblArtistRelations.Artist_ID = {1} ) " +
	            "ORDER BY tblRelatedArtists.ArtistName {2} ) as tblRelatedArtists ON tblArtist_x_Detail.Artist_ID = tblRelatedArtists.Artist_ID ";

        /// <summary>
        /// {0} is the chain of ArtistName conditions built by FillArtistRelations.
        /// </summary>
        private const string SQL_GET_ARTIST_IDS_BY_NAMES = 
                        "SELECT Artist_ID, ArtistName " +
                        "FROM tblArtists WHERE {0}";

        private const string SQL_GET_ARTIST_PICTURE = "SELECT     ArtistPicture, ArtistPicturePath FROM         tblArtists WHERE Artist_ID = {0}";

        /// <summary>
        /// User filter appended to the per-artist lookups. It reads tblArtistRating, so it only
        /// fits queries that join that table.
        /// </summary>
        protected override string UserIdWhereClause
        {
            get { return String.Format(" (tblArtistRating.User_ID = {0}) ", _userId); }
        }

        public ArtistRepository(Connection conn, int userId)
            : base(conn, userId)
        {
            // Second formatting stage: the user id fills the {0} left in each template, and the
            // literal {0} passed as the second argument moves the extra-clause slot to {0}. For
            // user 42, BASE_SQL ends as "... tblArtistRating.User_ID=42 {0} ORDER BY
            // tblArtists.ArtistName ", ready for one more string.Format per call.
            BASE_SQL = string.Format(BASE_SQL, _userId, "{0}");
            ALBUM_ARTIST_SQL = string.Format(ALBUM_ARTIST_SQL, _userId, "{0}");
        }

        public List<ArtistDto> GetArtists()
        {
            // An empty extra clause returns every listed artist for this user.
            string sSQL = string.Format(BASE_SQL, string.Empty);
            return GetArtistsByQuery(sSQL);
        }

        public ArtistDto GetArtistById(int artistId)
        {
            string sSQL = string.Format(BASE_SQL, string.Format(" AND (tblArtists.Artist_ID = {0}) AND {1}", artistId, UserIdWhereClause));
            List<ArtistDto> artists = GetArtistsByQuery(sSQL);
            // A miss for this user returns null. A hit has its relations attached, which costs two
            // more queries.
            if (artists.Count == 0) return null;
            artists[0].Relations = GetRelationsByArtistId(artistId);
            return artists[0];
        }

        public List<ArtistDto> GetArtistsByIds(IEnumerable<int> artistIds)
        {
            StringBuilder sb = new StringBuilder();
            foreach (int id in artistIds)
            {
                // Builds a comma list without a trailing comma: ids 3, 7, 9 become 3,7,9.
                sb.Append(sb.Length > 0 ? string.Format(",{0}", id) : string.Format("{0}", id));
            }
            string sSQL = string.Format(BASE_SQL, string.Format(" AND (tblArtists.Artist_ID IN ({0})) AND {1}", sb, UserIdWhereClause));
            return GetArtistsByQuery(sSQL);
        }

        public List<ArtistDto> GetArtistsByNames(IEnumerable<string> artistNames)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string name in artistNames)
            {
                // Each name goes through QuotedString before joining, and the list drops into an
                // IN clause the same way the ids do.
                sb.Append(sb.Length > 0 ? string.Format(",{0}", name.QuotedString()) : string.Format("{0}", name.QuotedString()));
            }
            string sSQL = string.Format(BASE_SQL, string.Format(" AND (tblArtists.ArtistName IN ({0})) AND {1}", sb, UserIdWhereClause));
            return GetArtistsByQuery(sSQL);
        }

        public ArtistDto GetArtistByName(string artist)
        {
            // EscapeLiteral doubles the single quotes in the name so it can sit inside the quoted
            // literal.
            string sSQL = string.Format(BASE_SQL, string.Format(" AND (tblArtists.ArtistName = '{0}') AND {1}", EscapeLiteral(artist), UserIdWhereClause));
            List<ArtistDto> artists = GetArtistsByQuery(sSQL);
            if (artists.Count > 0)
                return artists[0];
            
            // Unlike GetArtistById, a miss returns a blank ArtistDto rather than null, and no
            // relations are loaded here.
            return new ArtistDto();
        }

        public List<ArtistDto> GetFavouriteArtists()
        {
            // isfavourite is matched against 1, the value SetFavourite writes.
            string sSQL = string.Format(BASE_SQL, " AND tblArtistRating.isfavourite = 1 ");
            return GetArtistsByQuery(sSQL);
        }

        public List<ArtistDto> GetTopArtists(int count)
        {
            // This query bypasses the prepared BASE_SQL, so BASE_WHERE_SQL is formatted with
            // _userId here. The extra filter drops the artist named 'Various Artists' and any
            // artist with two or fewer items. The order is TotalItems descending, and count and
            // dbtype are handed to DatabaseHelper.GenerateSimpleSqlStatement.
            string query = DatabaseHelper.GenerateSimpleSqlStatement(count, BASE_FIELDS_SQL, BASE_FROM_SQL,
                string.Format("{0} AND {1}", String.Format(BASE_WHERE_SQL, _userId), "tblArtists.ArtistName <> 'Various Artists' AND TotalItems > 2 "),
                BASE_FIELDS_SQL, "", "TotalItems DESC", _conn.dbtype);
            return GetArtistsByQuery(query);
        }

        /// <summary>
        /// letter is either one of the two markers produced by GetArtistLetters or a prefix. '@'
        /// selects names whose first character is not a digit or a letter a-z, '0-9' selects names
        /// starting with a digit, and anything else becomes a LIKE prefix.
        /// </summary>
        public List<ArtistDto> GetArtistsByFirstLetter(string letter)
        {
            string sSQL = "";

            // The SQL Server Compact branch uses SubString where the other branch uses Left; the
            // three cases are otherwise the same.
            if (_conn.dbtype == DatabaseType.SqlServerCompact)
            {
                if (letter == "@")
                {
                    sSQL = string.Format(BASE_SQL, string.Format(" AND SubString(ArtistName, 1,1) NOT IN {0} ", non_alphanumeric));
                }
                else if (letter == "0-9")
                {
                    sSQL = string.Format(BASE_SQL, string.Format(" AND SubString(ArtistName,1,1) IN {0} ", only_numbers));
                }
                else
                {
                    sSQL = string.Format(BASE_SQL, string.Format(" AND ArtistName LIKE '{0}%' ", EscapeLiteral(letter)));
                }
            }
            else
            {
                if (letter == "@")
                {
                    sSQL = string.Format(BASE_SQL, string.Format(" AND Left(ArtistName, 1) NOT IN {0} ", non_alphanumeric));
                }
                else if (letter == "0-9")
                {
                    sSQL = string.Format(BASE_SQL, string.Format(" AND Left(ArtistName,1) IN {0} ", only_numbers));
                }
                else
                {
                    sSQL = string.Format(BASE_SQL, string.Format(" AND ArtistName LIKE '{0}%' ", EscapeLiteral(letter)));
                }
            }
            return GetArtistsByQuery(sSQL);
        }

        public List<ArtistDto> GetAlbumArtists()
        {
            string sSQL = string.Format(ALBUM_ARTIST_SQL, string.Empty);
            // simpleQuery is true because the grouped album query has no ArtistPicture column;
            // HasPicture is filled in afterwards.
            List<ArtistDto> artists = GetArtistsByQuery(sSQL, true);
            artists = FillHasArtistPicture(artists);

            return artists;
        }

        public List<ArtistDto> GetAlbumArtistsByFirstLetter(string letter)
        {
            string sSQL = "";

            // Same letter rules as GetArtistsByFirstLetter, applied to the album-artist template.
            if (_conn.dbtype == DatabaseType.SqlServerCompact)
            {
                if (letter == "@")
                {
                    sSQL = string.Format(ALBUM_ARTIST_SQL, string.Format(" AND SubString(ArtistName, 1,1) NOT IN {0} ", non_alphanumeric));
                }
                else if (letter == "0-9")
                {
                    sSQL = string.Format(ALBUM_ARTIST_SQL, string.Format(" AND SubString(ArtistName,1,1) IN {0} ", only_numbers));
                }
                else
                {
                    sSQL = string.Format(ALBUM_ARTIST_SQL, string.Format(" AND ArtistName LIKE '{0}%' ", EscapeLiteral(letter)));
                }
            }
            else
            {
                if (letter == "@")
                {
                    sSQL = string.Format(ALBUM_ARTIST_SQL, string.Format(" AND Left(ArtistName, 1) NOT IN {0} ", non_alphanumeric));
                }
                else if (letter == "0-9")
                {
                    sSQL = string.Format(ALBUM_ARTIST_SQL, string.Format(" AND Left(ArtistName,1) IN {0} ", only_numbers));
                }
                else
                {
                    sSQL = string.Format(ALBUM_ARTIST_SQL, string.Format(" AND ArtistName LIKE '{0}%' ", EscapeLiteral(letter)));
                }
            }
            // Each returned artist costs one extra picture query in FillHasArtistPicture.
            List<ArtistDto> artists = GetArtistsByQuery(sSQL, true);
            artists = FillHasArtistPicture(artists);

            return artists;
        }

        /// <summary>
        /// Returns the ArtistPicture bytes as a rewound MemoryStream, or null when the id has no
        /// row or any step throws.
        /// </summary>
        public System.IO.Stream GetArtistPicture(int id)
        {
            Command cmd = new Command(_conn);
            DbConnection conn = _conn.GetActiveConnection();
            try
            {
                string sSQL = string.Format(SQL_GET_ARTIST_PICTURE_DATA_BY_ID, id);
                var dr = cmd.ExecuteReader(sSQL, conn);

                // The blob is copied in 100-byte chunks, and a full chunk means more may follow.
                // For 250 bytes, the reads at 0 and 100 return 100 each and the read at 200
                // returns 50, which ends the loop. A 200-byte picture ends with a read returning
                // 0, so the final write adds nothing.
                byte[] buffer = new byte[100];
                if (!dr.Read()) return null;

                long lindex = 0;
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                System.IO.BinaryWriter w = new System.IO.BinaryWriter(ms);
                long retval = dr.GetBytes(0, lindex, buffer, 0, 100);
                while (retval == 100)
                {
                    w.Write(buffer);
                    w.Flush();

                    lindex += 100;
                    retval = dr.GetBytes(0, lindex, buffer, 0, 100);
                }
                // Writes only the valid part of the last chunk, because buffer still holds bytes
                // from the previous read.
                w.Write(buffer, 0, (int)retval);
                w.Flush();
                dr.Close();
                // Rewinds so the caller reads from the first byte instead of the end.
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                return ms;
            }
            catch (Exception) { return null; }
            finally { conn.Dispose(); }
        }

        /// <summary>
        /// Builds the index used with GetArtistsByFirstLetter: the upper-cased letters a-z that
        /// start some artist name, followed by the fixed markers 0-9 and @.
        /// </summary>
        public List<string> GetArtistLetters()
        {
            List<string> Letters = new List<string>();
            Command cmd = new Command(_conn);
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    var dr = cmd.ExecuteReader(_conn.dbtype == DatabaseType.SqlServerCompact ? ARTIST_LETTERS_SQLCE : ARTIST_LETTERS, conn);

                    if (dr != null)
                        while (dr.Read())
                        {
                            // Only first characters that lower-case to a-z pass; digits and other
                            // characters are covered by the two markers added below. For rows 'b'
                            // and '3', only 'B' is kept.
                            if (Array.IndexOf(only_alpha, dr.GetString(0).ToLower()) != -1)
                                Letters.Add(dr.GetString(0).ToUpper());
                        }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            // The markers are added even when the query returns nothing.
            Letters.Add("0-9");
            Letters.Add("@");

            return Letters;
        }

        /// <summary>
        /// Reads up to 1000 relations of the artist and maps the stored type number to
        /// RelationType. It then looks up missing ids by name.
        /// </summary>
        public List<ArtistRelation> GetRelationsByArtistId(int artistId)
        {
            Command cmd = new Command(_conn);
            var artistRelations = new List<ArtistRelation>();

            using (DbConnection conn = _conn.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    string sSQL;
                    // MySQL gets LIMIT at the end of the inner query; other types get TOP after
                    // its DISTINCT.
                    if (_conn.dbtype == DatabaseType.MySQL)
                        sSQL = string.Format(SQL_GET_RELATIONS_BY_ARTIST_ID, "", artistId, "LIMIT 1000");
                    else
                        sSQL = string.Format(SQL_GET_RELATIONS_BY_ARTIST_ID, "TOP 1000", artistId, "");
                        
                    DbDataReader dr = cmd.ExecuteReader(sSQL, conn);
                    while (dr.Read())
                    {
                        // A NULL relation type reads as 0 and maps to Unknown. A NULL id reads as
                        // 0, which FillArtistRelations then tries to fill in.
                        var relation = new ArtistRelation
                            {
                                Name = GetDbString(dr, 0, ""),
                                RelationType = GetRelationTypeById(GetDbByte(dr, 1, 0)),
                                Id = GetDbInteger(dr, 2)
                            };
                        artistRelations.Add(relation);
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            // Skipping an empty list matters, because with no names the WHERE clause would be
            // empty.
            if (artistRelations.Count > 0)
                FillArtistRelations(ref artistRelations);

            return artistRelations;
        }

        /// <summary>
        /// Looks up ids for the relations' names in one query and writes them into relations whose
        /// Id is 0. Relations that already have an id are left alone.
        /// </summary>
        public void FillArtistRelations(ref List<ArtistRelation> artistRelations)
        {
            Command cmd = new Command(_conn);

            var artistDic = new Dictionary<string, int>();

            StringBuilder sb = new StringBuilder();
            // Each distinct name adds one condition, giving " ArtistName = X  OR ArtistName = Y "
            // for two names, each passed through QuotedString.
            foreach(string name in artistRelations.Select(z => z.Name).Distinct().ToList())
            {
                sb.Append(sb.Length == 0 ? string.Format(" ArtistName = {0} ", name.QuotedString()) : string.Format(" OR ArtistName = {0} ", name.QuotedString()));
            }
            string sSQL = string.Format(SQL_GET_ARTIST_IDS_BY_NAMES, sb);
            using (DbConnection conn = _conn.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    var dr = cmd.ExecuteReader(sSQL, conn);
                    while (dr.Read())
                    {
                        // Keyed by name. When two tblArtists rows share a name, the last one read is kept.
                        artistDic[GetDbString(dr, 1, "")] = GetDbInteger(dr, 0);
                    }
                }
                finally
                {
                    conn.Dispose();
                }
                // Dictionary keys compare exactly, so a relation name that differs from the stored
                // one only by case leaves that relation's Id at 0.
                foreach (ArtistRelation relation in artistRelations)
                {
                    int artistId;
                    if (relation.Id == 0 && artistDic.TryGetValue(relation.Name, out artistId))
                        relation.Id = artistId;
                }
            }
        }

        /// <summary>
        /// Recomputes this user's stored rating for the artist of a track. If the track has no
        /// OrderNumber 1 artist it returns -1 with artistId -1; otherwise it returns the rating
        /// value it wrote.
        /// </summary>
        public int UpdateArtistRatingByTrackId(int trackId, out int artistId)
        {
            string sSQL = string.Format(SQL_GET_ARTIST_ID, trackId);
            artistId = ExecuteScalarAsInt(sSQL);
            if (artistId == -1) return -1;
            
            sSQL = string.Format(SQL_CALCULATE_ARTIST_RATING, artistId, _userId);
            int rating = ExecuteScalarAsInt(sSQL);
            // The rounded average is cast to byte and passed through RatingHelper.GetClosestRating
            // before it is stored.
            rating = RatingHelper.GetClosestRating((byte) rating);

            string ratingString = rating.ToString();
            // A non-positive result is stored as NULL, which GetArtistsByQuery later reads back as
            // rating 0; the method still returns the value itself.
            if (rating <= 0)
                ratingString = "NULL";

            sSQL = string.Format(SQL_UPDATE_ARTIST_RATING, ratingString, artistId, _userId);
            ExecuteNonQuery(sSQL);
            return rating;
        }

        public void SetFavourite(int artistId)
        {
            // Touches only this user's rating row; if no such row exists, the update changes
            // nothing.
            ExecuteNonQuery(string.Format("UPDATE tblArtistRating SET isfavourite = 1 WHERE Artist_ID={0} AND User_ID={1}", artistId, _userId));
        }

        public void RemoveFavourite(int artistId)
        {
            ExecuteNonQuery(string.Format("UPDATE tblArtistRating SET isfavourite = 0 WHERE Artist_ID={0} AND User_ID={1}", artistId, _userId));
        }

        /// <summary>
        /// Runs one query and maps each row to an ArtistDto. It returns an empty list when
        /// GetReader gives no reader. simpleQuery must be true for rows that lack an ArtistPicture
        /// column.
        /// </summary>
        private List<ArtistDto> GetArtistsByQuery(string query, bool simpleQuery = false)
        {
            DbConnection conn;
            var artists = new List<ArtistDto>();

            var dr = GetReader(query, out conn);
            if (dr != null)
            {
                try
                {
                    while (dr.Read())
                    {
                        var artist = new ArtistDto();
                        // Columns are found by name, so the two field lists may order their
                        // columns differently. A missing name makes GetOrdinal fail, which is why
                        // ArtistPicture is looked up only for full queries.
                        int artistIdIndex = dr.GetOrdinal("Artist_ID");
                        int artistNameIndex = dr.GetOrdinal("ArtistName");
                        int totalItemsIndex = dr.GetOrdinal("TotalItems");
                        int countryIndex = dr.GetOrdinal("CountryName");
                        int favouriteIndex = dr.GetOrdinal("isfavourite");
                        int ratingIndex = dr.GetOrdinal("Rating");
                        int artistPicturePathIndex = dr.GetOrdinal("ArtistPicturePath");
                        int artistFormedIndex = dr.GetOrdinal("Formed");
                        int artistDisbandedIndex = dr.GetOrdinal("Disbanded");
                        int artistArtistURLIndex = dr.GetOrdinal("ArtistURL");
                        int artistBornNameIndex = dr.GetOrdinal("BornName");
                        int artistIsArtistIndex = dr.GetOrdinal("IsArtist");
                        int artistHasBiographyIndex = dr.GetOrdinal("HasBiography");
                        int artistPictureIndex = -1;
                        if (!simpleQuery) artistPictureIndex = dr.GetOrdinal("ArtistPicture");
                        // GetDbString treats an empty name like NULL, so either one yields
                        // "[Undefined Artist]".
                        artist.Artist = GetDbString(dr, artistNameIndex, "[Undefined Artist]");
                        artist.Country = GetDbString(dr, countryIndex, "");
                        artist.ArtistId = dr.GetInt32(artistIdIndex);
                        // Only the value 1 counts as favourite; NULL reads as 0.
                        artist.IsFavourite = (GetDbInteger(dr, favouriteIndex, 0) == 1);
                        artist.TotalTracks = GetDbInteger(dr, totalItemsIndex);
                        artist.PicturePath = GetDbString(dr, artistPicturePathIndex, "");
                        artist.Formed = GetDbInteger(dr, artistFormedIndex);
                        artist.Disbanded = GetDbInteger(dr, artistDisbandedIndex);
                        artist.ArtistUrl = GetDbString(dr, artistArtistURLIndex, "");
                        artist.BornName = GetDbString(dr, artistBornNameIndex, "");
                        artist.IsArtist = GetDbByte(dr, artistIsArtistIndex) == 1;
                        artist.HasBiography = GetDbByte(dr, artistHasBiographyIndex) == 1;
                        if (!simpleQuery)
                            artist.HasPicture = !GetDbIsFieldNull(dr, artistPictureIndex);

                        // The rating is read as a byte first and as Int16 if that fails, covering
                        // providers that type the column differently. If both fail, the property
                        // keeps its initial value.
                        if (dr.IsDBNull(ratingIndex))
                            artist.ArtistRating = 0;
                        else
                        {
                            try { artist.ArtistRating = dr.GetByte(ratingIndex); }
                            catch (Exception)
                            {
                                try { artist.ArtistRating = dr.GetInt16(ratingIndex); }
                                catch (Exception) { }
                            }
                        }
                        artists.Add(artist);
                    }
                }
                finally
                {
                    // Disposes the connection that GetReader opened and handed over.
                    conn.Dispose();
                }
            }
            return artists;
        }

        /// <summary>
        /// Sets HasPicture with one query per artist and returns the same list it was given.
        /// </summary>
        private List<ArtistDto> FillHasArtistPicture(List<ArtistDto> artists)
        {
            foreach (ArtistDto artist in artists)
            {
                artist.HasPicture = GetArtistHasPictureById(artist.ArtistId);
            }
            return artists;
        }

        /// <summary>
        /// Types 3, 4, 6 and 7 all map to SeeAlso, and 99 maps to Similar. Any unlisted number,
        /// including the 0 read for NULL, maps to Unknown.
        /// </summary>
        private static RelationType GetRelationTypeById(int relationId)
        {
            switch (relationId)
            {
                case 1:
                    return RelationType.MemberOf;
                case 2:
                    return RelationType.Member;
                case 3:
                    return RelationType.SeeAlso;
                case 4:
                    return RelationType.SeeAlso;
                case 5:
                    return RelationType.Alias;
                case 6:
                    return RelationType.SeeAlso;
                case 7:
                    return RelationType.SeeAlso;
                case 99:
                    return RelationType.Similar;
                default:
                    return RelationType.Unknown;
            }
        }

        /// <summary>
        /// Reports whether the artist's ArtistPicture column is non-null, decided by the first row
        /// read. A missing row or a missing reader gives false.
        /// </summary>
        private bool GetArtistHasPictureById(int id)
        {
            DbConnection conn;
            var dr = GetReader(string.Format(SQL_GET_ARTIST_PICTURE_DATA_BY_ID, id), out conn);
            if (dr != null)
            {
                try
                {
                    while (dr.Read())
                    {
                        int artistPictureIndex = dr.GetOrdinal("ArtistPicture");
                        return !dr.IsDBNull(artistPictureIndex);
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return false;
        }

        /// <summary>
        /// Doubles single quotes for splicing into a quoted SQL literal, so rock 'n' roll becomes
        /// rock ''n'' roll; null becomes an empty string.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
