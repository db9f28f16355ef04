/*
 * Resolves artist, album and publisher pictures to image files and offers small lookup and
 * text-formatting helpers. The connection-taking methods run one query through Command on a
 * connection they open and dispose themselves, then read at most the first row. The reader-taking
 * picture methods first return a cached JPEG under ImageCachePath, named by a prefix (cart, calb
 * or cpub) plus the id or cleaned name. Failing that, they resize the file named in a path column
 * if it exists, else a blob saved to a temp file by SaveDatabasePicture, else a placeholder image
 * from the template folder.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Helium.Models.Types;
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB.Helpers;
using System.Drawing;
using System.Drawing.Imaging;

namespace RenbeZo.Helium.DB
{
    public static class HelperFunctions
    {
        /// <summary>
        /// Integer-keyed queries format the id straight into the SQL; the label query instead
        /// expects a value already passed through QuotedString.
        /// </summary>
        private const string SQL_GET_COUNTRY_BY_ID = "SELECT CountryName FROM tblCountries WHERE (Country_ID={0}) ";
        
        private const string SQL_GET_PUBLISHER_PICTURE = "SELECT LabelPicture, LabelPicturePath FROM tblLabels WHERE (tblLabels.LabelName={0}) ";

        private const string SQL_GET_ARTIST_PICTURE = "SELECT ArtistPicture FROM tblArtists WHERE (tblArtists.Artist_ID={0}) ";
        private const string SQL_GET_ARTIST_PICTURE_EX = "SELECT ArtistPicture, ArtistPicturePath FROM tblArtists WHERE (tblArtists.Artist_ID={0}) ";
        
        private const string SQL_GET_ALBUM_PICTURE = "SELECT AlbumPicture FROM tblAlbums WHERE (tblAlbums.Album_ID={0}) ";
        private const string SQL_GET_ALBUM_PICTURE_EX = "SELECT AlbumPicture, AlbumPicturePath FROM tblAlbums WHERE (tblAlbums.Album_ID={0}) ";

        public const string LASTFM_KEY = "YOUR_LASTFM_API_KEY";
        
        public static string GetCountryById(int countryId, Connection conn)
        {
            var country = string.Empty;

            var cmd = new Command(conn);
            DbConnection con = conn.GetActiveConnection();
            try
            {
                // Only the first row is read; with no matching country the empty string is
                // returned.
                var sql = string.Format(SQL_GET_COUNTRY_BY_ID, countryId);
                DbDataReader reader = cmd.ExecuteReader(sql, con);
                while (reader.Read())
                {
                    country = reader.GetDbString(0);
                    break;
                }
            }
            finally
            {
                con.Dispose();
            }
            return country;
        }
        
        public static string GetPublisherPictureEx(string publisherId, Connection conn, out bool hasPicture)
        {
            // hasPicture becomes true as soon as a label row exists, even if the picture resolved
            // from it is a cached or placeholder file.
            hasPicture = false;
            var filename = string.Empty;

            var cmd = new Command(conn);
            DbConnection con = conn.GetActiveConnection();
            try
            {
                var sql = string.Format(SQL_GET_PUBLISHER_PICTURE, publisherId.QuotedString(true));
                DbDataReader reader = cmd.ExecuteReader(sql, con);
                while (reader.Read())
                {
                    hasPicture = true;
                    // The query selects LabelPicture then LabelPicturePath, so the path is column
                    // 1 and the blob is column 0.
                    filename = GetPublisherPictureEx(publisherId, reader, 1, 0);
                    break;
                }
                // Reached with an empty name when no label row matched, or when the reader
                // overload returned an empty string.
                if (filename == string.Empty)
                {
                    var path = GeneralHelper.TemplatePath + @"\images/no-publisher.png";
                    var cleanName = CleanFileName(publisherId);
                    // This is the same cache path the reader overload checks first, so once it is
                    // written, a later call with a matching row returns it directly.
                    var finalPath = string.Format("{0}{1}_{2}.jpg", GeneralHelper.ImageCachePath, "cpub", cleanName);
                    //important: save cached pic file
                    // Read through a FileStream, as ImageResize does: Mono's native image loader
                    // does not map the Windows separator in the template path.
                    using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                    using (var inputPath = System.Drawing.Image.FromStream(fs))
                    using (var thumb = ImageResize.ResizeImage(inputPath, new Size(256, 256), true))
                        thumb.Save(finalPath, ImageFormat.Jpeg);
                    filename = finalPath;
                }
            }
            finally
            {
                con.Dispose();
            }
            return filename;
        }

        /// <summary>
        /// Replaces each character the platform forbids in file names with an underscore, so A/B
        /// becomes A_B; names that differ only in such characters map to the same cache file.
        /// </summary>
        private static string CleanFileName(string fileName)
        {
            var newName = fileName;
            var invalidChars = Path.GetInvalidFileNameChars();
            foreach (var ch in invalidChars)
            {
                newName = newName.Replace(ch, '_');
            }
            return newName;
        }

        public static string GetPublisherPictureEx(string publisherId, DbDataReader reader, int sourceIndex, int thumbIndex)
        {
            var cleanName = CleanFileName(publisherId);
            var potentialPath = string.Format("{0}{1}_{2}.jpg", GeneralHelper.ImageCachePath, "cpub", cleanName);
            // A cached file wins outright, so a changed picture in the database is not seen while
            // the cached JPEG exists.
            if (System.IO.File.Exists(potentialPath))
                return potentialPath;
            var filename = string.Empty;
            // sourceIndex is the column holding a file path; when that file is missing, the blob
            // at thumbIndex is tried, and if the blob is null or unreadable, the template
            // placeholder is resized under the same cache name.
            var picturePath = reader.GetDbString(sourceIndex);
            if (System.IO.File.Exists(picturePath))
            {
                filename = ImageResize.ResizeImage(picturePath, string.Empty, GeneralHelper.ImageCachePath, "cpub", cleanName, GeneralHelper.CropPictures);
            }
            else
            {
                var picture = SaveDatabasePicture(reader, thumbIndex);
                if (string.IsNullOrEmpty(picture))
                {
                    picture = GeneralHelper.TemplatePath + @"\images/no-publisher.png";
                }
                filename = ImageResize.ResizeImage(string.Empty, picture, GeneralHelper.ImageCachePath, "cpub", cleanName, GeneralHelper.CropPictures);
            }
            return filename;
        }

        public static string GetArtistPicture(int artistID, Connection conn)
        {
            var filename = string.Empty;

            var cmd = new Command(conn);
            DbConnection con = conn.GetActiveConnection();
            try
            {
                // Unlike GetArtistPictureEx, no cache is consulted: the blob is written to a fresh
                // temp file on each call, and an artist with no row or a null picture gives an
                // empty string.
                var sql = string.Format(SQL_GET_ARTIST_PICTURE, artistID);
                DbDataReader reader = cmd.ExecuteReader(sql, con);
                while (reader.Read())
                {
                    filename = SaveDatabasePicture(reader, 0);
                    break;
                }
            }
            finally
            {
                con.Dispose();
            }
            return filename;
        }

        public static string GetArtistPictureEx(int artistID, Connection conn)
        {
            var filename = string.Empty;

            var cmd = new Command(conn);
            DbConnection con = conn.GetActiveConnection();
            try
            {
                var sql = string.Format(SQL_GET_ARTIST_PICTURE_EX, artistID);
                DbDataReader reader = cmd.ExecuteReader(sql, con);
                while (reader.Read())
                {
                    // Columns are ArtistPicture then ArtistPicturePath, hence path index 1 and
                    // blob index 0; with no artist row the result stays empty.
                    filename = GetArtistPictureEx(artistID, reader, 1, 0);
                    break;
                }
            }
            finally
            {
                con.Dispose();
            }
            return filename;
        }

        public static string GetArtistPictureEx(int artistID, DbDataReader reader, int sourceIndex, int thumbIndex, bool isSmall = false)
        {
            // The cache file name is the prefix plus the id, for example cart_42.jpg under
            // ImageCachePath for artist 42.
            var potentialPath = string.Format("{0}{1}_{2}.jpg", GeneralHelper.ImageCachePath, "cart", artistID);
            if (System.IO.File.Exists(potentialPath))
                return potentialPath;
            var filename = string.Empty;
            var picturePath = reader.GetDbString(sourceIndex);
            if (System.IO.File.Exists(picturePath))
            {
                filename = ImageResize.ResizeImage(picturePath, string.Empty, GeneralHelper.ImageCachePath, "cart", artistID, GeneralHelper.CropPictures);
            }
            else
            {
                var picture = SaveDatabasePicture(reader, thumbIndex);
                if (string.IsNullOrEmpty(picture))
                {
                    // isSmall only chooses which placeholder is resized when neither a path file
                    // nor a blob is available; a cached file is returned whatever isSmall says.
                    if (isSmall)
                        picture = GeneralHelper.TemplatePath + @"\images/no-artist-small.png";
                    else
                        picture = GeneralHelper.TemplatePath + @"\images/no-artist.png";
                }
                filename = ImageResize.ResizeImage(string.Empty, picture, GeneralHelper.ImageCachePath, "cart", artistID, GeneralHelper.CropPictures);
            }
            return filename;
        }

        public static string GetAlbumPicture(int albumID, Connection conn)
        {
            var filename = string.Empty;

            var cmd = new Command(conn);
            DbConnection con = conn.GetActiveConnection();
            try
            {
                // No caching or resizing: each call writes the album blob to a new temp file, or
                // returns empty when there is no row or the column is null.
                var sql = string.Format(SQL_GET_ALBUM_PICTURE, albumID);
                DbDataReader reader = cmd.ExecuteReader(sql, con);
                while (reader.Read())
                {
                    filename = SaveDatabasePicture(reader, 0);
                    break;
                }
            }
            finally
            {
                con.Dispose();
            }
            return filename;
        }

        public static string GetAlbumPictureEx(int albumID, Connection conn)
        {
            var filename = string.Empty;
            
            var cmd = new Command(conn);
            DbConnection con = conn.GetActiveConnection();
            try
            {
                var sql = string.Format(SQL_GET_ALBUM_PICTURE_EX, albumID);
                DbDataReader reader = cmd.ExecuteReader(sql, con);
                while (reader.Read())
                {
                    filename = GetAlbumPictureEx(albumID, reader, 1, 0);
                    break;
                }
            }
            finally
            {
                con.Dispose();
            }
            return filename;
        }

        public static string GetAlbumPictureEx(int albumId, DbDataReader reader, int sourceIndex, int thumbIndex)
        {
            // Keyed like the artist cache but with the calb prefix, so album 42 and artist 42 do
            // not collide.
            var potentialPath = string.Format("{0}{1}_{2}.jpg", GeneralHelper.ImageCachePath, "calb", albumId);
            if (System.IO.File.Exists(potentialPath))
                return potentialPath;
            var filename = string.Empty;
            var picturePath = reader.GetDbString(sourceIndex);
            if (System.IO.File.Exists(picturePath))
            {
                filename = ImageResize.ResizeImage(picturePath, string.Empty, GeneralHelper.ImageCachePath, "calb", albumId, GeneralHelper.CropPictures);
            }
            else //go to database for bytea
            {
                var picture = SaveDatabasePicture(reader, thumbIndex);
                if (string.IsNullOrEmpty(picture))
                {
                    picture = GeneralHelper.TemplatePath + @"\images/no-album.png";
                }
                filename = ImageResize.ResizeImage(string.Empty, picture, GeneralHelper.ImageCachePath, "calb", albumId, GeneralHelper.CropPictures);
            }
            return filename;
        }

        public static string GetAlbumPictureOriginal(int albumId, DbDataReader reader, int sourceIndex, int thumbIndex)
        {
            // Skips the cache and ImageResize entirely, returning the unresized path file, the
            // temp blob file or the placeholder path as is.
            var filename = string.Empty;
            var picturePath = reader.GetDbString(sourceIndex);
            if (System.IO.File.Exists(picturePath))
            {
                filename = picturePath;
            }
            else
            {
                var picture = SaveDatabasePicture(reader, thumbIndex);
                if (string.IsNullOrEmpty(picture))
                {
                    picture = GeneralHelper.TemplatePath + @"\images/no-album.png";
                }
                filename = picture;
            }
            return filename;
        }

        public static string SaveDatabasePicture(DbDataReader reader, int picIndex)
        {
            var filename = string.Empty;
            // A null column yields an empty string and creates no file.
            if (!reader.IsDBNull(picIndex))
            {
                var g = Guid.NewGuid();
                var s = g.ToString();
                // A new GUID names each temp file, so repeated calls do not share one output file.
                var imgtmp = string.Format("{0}{1}.jpg", GeneralHelper.TempPath(), s);
                filename = imgtmp;
                var chunkSize = 100;
                var buffer = new byte[chunkSize];
                long bytesRead;
                long fieldOffset = 0;
                if (!Directory.Exists(GeneralHelper.TempPath()))
                    Directory.CreateDirectory(GeneralHelper.TempPath());
                var stream = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                var writer = new BinaryWriter(stream);
                try
                {
                    // Reads the blob in 100-byte chunks and loops while a chunk comes back full: a
                    // 250-byte blob reads 100, 100 and 50, writes the two full buffers and then
                    // the first 50 bytes of the last; a 200-byte blob ends with a read of 0 and
                    // writes nothing more.
                    bytesRead = reader.GetBytes(picIndex, fieldOffset, buffer, 0, chunkSize);
                    while (bytesRead == chunkSize)
                    {
                        writer.Write(buffer);
                        writer.Flush();
                        fieldOffset += chunkSize;
                        bytesRead = reader.GetBytes(picIndex, fieldOffset, buffer, 0, chunkSize);
                    }
                    writer.Write(buffer, 0, (int)bytesRead);
                    writer.Flush();
                }
                catch (Exception)
                {
                    // fieldOffset only advances after a full chunk is written, so a failure before
                    // four full chunks (400 bytes) returns empty, while a later failure returns
                    // the path of the partly written file; in both cases the file stays on disk.
                    if (fieldOffset < 400) //less than 400 is probably some kinda error. return empty
                        filename = string.Empty;
                }
                // Writer and stream are closed after the try/catch, so the file handle is released
                // whether or not reading failed.
                writer.Close();
                stream.Close();
            }
            return filename;
        }

        public static string GetTitleString(string title, string subtitle, string remix)
        {
            // The subtitle goes in square brackets, then the remix in parentheses: (Song, Live,
            // Extended) gives Song [Live] (Extended); null or empty parts are left out.
            var final = title;
            if (!string.IsNullOrEmpty(subtitle))
                final = string.Format("{0} [{1}]", final, subtitle);
            if (!string.IsNullOrEmpty(remix))
                final = string.Format("{0} ({1})", final, remix);
            return final;
        }

        /// <summary>
        /// Joins the ids with commas and no spaces, for example 3, 7, 9 gives 3,7,9; an empty list
        /// gives an empty string.
        /// </summary>
        public static string GetIDListFromIntList(List<int> theList)
        {
            var sList = new List<string>();
            foreach (var i in theList)
            {
                sList.Add(i.ToString());
            }
            return string.Join(",", sList.ToArray());
        }

        /// <summary>
        /// Forwards to the GetDbInt extension method on the reader.
        /// </summary>
        public static int GetDBInt(DbDataReader reader, int index)
        {
            return reader.GetDbInt(index);
        }

        /// <summary>
        /// Forwards to the FormatTime extension method on int.
        /// </summary>
        public static string FormatTime(int time, bool includeHour)
        {
            return time.FormatTime(includeHour);
        }

        /// <summary>
        /// Maps each listed ReleaseType to its display label; any value without a case here gives
        /// All.
        /// </summary>
        public static string GetReleaseTypeText(ReleaseType releaseType)
        {
            switch (releaseType)
            {
                case ReleaseType.Album:
                    return "Album";
                case ReleaseType.Anthology:
                    return "Anthology";
                case ReleaseType.AudioBook:
                    return "Audio book";
                case ReleaseType.Bootleg:
                    return "Bootleg";
                case ReleaseType.Compilation:
                    return "Compilation";
                case ReleaseType.DVD:
                    return "DVD";
                case ReleaseType.Digital:
                    return "Digital";
                case ReleaseType.LivePerformance:
                    return "Live performance";
                case ReleaseType.SingleMaxi:
                    return "Single/Maxi";
                case ReleaseType.SoundEffects:
                    return "Sound effects";
                case ReleaseType.Soundtrack:
                    return "Soundtrack";
                case ReleaseType.Sampler:
                    return "Sampler";
                case ReleaseType.Video:
                    return "Video";
                case ReleaseType.EP:
                    return "EP";
                default:
                    return "All";
            }
        }
    }
}
