/*
 * Holds one track's row as a list of lowercase name/value pairs and turns it into HTML fragments
 * for a now-playing view. The constructor copies every column of an open reader into FieldData,
 * sorts the list by name and loads the track's artists. GetGenresForTrack is a separate call and
 * must run before the genre link is rendered. All lookups scan FieldData by lowercased name, so
 * callers may pass names in any case. Each display property combines getTrackField, GetLinkText
 * and getDispLine into one table row, whose links call window.external methods on the hosting
 * page.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Net;
using System.Text;
using RenbeZo.Helium.DB.Helpers;

#endregion

namespace RenbeZo.Helium.DB.Data
{

    public class NowPlayingHelper
    {

        /// <summary>
        /// {0} is the detail id and {1} the user id. Because of the inner join with tblRating, no
        /// row comes back unless that user has a rating row for the track. The column list is that
        /// of ALL_DETAIL_FIELDS plus Parent_Detail_ID, which IsSubtrack reads.
        /// </summary>
        public const string SQL_GET_FIELDS =
            @"SELECT tblRating.rating, tblDetail.path, tblDetail.filename, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.album, tblDetail.remix, tblDetail.recyear, tblDetail.songlength, tblDetail.filesize, tblDetail.bpm, tblDetail.genre, tblDetail.tags, tblDetail.current_track, tblDetail.total_tracks, tblDetail.current_cd, tblDetail.total_cds, tblDetail.vbr_cbr, tblDetail.bitrate, tblDetail.frequency, tblDetail.tempo, tblDetail.mood, tblDetail.preference, tblDetail.situation, tblDetail.artistsortorder, tblDetail.titlesortorder, tblDetail.albumsortorder, tblDetail.ItemType, tblDetail.comment, tblDetail.composer, tblDetail.copyright, tblDetail.encoded_by, tblDetail.media, tblDetail.produced, tblDetail.publisher, tblDetail.relyear, tblDetail.software_settings, tblDetail.lyricist, tblDetail.AlbumSubtitle, tblDetail.lang, tblDetail.org_artist, tblDetail.org_title, tblDetail.org_lyricist, tblDetail.orgyear, tblDetail.pics, tblDetail.band_orch, tblDetail.conductor, tblDetail.file_timestamp, tblDetail.mixmaster, tblDetail.releasetype, tblDetail.Quality, tblDetail.PartOfSeries, tblDetail.AlbumArtist, tblDetail.detail_id, tblDetail.volume_id, tblDetail.album_id, tblDetail.HasMultipleComments, tblDetail.grouping, tblDetail.catalog_id, tblDetail.AddedDate, tblDetail.isrc,  tblDetail.LastPlayed, tblDetail.PlayCounter, tblDetail.TotalArtists, tblDetail.FileOwner, tblDetail.Obscure, tblDetail.AlbumArtistSortOrder, tblDetail.track_gain, tblDetail.album_gain, tblDetail.Custom1, tblDetail.Custom2, tblDetail.Custom3, tblDetail.Custom4, tblDetail.Custom5, tblDetail.haslyrics, tblDetail.tkey, tblRating.isfavourite "
            + @", tblDetail.Parent_Detail_ID FROM tblDetail INNER JOIN tblRating ON tblDetail.Detail_id = tblRating.Detail_ID WHERE tblDetail.Detail_ID={0} AND tblRating.User_ID={1};";

        /// <summary>
        /// Same column list as SQL_GET_FIELDS without Parent_Detail_ID, kept as a bare fragment
        /// with no SELECT, FROM or WHERE.
        /// </summary>
        private const string ALL_DETAIL_FIELDS =
            @"tblRating.rating, tblDetail.path, tblDetail.filename, tblDetail.artist, tblDetail.title, tblDetail.subtitle, tblDetail.album, tblDetail.remix, tblDetail.recyear, tblDetail.songlength, tblDetail.filesize, tblDetail.bpm, tblDetail.genre, tblDetail.tags, tblDetail.current_track, tblDetail.total_tracks, tblDetail.current_cd, tblDetail.total_cds, tblDetail.vbr_cbr, tblDetail.bitrate, tblDetail.frequency, tblDetail.tempo, tblDetail.mood, tblDetail.preference, tblDetail.situation, tblDetail.artistsortorder, tblDetail.titlesortorder, tblDetail.albumsortorder, tblDetail.ItemType, tblDetail.comment, tblDetail.composer, tblDetail.copyright, tblDetail.encoded_by, tblDetail.media, tblDetail.produced, tblDetail.publisher, tblDetail.relyear, tblDetail.software_settings, tblDetail.lyricist, tblDetail.AlbumSubtitle, tblDetail.lang, tblDetail.org_artist, tblDetail.org_title, tblDetail.org_lyricist, tblDetail.orgyear, tblDetail.pics, tblDetail.band_orch, tblDetail.conductor, tblDetail.file_timestamp, tblDetail.mixmaster, tblDetail.releasetype, tblDetail.Quality, tblDetail.PartOfSeries, tblDetail.AlbumArtist, tblDetail.detail_id, tblDetail.volume_id, tblDetail.album_id, tblDetail.HasMultipleComments, tblDetail.grouping, tblDetail.catalog_id, tblDetail.AddedDate, tblDetail.isrc,  tblDetail.LastPlayed, tblDetail.PlayCounter, tblDetail.TotalArtists, tblDetail.FileOwner, tblDetail.Obscure, tblDetail.AlbumArtistSortOrder, tblDetail.track_gain, tblDetail.album_gain, tblDetail.Custom1, tblDetail.Custom2, tblDetail.Custom3, tblDetail.Custom4, tblDetail.Custom5, tblDetail.haslyrics, tblDetail.tkey, tblRating.isfavourite ";

        /// <summary>
        /// {0} is the detail id; returns one GenreName row for each genre linked through
        /// tblGenre_x_Detail.
        /// </summary>
        public const string SQL_GET_GENRES_FOR_ITEM =
            @"SELECT tblGenres.GenreName FROM tblDetail INNER JOIN tblGenre_x_Detail ON tblDetail.Detail_ID = tblGenre_x_Detail.Detail_ID INNER JOIN tblGenres ON tblGenre_x_Detail.Genre_ID = tblGenres.Genre_ID WHERE (tblDetail.Detail_ID = {0})";

        /// <summary>
        /// Fallback query that reads the single genre text column stored on the detail row itself.
        /// </summary>
        public const string SQL_GET_SINGLE_GENRE = @"SELECT genre FROM tblDetail WHERE detail_id={0}";

        /// <summary>
        /// Filled only by GetGenresForTrack; until then the genre case of GetLinkText has nothing
        /// to render.
        /// </summary>
        public List<string> Genres = new List<string>();

        /// <summary>
        /// Appends to Genres rather than replacing it, so a second call adds the genres again. The
        /// link table is queried first, and the tblDetail.genre fallback runs only when the list is
        /// still empty afterwards. The active connection is disposed in finally, even when a query
        /// throws.
        /// </summary>
        public void GetGenresForTrack(int detailID, Connection conn)
        {
            var c = new Command(conn);
            DbConnection active = conn.GetActiveConnection();
            try
            {
                string sql = string.Format(SQL_GET_GENRES_FOR_ITEM, detailID);
                DbDataReader r = c.ExecuteReader(sql, active);
                while (r.Read())
                {
                    Genres.Add(DatabaseHelper.GetDbString(r, 0));
                }
                // The first reader is closed before the second ExecuteReader runs on the same
                // connection.
                r.Close();
                if (Genres.Count == 0)
                {
                    sql = string.Format(SQL_GET_SINGLE_GENRE, detailID);
                    r = c.ExecuteReader(sql, active);
                    while (r.Read())
                    {
                        Genres.Add(DatabaseHelper.GetDbString(r, 0));
                    }
                }

            }
            finally
            {
                active.Dispose();
            }
        }

        /// <summary>
        /// One entry per reader column, with names lowercased. Every getter and setter below
        /// searches this list in order and uses the first entry whose name matches.
        /// </summary>
        public List<TrackFieldData> FieldData = new List<TrackFieldData>();

        /// <summary>
        /// Null when getMultipleArtists threw, because the constructor swallows that exception;
        /// ArtistID checks for this.
        /// </summary>
        public List<MultipleArtistHelper> Artists;

        /// <summary>
        /// An exception while copying columns is swallowed, which leaves only the columns read
        /// before it; sorting still runs. An exception from the artist lookup is swallowed too, so
        /// the constructor itself does not report either failure. The reader must already be on a
        /// row for GetValue to succeed.
        /// </summary>
        public NowPlayingHelper(DbDataReader reader, int detailID, Connection conn)
        {
            try
            {
                //get field data
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    var tfd = new TrackFieldData();
                    tfd.Data = reader.GetValue(i);
                    // Lowercasing here is what lets lookups compare against name.ToLower() and
                    // lets ShouldIncludeField and GetLinkText switch on lowercase keys.
                    tfd.Name = reader.GetName(i).ToLower();
                    FieldData.Add(tfd);
                }
            }
            catch (Exception)
            {
                //eat
            }
            // Sorts alphabetically by name, for example album before artist. Lookups by name don't
            // depend on this order; it only shows when a caller enumerates FieldData.
            FieldData.Sort((n1, n2) => n1.Name.CompareTo(n2.Name));

            try
            {
                //get artist data
                Artists = GeneralHelper.getMultipleArtists(conn, detailID);
            }
            catch (Exception)
            {
                //eat
            }
        }

        /// <summary>
        /// A row is a subtrack when parent_detail_id is present and not null (the reader gives
        /// DBNull for a null column).
        /// </summary>
        public bool IsSubtrack
        {
            // Returns false when no parent_detail_id column was read at all.
            get
            {
                foreach (TrackFieldData data in FieldData)
                {
                    if (data.Name == "parent_detail_id")
                    {
                        return data.Data != null && !(data.Data is DBNull);
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Expects a lowercase key, as stored in FieldData. The first group of keys (size, bitrate,
        /// item type and similar) is hidden only for subtracks. The second group is always hidden.
        /// Every other key, including unknown ones, is shown.
        /// </summary>
        public bool ShouldIncludeField(string key)
        {
            switch (key)
            {
                case "haslyrics":
                case "hasmultiplecomments":
                case "mixmaster":
                case "itemtype":
                case "bitrate":
                case "vbr_cbr":
                case "filesize":
                    if (IsSubtrack)
                    {
                        return false;
                    }
                    // A non-subtrack falls through to the final return true.
                    break;

                case "file_timestamp":
                case "detail_id":
                case "volume_id":
                case "album_id":
                case "totalartists":
                case "puid":
                case "parent_detail_id":
                case "puidchecked":
                case "tags":
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Produces an HTML fragment for one field. Known keys become links, images or formatted
        /// text, and any other key is just HTML-encoded. The artist, genre, rating, releasetype and
        /// songlength cases ignore text and read from Artists, Genres or FieldData instead.
        /// </summary>
        public string GetLinkText(string text, string key)
        {
            switch (key)
            {
                case "album":
                    // The link carries album_id taken from FieldData, while the visible text is
                    // the HTML-encoded album name.
                    return string.Format("<a href=\"JavaScript: window.external.ShowAlbumLink('{0}');\">{1}</a>", GetValue("album_id"), WebUtility.HtmlEncode(text));

                case "artist":
                    return GeneralHelper.MultipleArtistString(Artists, "box-header-link");

                case "genre":
                    // Renders one anchor per entry in Genres. The encoded name serves both as the
                    // element id that ShowGenre reads and as the link text. A comma goes inside
                    // every link except the last, e.g. Rock and Pop give "Rock," and "Pop".
                    var sb = new StringBuilder();
                    for (int i = 0; i < Genres.Count; i++)
                    {
                        string separator = ",";
                        if (i == Genres.Count - 1) separator = "";
                        string genre = WebUtility.HtmlEncode(Genres[i]);
                        sb.AppendLine(string.Format("<a href=\"#\" id=\"{0}\" onclick=\"window.external.ShowGenre(this.id); return false;\">{1}{2}</a>", genre, genre, separator));
                    }
                    return sb.ToString();

                case "publisher":
                    string label = WebUtility.HtmlEncode(text);
                    // The encoded label is also the element id that ShowLabel reads through
                    // this.id.
                    return string.Format("<a href=\"#\" id=\"{0}\" onclick=\"window.external.ShowLabel(this.id); return false;\">{1}</a>", label, label);

                case "rating":
                    // The stored rating goes through DownsizeRating, and the result picks the
                    // image rating{n}.png under the template folder.
                    return
                        string.Format("<img width=\"80\" height=\"16\" border=\"0\" src=\"{0}\\images/rating{1}.png\">",
                                      GeneralHelper.TemplatePath, GeneralHelper.DownsizeRating(GetValue("rating")));

                case "releasetype":
                    // One release type integer picks both the rt{n}.png icon and the text returned
                    // by GetReleaseTypeText.
                    int rt = GetValue("releasetype");
                    return string.Format("<img width=\"16\" height=\"16\" border=\"0\" src=\"{0}\\images/rt{1}.png\">&nbsp;{2}", GeneralHelper.TemplatePath, rt, GeneralHelper.GetReleaseTypeText(rt));

                case "recyear":
                case "relyear":
                case "orgyear":
                    // The year sits inside a single-quoted JavaScript string in the href, so it
                    // goes through jsStringEncode there, while the visible text is HTML-encoded
                    // separately.
                    return string.Format("<a href=\"JavaScript: window.external.ShowYear('{0}');\">{1}</a>", jsStringEncode(text), WebUtility.HtmlEncode(text));

                case "songlength":
                    int seconds = GetValue("songlength");
                    // The second argument is true only above 3600 seconds: 3601 gives true, 3600
                    // gives false.
                    return DateTimeHelper.FormatTime(seconds, seconds > 3600);

            }
            return WebUtility.HtmlEncode(text);
        }

        private static string jsStringEncode(string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            var sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if ((ch >= 'a' && ch <= 'z') || (ch >= 'A' && ch <= 'Z') || (ch >= '0' && ch <= '9'))
                {
                    sb.Append(ch);
                }
                else
                {
                    sb.AppendFormat("\\u{0:X4}", (int)ch);
                }
            }
            return sb.ToString();
        }

        public string Title
        {
            get
            {
                // Title, subtitle and remix each come from GetString, so any of them is null when
                // its column held DBNull.
                return HelperFunctions.GetTitleString(GetString("title"), GetString("subtitle"), GetString("remix"));
            }
        }

        public string Album
        {
            get
            {
                return GetString("album");
            }
        }

        public string Duration
        {
            get
            {
                int seconds = GetValue("songlength");
                return DateTimeHelper.FormatTime(seconds, seconds > 3600);
            }
        }

        public string ModifiedDate
        {
            get
            {
                // The timestamp must be a byte, short or int in the reader to be read. Any other
                // type gives 0, which is then passed to DateFromFileDate.
                int date = GetValue("file_timestamp");
                return GeneralHelper.DateFromFileDate(date).ToString();
            }
        }

        public string FileSize
        {
            get { return GeneralHelper.FixSize(GetValue("filesize"), true); }
        }

        public string ItemType
        {
            get
            {
                int type = GetValue("itemtype");
                return GeneralHelper.GetFileFormat(type);
            }
        }

        public string VBRString
        {
            get
            {
                // Only the exact value 1 counts. A value of 0, a missing column or a non-integer
                // type all give an empty string.
                return GetValue("vbr_cbr") == 1 ? "(Variable bitrate)" : string.Empty;
            }
        }

        public string Artist { get { return GetString("artist"); } }

        public string ArtistID
        {
            get
            {
                // With linked artists this returns a token such as id_42 built from the first
                // artist's id; otherwise it falls back to the plain artist name from the row.
                if (Artists != null && Artists.Count > 0)
                {
                    return string.Format("id_{0}", Artists[0].ArtistID);
                }
                return Artist;
            }
        }

        public string Filename
        {
            get
            {
                // Joins path and filename with a backslash, e.g. C:\Music and a.mp3 give
                // C:\Music\a.mp3. A null part is formatted as empty text.
                return string.Format(@"{0}\{1}", GetString("path"), GetString("filename"));
            }
        }

        public int DetailID { get { return GetValue("detail_id"); } }

        /// <summary>
        /// Returns null when the field exists but its value is not a string (DBNull included).
        /// Returns an empty string when no field has that name.
        /// </summary>
        public string GetString(string name)
        {
            foreach (var data in FieldData)
            {
                if (data.Name == name.ToLower()) return data.Data as string;
            }
            return string.Empty;
        }

        /// <summary>
        /// Changes only an existing field. An unknown name is ignored and no entry is added.
        /// </summary>
        public void SetIntValue(string name, int value)
        {
            foreach (var data in FieldData)
            {
                if (data.Name == name.ToLower())
                {
                    data.Data = value;
                    break;
                }
            }
        }

        /// <summary>
        /// Same lookup as SetIntValue, but stores a string, which GetValue will then read as 0.
        /// </summary>
        public void SetStringValue(string name, string value)
        {
            foreach (var data in FieldData)
            {
                if (data.Name == name.ToLower())
                {
                    data.Data = value;
                    break;
                }
            }
        }

        /// <summary>
        /// Widens byte, short and int values to int. DBNull, any other type or a missing name gives
        /// 0. When the matching field has another type, the loop goes on and still ends with 0.
        /// </summary>
        public int GetValue(string name)
        {
            foreach (var data in FieldData)
            {
                if (data.Name == name.ToLower())
                {
                    if (data.Data is byte) return (byte)data.Data;
                    if (data.Data is short) return (short)data.Data;
                    if (data.Data is int) return (int)data.Data;

                }
            }
            return 0;
        }

        /// <summary>
        /// Returns null for an unknown name. The display properties below read Name from the
        /// result, so they need that column to be present.
        /// </summary>
        private TrackFieldData getTrackField(string name)
        {
            foreach (var data in FieldData)
            {
                if (data.Name == name.ToLower())
                {
                    return data;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a two-cell table row with a bold label cell and a value cell. Neither argument is
        /// encoded here, so content must already be HTML, such as the output of GetLinkText.
        /// </summary>
        private string getDispLine(string fieldName, string content)
        {
            var sb = new StringBuilder();
            sb.AppendLine("<tr>");
            sb.AppendLine(string.Format(@"<td class=""bold"">{0}</td>", fieldName));
            sb.AppendLine(string.Format("<td>{0}</td>", content));
            sb.AppendLine("</tr>");
            return sb.ToString();
        }

        /// <summary>
        /// This property and the four that follow take the label from GetFieldName on the lowercase
        /// column name and the value from GetLinkText with the field's text and key.
        /// </summary>
        public string AlbumDispValue
        {
            get
            {
                var data = getTrackField("album");
                return getDispLine(GeneralHelper.GetFieldName(data.Name), GetLinkText(data.FieldAsString(), data.Name));
            }
        }

        public string ArtistDispValue
        {
            get
            {
                var data = getTrackField("artist");
                return getDispLine(GeneralHelper.GetFieldName(data.Name), GetLinkText(data.FieldAsString(), data.Name));
            }
        }

        public string YearDispValue
        {
            get
            {
                // The year row uses relyear, not recyear or orgyear.
                var data = getTrackField("relyear");
                return getDispLine(GeneralHelper.GetFieldName(data.Name), GetLinkText(data.FieldAsString(), data.Name));
            }
        }

        public string GenreDispValue
        {
            get
            {
                var data = getTrackField("genre");
                // The text passed in here is ignored by the genre case of GetLinkText; the output
                // depends only on Genres.
                return getDispLine(GeneralHelper.GetFieldName(data.Name), GetLinkText(data.FieldAsString(), data.Name));
            }
        }

        public string PublisherDispValue
        {
            get
            {
                var data = getTrackField("publisher");
                return getDispLine(GeneralHelper.GetFieldName(data.Name), GetLinkText(data.FieldAsString(), data.Name));
            }
        }

        public string RatingDispValue
        {
            get
            {
                // A row is emitted only for a positive rating; a rating of 0 or a missing one
                // gives an empty string, so the row is left out.
                if (GetValue("rating") > 0)
                {
                    var data = getTrackField("rating");
                    return getDispLine(GeneralHelper.GetFieldName(data.Name), GetLinkText(data.FieldAsString(), data.Name));
                }
                return string.Empty;
            }
        }
    }
}
