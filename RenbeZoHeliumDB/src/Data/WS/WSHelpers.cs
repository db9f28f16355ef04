/*
 * Reads single values and small records about tracks, albums, artists, lyrics, per-user service
 * settings and playlists from the music database by id, writes stored picture data to files, and
 * rescales images to JPEG. Most lookups fill a SQL template with string.Format and hand it to a
 * GeneralHelper reader that returns one string or int. Lookups needing several columns open a
 * connection from Connection.GetActiveConnection, run the text through Command.ExecuteReader and
 * use only the first row returned. The class keeps no state between calls, so the methods can be
 * called in any order.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB.Helpers;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data.WS
{
    public static class WSHelpers
    {

        /// <summary>
        /// Each template below has its {0} (and {1} where present) replaced by string.Format with
        /// the numeric ids passed to the methods, so the query text is built before it reaches the
        /// database.
        /// </summary>
        private const string SQL_GET_ARTIST_ID_FROM_DETAIL = "SELECT artist_id FROM tblArtist_x_Detail WHERE detail_id = {0}";
        private const string SQL_GET_ARTIST_PIC = "SELECT tblArtists.ArtistPicturePath FROM tblArtists WHERE Artist_ID = {0}";
        private const string SQL_GET_ALBUM_PICTURE_BY_DETAIL_ID = "SELECT tblAlbums.AlbumPicturePath FROM tblAlbums INNER JOIN tblDetail ON tblAlbums.Album_ID = tblDetail.Album_ID WHERE (((tblDetail.Detail_ID)={0}));";
        private const string SQL_GET_ALBUM_PICTURE_BY_ALBUM_ID = "SELECT AlbumPicturePath FROM tblAlbums WHERE album_id={0}";
        private const string SQL_GET_ALBUM_ID_FOR_DETAIL = "SELECT album_id FROM tblDetail WHERE detail_id={0}";
        private const string SQL_GET_ALBUM_PICTURE_DATA_BY_ID = "SELECT AlbumPicture FROM tblAlbums WHERE album_id={0}";
        private const string SQL_GET_ARTIST_PICTURE_DATA_BY_ID = "SELECT ArtistPicture FROM tblArtists WHERE artist_id={0}";
        private const string SQL_GET_FILENAME_BY_ID = "SELECT tblDetail.Detail_ID, tblDetail.path, tblDetail.filename FROM tblDetail WHERE tblDetail.Detail_ID = {0}";
        private const string SQL_SELECT_LYRICS = "SELECT lyrics FROM tblLyrics WHERE detail_id={0}";
        private const string SQL_GET_ARTIST_FROM_ARTIST_ID = "SELECT ArtistName FROM tblArtists WHERE artist_id={0}";
        private const string SQL_GET_DETAIL_ID_FOR_SUBTRACK = "SELECT detail_id FROM tblDetail WHERE parent_detail_id={0} and current_track = {1}";

        /// <summary>
        /// These read per-user rows of tblServices, each one picked by a fixed Service_ID together
        /// with the user id filled into {0}.
        /// </summary>
        private const string SQL_GET_LAST_FM_USER_AND_PASSWORD = "SELECT UserLogin, UserPassword FROM tblServices WHERE Service_ID=1 AND User_ID={0}";
        private const string SQL_GET_LAST_FM_SESSIONKEY = "SELECT ServiceOptions, UserLogin FROM tblServices WHERE User_ID = {0} AND Service_ID = 7";
        private const string SQL_GET_DELETE_ITEMS_ON_SYNC = "SELECT ExtraOption FROM tblServices WHERE Service_ID = 3 AND User_ID = {0}";
        private const string SQL_GET_DEV_SYNC_XML = "SELECT ServiceOptions FROM tblServices WHERE Service_ID = 3 AND User_ID = {0}";


        private const string SQL_SELECT_ARTIST_BY_DETAIL_ID = "SELECT Artist FROM tblDetail WHERE Detail_ID={0}";
        private const string SQL_GET_TITLE_BY_DETAIL_ID = "SELECT Title, Subtitle, Remix FROM tblDetail WHERE Detail_ID={0}";
        private const string SQL_GET_ALBUM_BY_DETAIL_ID = "SELECT Album FROM tblDetail WHERE Detail_ID={0}";
        private const string SQL_GET_LENGTH_BY_DETAIL_ID = "SELECT SongLength FROM tblDetail WHERE Detail_ID={0}";
        private const string SQL_GET_DEFAULT_USER_ID = "SELECT User_id FROM tblUser WHERE defaultuser=1";
        private const string SQL_GET_GENRE_FOR_ITEM = "SELECT genre FROM tblDetail WHERE Detail_ID = {0}";

        /// <summary>
        /// The inner joins keep only playlist entries that also have a tblRating row for the given
        /// user, so unrated tracks add nothing to the count, average, length or size. Dividing
        /// FileSize by 1048576 (2^20) sums each file's size in MiB, and GROUP BY yields at most one
        /// row for the playlist.
        /// </summary>
        private const string DB_PLS_GET_STATISTICS = "SELECT Count(tblDetail.Detail_ID), Avg(tblRating.Rating), Sum(tblDetail.SongLength), Sum(tblDetail.FileSize / 1048576) FROM (tblDetail INNER JOIN tblEntries ON tblDetail.Detail_ID = tblEntries.Detail_ID) INNER JOIN tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID WHERE (tblEntries.playlist_id={0}) AND (tblRating.user_id = {1}) GROUP BY tblEntries.playlist_id";

        /// <summary>
        /// Runs sql, brought into the dialect of connection as Command does, with values bound to
        /// @p0, @p1, ... in the order given. The reader stays on conn, which the caller disposes.
        /// </summary>
        internal static DbDataReader ExecuteReader(Connection connection, DbConnection conn, string sql, params object[] values)
        {
            // A connection that is already open is reused as is, and only a closed one is opened
            // here.
            if (conn.State != System.Data.ConnectionState.Open)
                conn.Open();
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = new Command(connection).PrepareSql(sql);
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = cmd.CreateParameter();
                // Names follow the position in values, so the first value binds to @p0, the second
                // to @p1, and so on.
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i];
                cmd.Parameters.Add(parameter);
            }
            return cmd.ExecuteReader();
        }

		public static string GetGenreForDetailId(int id, Connection conn)
		{
			var sql = string.Format(SQL_GET_GENRE_FOR_ITEM, id);
			return GeneralHelper.GetStringFromDatabase (conn, sql);
		}

		/// <summary>
		/// ToLower makes the match case-insensitive, so "Song.FLAC" gives 1 like "song.flac"; any
		/// extension not listed, including none at all, gives -1.
		/// </summary>
		public static int GetFileFormat(string filename)
		{
			var ext = Path.GetExtension(filename).ToLower();
			switch (ext)
			{
				case ".mp3": 
					return 0;
				case ".fla":
				case ".flac": 
					return 1;
				case ".wma": 
					return 2;
				case ".wv":
				case ".wvc": 
					return 4;
				case ".mp4":
				case ".m4a":
				case ".m4b":
					return 5;
				case ".mpc":
					return 6;
				case ".ogg":
					return 7;
				default:
					return -1;
			}
		}

		public static int GetDefaultUserID(Connection conn)
		{
			var sql = SQL_GET_DEFAULT_USER_ID;
			return GeneralHelper.GetIntFromDatabase(conn, sql);
		}

		/// <summary>
		/// Looks up the child row whose parent_detail_id is detailId and whose current_track equals
		/// index.
		/// </summary>
		public static int GetDetailIdForSubtrack(int detailId, int index, Connection conn)
		{
            var sql = string.Format(SQL_GET_DETAIL_ID_FOR_SUBTRACK, detailId, index);
			return GeneralHelper.GetIntFromDatabase(conn, sql);
		}

        public static int GetArtistIDByDetailID(int detailID, Connection conn)
        {
            var sql = string.Format(SQL_GET_ARTIST_ID_FROM_DETAIL, detailID);
            return GeneralHelper.GetIntFromDatabase(conn, sql);
        }

        public static int GetAlbumIDByDetailID(int detailID, Connection conn)
        {
            var sql = string.Format(SQL_GET_ALBUM_ID_FOR_DETAIL, detailID);
            return GeneralHelper.GetIntFromDatabase(conn, sql);
        }

        public static string GetAlbumForDetailId(int detailId, Connection conn)
        {
            var sql = string.Format(SQL_GET_ALBUM_BY_DETAIL_ID, detailId);
			return GeneralHelper.GetStringFromDatabase(conn, sql);
        }

		public static int GetLengthForDetailId(int detailId, Connection conn)
		{
			var sql = string.Format(SQL_GET_LENGTH_BY_DETAIL_ID, detailId);
			return GeneralHelper.GetIntFromDatabase(conn, sql);
		}

        public static string GetArtistForDetailId(int detailId, Connection conn)
        {
            var sql = string.Format(SQL_SELECT_ARTIST_BY_DETAIL_ID, detailId);
			return GeneralHelper.GetStringFromDatabase(conn, sql);
        }

        /// <summary>
        /// Only the first row is read; its title, subtitle and remix are combined by
        /// HelperFunctions.GetTitleString. With no matching row the result stays an empty string.
        /// </summary>
        public static string GetTitleByDetailId(int detailId, Connection conn)
        {
            var output = string.Empty;

            var sql = string.Format(SQL_GET_TITLE_BY_DETAIL_ID, detailId);
            var cmd = new Command(conn);

            using (DbConnection dbCon = conn.GetActiveConnection())
            {
                var reader = cmd.ExecuteReader(sql, dbCon);
                while (reader.Read())
                {
                	var title = reader.GetDbString(0);
                	var subTitle = reader.GetDbString(1);
                	var remix = reader.GetDbString(2);
                	output = HelperFunctions.GetTitleString(title, subTitle, remix);
                    break;
                }
                dbCon.Dispose();
            }

            return output;
        }

        /// <summary>
        /// Copies the AlbumPicture column of the first matching album row into filename, replacing
        /// any existing file. With no matching row nothing is written and the method still returns
        /// true.
        /// </summary>
        public static bool GetAlbumPicture(int albumID, Connection conn, string filename)
        {      
            bool success = true;

			var sql = string.Format(SQL_GET_ALBUM_PICTURE_DATA_BY_ID, albumID);
			var cmd = new Command(conn);

            using (DbConnection dbCon = conn.GetActiveConnection())
            {
                var reader = cmd.ExecuteReader(sql, dbCon);
                while (reader.Read())
                {
                    var fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                    var bw = new BinaryWriter(fs);
                    int bufferSize = 100;
                    byte[] outbyte = new byte[bufferSize];
                    long retval;
                    long startIndex = 0;

                    try
                    {
                        // The value is read in 100-byte chunks; a full chunk means more may
                        // follow, so the loop keeps going while GetBytes returns exactly
                        // bufferSize.
                        retval = reader.GetBytes(0, startIndex, outbyte, 0, bufferSize);
                        while (retval == bufferSize)
                        {
                            bw.Write(outbyte);
                            bw.Flush();

                            startIndex += bufferSize;
                            retval = reader.GetBytes(0, startIndex, outbyte, 0, bufferSize);
                        }
                        // Writes the final, shorter chunk with only retval bytes. For a 250-byte
                        // picture the loop writes 100 and 100, then this writes 50; for exactly
                        // 200 bytes the last read returns 0 and nothing more is written.
                        bw.Write(outbyte, 0, (int)retval);
                        bw.Flush();
                    }
                    catch (Exception)
                    {
                        success = false;
                    }


                    bw.Close();
                    fs.Close();
                    break;
                }
                dbCon.Dispose();
            }  
            return success;
        }

        public static string GetArtistFromArtistID(int artistId, Connection conn)
        {
            var sql = string.Format(SQL_GET_ARTIST_FROM_ARTIST_ID, artistId);
			return GeneralHelper.GetStringFromDatabase(conn, sql);
        }

        public static string GetLyricsByDetailID(int detailId, Connection conn)
        {
            var sql = string.Format(SQL_SELECT_LYRICS, detailId);
			return GeneralHelper.GetStringFromDatabase(conn, sql);
        }

        /// <summary>
        /// Joins the path column (1) and the filename column (2) of the first row with a backslash,
        /// so "Music\Album" and "a.mp3" become "Music\Album\a.mp3". Column 0 is selected but not
        /// used, and with no row the result is an empty string.
        /// </summary>
        public static string GetFilenameByDetailID(int detailId, Connection conn)
        {
            var output = string.Empty;

			var sql = string.Format(SQL_GET_FILENAME_BY_ID, detailId);
			var cmd = new Command(conn);

            using (DbConnection dbCon = conn.GetActiveConnection())
            {
                var reader = cmd.ExecuteReader(sql, dbCon);
                while (reader.Read())
                {
                    output = reader.GetDbString(1) + "\\" + reader.GetDbString(2);
                    break;
                }
                dbCon.Dispose();
            }

            return output;
        }

		public static string GetArtistPictureFileName(int artistID, Connection conn)
		{
			var sql = string.Format(SQL_GET_ARTIST_PIC, artistID);
			return GeneralHelper.GetStringFromDatabase(conn, sql);
		}

		/// <summary>
		/// Only builds and returns the query text for the artist picture path; it runs nothing
		/// against the database.
		/// </summary>
		public static string GetArtistPictureFileNameSQL(int artistID, Connection conn)
		{
			var sql = string.Format(SQL_GET_ARTIST_PIC, artistID);
			return sql;
		}

        /// <summary>
        /// The album id query is built first; when isDetailID is true it is replaced by the join
        /// through tblDetail, so id is then taken as a detail id.
        /// </summary>
        public static string GetAlbumPicturePathByID(int id, Connection conn, bool isDetailID)
        {
            var sql = string.Format(SQL_GET_ALBUM_PICTURE_BY_ALBUM_ID, id);

            if (isDetailID)
            {
                sql = string.Format(SQL_GET_ALBUM_PICTURE_BY_DETAIL_ID, id);
            }

            return GeneralHelper.GetStringFromDatabase(conn, sql);
        }

        /// <summary>
        /// Turns a space-separated list of hex numbers into text, one character per number, so "41
        /// 42" becomes "AB". A null or empty input gives an empty string, and a part that is not
        /// valid hex makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        private static string FixServicePassword(string password)
        {
            var output = string.Empty;
            if (!string.IsNullOrEmpty(password))
            {
                var parts = password.Split(' ');
                foreach (var part in parts)
                {
                    var value = Convert.ToInt32(part, 16);
                    string stringValue = Char.ConvertFromUtf32(value);
                    // The parsed number is cast straight to a single char and appended to the
                    // output.
                    char charValue = (char)value;
                    output += charValue;
                }
            }

            return output;
        }

        public static int DeleteItemsOnSync(int userId, Connection conn)
        {
            var sql = string.Format(SQL_GET_DELETE_ITEMS_ON_SYNC, userId);
	        return GeneralHelper.GetIntFromDatabase(conn, sql);
        }

        public static string GetDevSyncXML(int userId, Connection conn)
        {
            var sql = string.Format(SQL_GET_DEV_SYNC_XML, userId);
	        return GeneralHelper.GetStringFromDatabase(conn, sql);
        }

        /// <summary>
        /// Returns the login of the first matching row and passes its stored password out through
        /// FixServicePassword. The decoding happens after the connection is released, and with no
        /// row both results are empty strings.
        /// </summary>
        public static string GetLastFmUserAndPassword(int userId, Connection conn, out string password)
        {
            var userpass = string.Empty;
            password = string.Empty;
            var username = string.Empty;

            var sql = string.Format(SQL_GET_LAST_FM_USER_AND_PASSWORD, userId);
            var cmd = new Command(conn);

            using (DbConnection dbCon = conn.GetActiveConnection())
            {
                var reader = cmd.ExecuteReader(sql, dbCon);
                while (reader.Read())
                {
                	username = reader.GetDbString(0);
                	userpass = reader.GetDbString(1);
                    break;
                }
                dbCon.Dispose();
            }

            password = FixServicePassword(userpass);
            return username;
        }

        /// <summary>
        /// Returns the ServiceOptions column of the first matching row as the key and sets userName
        /// from UserLogin; both stay empty strings when no row matches.
        /// </summary>
        public static string GetLastFmSessionKey(int userId, Connection conn, out string userName)
        {
            userName = string.Empty;
            var key = string.Empty;

            var sql = string.Format(SQL_GET_LAST_FM_SESSIONKEY, userId);
            var cmd = new Command(conn);

            using (DbConnection dbCon = conn.GetActiveConnection())
            {
                var reader = cmd.ExecuteReader(sql, dbCon);
                while (reader.Read())
                {
                    key = reader.GetDbString(0);
                    userName = reader.GetDbString(1);
                    break;
                }
                dbCon.Dispose();
            }

            return key;
        }
        
        /// <summary>
        /// Math.Truncate rounds toward zero, so the result keeps the sign of the input: 2.7 gives
        /// 0.7 and -2.3 gives -0.3.
        /// </summary>
        public static decimal Frac(decimal value)
        {
            return value - Math.Truncate(value);
        }

        /// <summary>
        /// Fills a PlaylistStatistics from the single grouped row of the statistics query; when the
        /// query returns no row, the new object is returned unchanged.
        /// </summary>
        public static PlaylistStatistics GetPlaylistStatistics(int playlistId, int userId, Connection conn)
        {
            var stats = new PlaylistStatistics();

            var sql = string.Format(DB_PLS_GET_STATISTICS, playlistId, userId);
            var cmd = new Command(conn);

            using (DbConnection dbCon = conn.GetActiveConnection())
            {
                var reader = cmd.ExecuteReader(sql, dbCon);
                while (reader.Read())
                {
                    stats.Count = reader.GetDbInt(0);

                    var ratingAvg = (decimal)reader.GetDbInt(1);
                    // Dividing by 51 moves the average rating onto a scale that reaches 5 at an
                    // average of 255, before it is snapped to half steps below.
                    ratingAvg /= 51.0m;

                    var intpart = (byte)ratingAvg;
                    var fracpart = Frac(ratingAvg);

                    // Snaps to the nearest half step: 140 / 51 is about 2.745, its fraction .745
                    // lies in [0.25, 0.75), so it becomes 2.5; 200 / 51 is about 3.92, its
                    // fraction is at least 0.75, so it rounds up to 4.
                    if (fracpart >= 0.25m && fracpart < 0.75m)
                    {
                        ratingAvg = intpart + 0.5m;
                    }
                    else if (fracpart >= 0.75m)
                    {
                        ratingAvg = intpart + 1.0m;
                    }
                    else
                    {
                        ratingAvg = intpart;
                    }

                    // Caps the snapped value at 5, so the product below stays within 255.
                    if (ratingAvg > 5.0m)
                    {
                        ratingAvg = 5.0m;
                    }

                    //now multiply it up
                    var ratingAvgSnap = (byte)(ratingAvg * 51);

                    //convert it to something we can use on the client
                    stats.Rating = RatingHelper.GetClosestRating(ratingAvgSnap);
                    
					var playlistLength = reader.GetDbInt(2);
					// The flag is set only for totals strictly above 3600, so a length of exactly
					// 3600 is formatted without it.
					var playlistLengthHMS = playlistLength > 3600; //one hour
					stats.Length = DateTimeHelper.FormatTime(playlistLength, playlistLengthHMS);
                    
					var playlistSize = reader.GetDbInt(3);
                    // playlistSize is the summed size in MiB from the query and is formatted by
                    // GeneralHelper.FixSize.
                    stats.Size = GeneralHelper.FixSize(playlistSize, true);
                    break;
                }
                dbCon.Dispose();
            }

            return stats;
        }

        /// <summary>
        /// Scales the image so that it fits inside size while keeping its aspect ratio, and returns
        /// it as a JPEG in a MemoryStream positioned at 0, which the caller then owns. A size
        /// larger than the source enlarges the image.
        /// </summary>
        public static Stream ResizeImage(Stream stream, Size size)
        {
            // create a source image
            var img = Image.FromStream(stream);

            // Fit to screen

            int sourceWidth = img.Width;
            int sourceHeight = img.Height;
            int sourceX = 0;
            int sourceY = 0;

            int destX = 0;
            int destY = 0;
            float percentWidth = 0;
            float percentHeight = 0;
            float percent = 0;

            percentWidth = ((float)size.Width / (float)sourceWidth);
            percentHeight = ((float)size.Height / (float)sourceHeight);

            int destWidth = 0;
            int destHeight = 0;

            // The smaller of the two ratios decides the scale so that both sides fit: 800x600 into
            // 200x200 gives 0.25 and about 0.333, so 0.25 is used and the result is 200x150.
            if (percentHeight < percentWidth)
            {
                percent = percentHeight;
            }
            else
            {
                percent = percentWidth;
            }

            destWidth = (int)(sourceWidth * percent);
            destHeight = (int)(sourceHeight * percent);
         
            // allocate a memory stream
            var ms = new MemoryStream();

            // When both scaled sides truncate to zero, the original image is re-encoded as JPEG at
            // its own size instead of being drawn.
            if (destWidth == 0 && destHeight == 0)
            {
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                img.Dispose();
                ms.Position = 0;
                return ms;
            }

            // The target bitmap is 24-bit RGB with no alpha channel, matching the JPEG output.
            using (var pic = new Bitmap(destWidth, destHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            {       
                using (var gfx = Graphics.FromImage(pic))
                {
                    gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    gfx.DrawImage(img, new Rectangle(destX, destY, destWidth, destHeight), new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight), GraphicsUnit.Pixel);
                }
                // save the image into the memory stream
                pic.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            }

            img.Dispose();

            // rewind the memory stream
            ms.Position = 0;

            return ms;
        }

        /// <summary>
        /// Copies the ArtistPicture column of the first matching artist row into filename in the
        /// same 100-byte chunks as GetAlbumPicture. It returns false only when reading or writing
        /// throws, and true when no row matches.
        /// </summary>
        public static bool GetArtistPicture(int artistId, Connection conn, string filename)
        {
            bool success = true;

            var sql = string.Format(SQL_GET_ARTIST_PICTURE_DATA_BY_ID, artistId);
            var cmd = new Command(conn);

            using (DbConnection dbCon = conn.GetActiveConnection())
            {
                var reader = cmd.ExecuteReader(sql, dbCon);
                while (reader.Read())
                {
                    var fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                    var bw = new BinaryWriter(fs);
                    int bufferSize = 100;
                    byte[] outbyte = new byte[bufferSize];
                    long retval;
                    long startIndex = 0;

                    try
                    {
                        retval = reader.GetBytes(0, startIndex, outbyte, 0, bufferSize);
                        while (retval == bufferSize)
                        {
                            bw.Write(outbyte);
                            bw.Flush();

                            startIndex += bufferSize;
                            retval = reader.GetBytes(0, startIndex, outbyte, 0, bufferSize);
                        }
                        // Writes the final, shorter chunk with only the retval bytes actually
                        // read, so no stale buffer contents reach the file.
                        bw.Write(outbyte, 0, (int)retval);
                        bw.Flush();
                    }
                    catch (Exception)
                    {
                        success = false;
                    }


                    bw.Close();
                    fs.Close();
                    break;
                }
                dbCon.Dispose();
            }
            return success;
        }

    }
}
