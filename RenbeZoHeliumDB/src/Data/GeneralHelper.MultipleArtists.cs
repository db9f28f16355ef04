using System.Collections.Generic;
using System.Data.Common;
using System.Net;
using System.Text;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// The credited artists of a track (tblArtist_x_Detail, in OrderNumber order) and their
    /// markup. Each artist's function (e.g. "feat.") stands before its name.
    /// </summary>
    public static partial class GeneralHelper
    {
        private const string SQL_MULTIPLE_ARTISTS = "SELECT Artist_ID, artist, ArtistFunction FROM tblArtist_x_Detail WHERE Detail_ID = @id ORDER BY OrderNumber";

        /// <summary>
        /// The credits of the first track whose artist text is the given name.
        /// </summary>
        private const string SQL_MULTIPLE_ARTISTS_BY_NAME = "SELECT Artist_ID, artist, ArtistFunction FROM tblArtist_x_Detail WHERE Detail_ID = (SELECT MIN(Detail_ID) FROM tblDetail WHERE artist = @name) ORDER BY OrderNumber";

        public static List<MultipleArtistHelper> getMultipleArtists(Connection conn, int detailID)
        {
            return ReadMultipleArtists(conn, SQL_MULTIPLE_ARTISTS, "@id", detailID);
        }

        public static List<MultipleArtistHelper> getMultipleArtistsByArtistName(Connection conn, string artist)
        {
            return ReadMultipleArtists(conn, SQL_MULTIPLE_ARTISTS_BY_NAME, "@name", artist);
        }

        private static List<MultipleArtistHelper> ReadMultipleArtists(Connection conn, string sql, string name, object value)
        {
            var list = new List<MultipleArtistHelper>();
            using (DbConnection con = conn.GetActiveConnection())
            {
                con.Open();
                DbCommand cmd = con.CreateCommand();
                cmd.CommandText = new Command(conn).PrepareSql(sql);
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = name;
                p.Value = value;
                cmd.Parameters.Add(p);
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(new MultipleArtistHelper
                        {
                            ArtistID = reader.GetDbInt(0),
                            Name = reader.GetDbString(1),
                            Function = reader.GetDbString(2)
                        });
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Artist links as the pages write them (ShowArtist with "id_" and the id), with the
        /// given CSS class when there is one. No artists give an empty string.
        /// </summary>
        public static string MultipleArtistString(List<MultipleArtistHelper> artists, string cssClass)
        {
            return JoinArtists(artists, "<a{0} href=\"#\" id=\"id_{1}\" onclick=\"window.external.ShowArtist(this.id); return false;\">{2}</a>", cssClass);
        }

        /// <summary>
        /// As MultipleArtistString, but the links open the artist's discovery page.
        /// </summary>
        public static string MultipleArtistStringSimilar(List<MultipleArtistHelper> artists, string cssClass)
        {
            return JoinArtists(artists, "<a{0} href=\"#\" id=\"id_{1}\" onclick=\"window.external.DiscoverArtist(this.id); return false;\">{2}</a>", cssClass);
        }

        public static string MultipleArtistStringUnlinked(List<MultipleArtistHelper> artists, string cssClass)
        {
            return JoinArtists(artists, "{2}", cssClass);
        }

        private static string JoinArtists(List<MultipleArtistHelper> artists, string format, string cssClass)
        {
            var sb = new StringBuilder();
            if (artists == null)
                return string.Empty;
            string cls = string.IsNullOrEmpty(cssClass) ? "" : string.Format(" class=\"{0}\"", cssClass);
            foreach (MultipleArtistHelper a in artists)
            {
                if (sb.Length > 0)
                    sb.Append(' ');
                if (!string.IsNullOrEmpty(a.Function))
                    sb.Append(WebUtility.HtmlEncode(a.Function)).Append(' ');
                sb.AppendFormat(format, cls, a.ArtistID, WebUtility.HtmlEncode(a.Name));
            }
            return sb.ToString();
        }
    }
}
