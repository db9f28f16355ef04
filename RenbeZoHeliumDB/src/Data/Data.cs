/*
 * Turns artist data read from the database into HTML fragments and full list pages for an embedded
 * browser view whose links call back to the host through window.external. ArtistMIBInfo holds one
 * artist's fields and exposes computed properties, each building one fragment such as table rows,
 * sidebar blocks or favourite links. The smaller helper classes fill themselves from the current
 * DbDataReader row by fixed column positions, so the queries feeding them must return columns in
 * that order. ArtistListDataReader populates a paging list, cuts out one page, adds a picture and
 * country to each item through its own cloned connection, and hands the result to a page template
 * through named session keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RenbeZo.Helium.DB.Helpers;
using System.Data;
using System.Data.Common;
using System.Net;
using RenbeZo.Helium.DB.PageTemplates;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Every fragment property is recomputed on each read from the current field values. Names,
    /// country and web page are HTML-encoded where they go into markup, while years and IDs are
    /// formatted in directly. Most fragment properties return an empty string when their field is
    /// unset, because each trims its builder's output; the two Summary properties return a dash
    /// instead.
    /// </summary>
    public class ArtistMIBInfo
    {
        public string Artist { get; set; }

        public int ArtistID { get; set; }

        public string PictureFilename { get; set; }

        public string BornName { get; set; }

        public string WebPage { get; set; }

        public string Biography { get; set; }

        public string Country { get; set; }

        public bool IsArtist { get; set; }

        public int StartYear { get; set; }

        public int EndYear { get; set; }

        public int FormedYear { get; set; }

        public int DisbandedYear { get; set; }

        public int Rating { get; set; }

        public bool IsFavourite { get; set; }

        public int TotalItems { get; set; }

        public int TotalPlays { get; set; }

        /// <summary>
        /// Alternate names with their IDs; each becomes a link in Akas whose element id is "id_"
        /// followed by the ID, and any entry makes AnyRelations true.
        /// </summary>
        public List<NameIDClass> AkaList = new List<NameIDClass>();

        public int NumberOfReleases { get; set; }

        public List<string> Publishers = new List<string>();

        /// <summary>
        /// Genre names rendered by Genres; each name serves as both the link text and the element
        /// id that ShowGenre reads.
        /// </summary>
        public List<string> GenreList = new List<string>();

        /// <summary>
        /// Entries are filtered by RelationType: type 6 feeds GroupMembers and type 7 feeds
        /// MemberOfList, while entries of other types are kept but not rendered by this class.
        /// </summary>
        public List<ArtistRelationItem> RelationsList = new List<ArtistRelationItem>();

        /// <summary>
        /// True exactly when at least one of the three blocks that AkaMemberOfList combines would
        /// be non-empty, so a caller can test this before emitting that section.
        /// </summary>
        public bool AnyRelations
        {
            get
            {
                bool output = AkaList.Count > 0 || AnyRelationsOfType(6) || AnyRelationsOfType(7);
                
                return output;
            }
        }

        public bool AnyBaseData
        {
            get {
                bool output = false;

                // Years count only when positive, matching the > 0 tests the fragment properties
                // use to treat zero as unset.
                output = Country != string.Empty || WebPage != string.Empty || BornName != string.Empty || FormedYear > 0 || DisbandedYear > 0;

                return output;
            }
        }

        public string PlayedString
        {
            get
            {
                // A zero count gives an empty string, so callers can append the result straight
                // after other text without leaving a dangling comma. Otherwise the result starts
                // with ", ", then the count and translated string 232; 12 plays gives ", 12 "
                // followed by that string.
                if (TotalPlays == 0)
                    return string.Empty;

                return ", " + TotalPlays.ToString() + " " + GeneralHelper.GetTranslatedString(232);
            }
        }

        public string GetFavouriteLink
        {
            get
            {
                // The first argument to SetArtistAsFavourite is the opposite of the current state
                // as 0 or 1. For ArtistID 42 with IsFavourite false, the result is "JavaScript:
                // window.external.SetArtistAsFavourite(1, 42);".
                if (IsFavourite)
                {
                    return string.Format("JavaScript: window.external.SetArtistAsFavourite(0, {0});", ArtistID);
                }
                else
                {
                    return string.Format("JavaScript: window.external.SetArtistAsFavourite(1, {0});", ArtistID);
                }
            }
        }

        public string GetFavouriteTitle
        {
            get
            {
                // Uses the same favourite test as GetFavouriteLink: string 333 when the artist is
                // already a favourite, 332 when not.
                if (IsFavourite)
                {
                    return GeneralHelper.GetTranslatedString(333);
                }
                else
                {
                    return GeneralHelper.GetTranslatedString(332);
                }
            }
        }

        public string FavouriteImageClass
        {
            get
            {
                // The "-dis" suffix marks the non-favourite state; FavouriteImageClassButton below
                // follows the same pattern for the button class.
                if (IsFavourite)
                {
                    return "favourite";
                }
                else
                {
                    return "favourite-dis";
                }
            }
        }

        public string FavouriteImageClassButton
        {
            get
            {
                if (IsFavourite)
                {
                    return "favourite-btn";
                }
                else
                {
                    return "favourite-btn-dis";
                }
            }
        }

        /// <summary>
        /// Produces one bold label line followed by the country link, or an empty string when
        /// Country is null or empty; the Trim removes the newline that AppendLine adds.
        /// </summary>
        public string ArtistAndCountry
        {
            get
            {

                StringBuilder sb = new StringBuilder();

                if (!string.IsNullOrEmpty(Country))
                {

                    // The label ID depends on IsArtist: 17 for an artist and 153 otherwise. The
                    // year properties below switch their labels on IsArtist in the same way.
                    int en = 17;
                    if (!IsArtist) en = 153;

                    // The encoded country is used both as the element id and as the link text, so
                    // the ShowCountry handler reads the country name from this.id.
                    sb.AppendLine(string.Format("<b>{0}</b> {1} <a href=\"#\" id=\"{2}\" onclick=\"window.external.ShowCountry(this.id); return false;\">{2}</a>",
                        GeneralHelper.GetTranslatedString(en),
                        GeneralHelper.GetTranslatedString(166),
                        WebUtility.HtmlEncode(Country)
                        ));
                }

                string output = sb.ToString();

                return output.Trim();

            }
        }

        public string BornString
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                bool anyDates = this.FormedYear > 0 || this.DisbandedYear > 0;

                // Only the formed year is rendered: DisbandedYear feeds anyDates, but the combined
                // condition reduces to FormedYear > 0. With FormedYear 1975 and IsArtist false,
                // the label comes from string 42 and the link calls ShowYear('1975').
                if (anyDates && this.FormedYear > 0)
                {
                    int formId = 142;

                    if (!IsArtist) formId = 42;

                    sb.Append(string.Format("<b>{0}:</b>&nbsp;", GeneralHelper.GetTranslatedString(formId)));

                    sb.AppendLine(
                        string.Format(
                            "<a href=\"JavaScript: window.external.ShowYear('{0}');\">{0}</a><br/>",
                            FormedYear));
                }

                string output = sb.ToString();

                return output.Trim();
            }
        }

        public string BornNameString
        {
            get
            {

                StringBuilder sb = new StringBuilder();

                // Empty when BornName is null or empty. The element id here is the encoded name
                // itself, so ShowArtist receives a name, whereas Akas and the relation lists pass
                // "id_" followed by a number.
                if (!string.IsNullOrEmpty(BornName))
                {
                    sb.AppendLine("<div class=\"leftsidebarinfo\">");
                        sb.AppendLine(string.Format("<h4>{0}</h4>",GeneralHelper.GetTranslatedString(30)));
                        sb.AppendLine("<ul class=\"genre\">");
                        sb.AppendLine(string.Format("<li class=\"genre\"><a href=\"#\" id=\"{0}\" onclick=\"window.external.ShowArtist(this.id); return false;\">{0}</a></li>",WebUtility.HtmlEncode(BornName)));
                    sb.AppendLine("</ul>");
                    sb.AppendLine("</div>");
                }

                string output = sb.ToString();

                return output.Trim();
            }
        }

        /// <summary>
        /// Emits only tr elements, in a fixed order: country, web site, born name, formed,
        /// disbanded and active years. Each row appears only when its field is set, so the result
        /// can be an empty string.
        /// </summary>
        public string GeneralArtistInfo
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                if (!string.IsNullOrEmpty(Country))
                {
                    sb.AppendLine("<tr>");
                    sb.AppendLine(string.Format("<td class=\"bold\">{0}</td>", GeneralHelper.GetTranslatedString(35)));
                    sb.AppendLine(string.Format("<td><a href=\"#\" id=\"{0}\" onclick=\"window.external.ShowCountry(this.id); return false;\">{0}</a></td>", WebUtility.HtmlEncode(Country)));
                    sb.AppendLine("</tr>");
                }

                if (!string.IsNullOrEmpty(WebPage))
                {
                    sb.AppendLine("<tr>");
                    sb.AppendLine(string.Format("<td class=\"bold\">{0}</td>", "Web site:"));
                    // The encoded URL is placed in href and opens with target _blank. Unlike the
                    // other rows, this row's label is fixed English text rather than a translated
                    // string.
                    sb.AppendLine(string.Format("<td><a target=\"_blank\" href=\"{0}\">{0}</a></td>", WebUtility.HtmlEncode(WebPage)));
                    sb.AppendLine("</tr>");
                }

                if (BornName != string.Empty)
                {
                    sb.AppendLine("<tr>");
                    sb.AppendLine(string.Format("<td class=\"bold\">{0}</td>", GeneralHelper.GetTranslatedString(30)));
                    sb.AppendLine(string.Format("<td><a href=\"#\" id=\"{0}\" onclick=\"window.external.ShowArtist(this.id); return false;\">{0}</a></td>", WebUtility.HtmlEncode(BornName)));
                    sb.AppendLine("</tr>");
                }

                bool anyDates = this.FormedYear > 0 || this.DisbandedYear > 0;

                if (anyDates)
                {
                    // The formed and disbanded rows are independent, so a group with only a
                    // disbanded year gets just that row.
                    if (this.FormedYear > 0)
                    {
                        // Label IDs switch on IsArtist. Formed uses 142 or 42 and disbanded uses
                        // 143 or 38, the same pairs used by FormedYearString and
                        // DisbandedYearString.
                        int formId = 142;

                        if (!IsArtist) formId = 42;

                        sb.AppendLine("<tr>");
                        sb.AppendLine(string.Format("<td class=\"bold\">{0}</td>",
                            GeneralHelper.GetTranslatedString(formId)));

                        sb.AppendLine(
                            string.Format(
                                "<td><a href=\"JavaScript: window.external.ShowYear('{0}');\">{0}</a></td>",
                                FormedYear));
                        sb.AppendLine("</tr>");
                    }

                    if (this.DisbandedYear > 0)
                    {
                        int formId = 143;
                        if (!IsArtist) formId = 38;

                        sb.AppendLine("<tr>");
                        sb.AppendLine(string.Format("<td class=\"bold\">{0}</td>", GeneralHelper.GetTranslatedString(formId)));

                        sb.AppendLine(
                            string.Format(
                                "<td><a href=\"JavaScript: window.external.ShowYear('{0}');\">{0}</a></td>",
                                DisbandedYear));
                        sb.AppendLine("</tr>");
                    }
                }

                // The active-years row needs StartYear, and an EndYear on its own is never shown.
                // With StartYear 1990 and EndYear 2005, the cell holds two ShowYear links joined
                // by " - "; with EndYear 0, only the start link appears.
                if(this.StartYear > 0)
                {
                    sb.AppendLine("<tr>");
                        sb.AppendLine(string.Format("<td class=\"bold\">{0}:</td>", GeneralHelper.GetTranslatedString(1)));
                        
                        string endYear = string.Empty;
                        if (this.StartYear > 0)
                            endYear = string.Format("<a href=\"JavaScript: window.external.ShowYear('{0}');\">{0}</a>",
                                this.StartYear);

                        if (this.EndYear > 0)
                            endYear += string.Format(" - <a href=\"JavaScript: window.external.ShowYear('{0}');\">{0}</a>", this.EndYear);

                        sb.AppendLine("<td>" + endYear + "</td>");
                    sb.AppendLine("</tr>");
                }

                return sb.ToString().Trim();
            }
        }

        public string Akas
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // Each link id is "id_" plus the NameIDClass ID, so ShowArtist gets an identifier
                // rather than the name. Only the displayed name is HTML-encoded.
                if (this.AkaList.Count > 0)
                {
                    sb.AppendLine("<tr>");
                    sb.AppendLine(string.Format("<td class=\"bold\">{0}</td>", GeneralHelper.GetTranslatedString(4)));
                    sb.AppendLine("<td>");
                    sb.AppendLine("<ul class=\"genre-rel\">");

                    foreach (NameIDClass item in this.AkaList)
                    {
                        sb.AppendLine(string.Format(
                            "<li><a href=\"#\" id=\"id_{0}\" onclick=\"window.external.ShowArtist(this.id); return false;\">{1}</a></li>", item.ID, WebUtility.HtmlEncode(item.Name)));
                    }

                    sb.AppendLine("</ul>");
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                }

                string output = sb.ToString();

                return output.Trim();
            }
        }

        /// <summary>
        /// Linear scan that stops at the first match, so an empty RelationsList gives false. It
        /// decides whether the relation blocks are emitted and is also used by AnyRelations.
        /// </summary>
        private bool AnyRelationsOfType(int relType)
        {
            foreach (ArtistRelationItem item in this.RelationsList)
            {
                if (item.RelationType == relType)
                    return true;
            }

            return false;
        }

        public string GroupMembers
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // Lists every type-6 relation, in RelationsList order, under label 47. Each item's
                // element id is "id_" followed by the related ArtistID.
                if (AnyRelationsOfType(6))
                {
                    sb.AppendLine("<tr>");
                    sb.AppendLine(string.Format("<td class=\"bold\">{0}</td>", GeneralHelper.GetTranslatedString(47)));
                    sb.AppendLine("<td>");
                    sb.AppendLine("<ul class=\"genre-rel\">");

                    foreach (ArtistRelationItem item in this.RelationsList)
                    {
                        if (item.RelationType == 6)
                        {
                            sb.AppendLine(string.Format(
                                "<li><a href=\"#\" id=\"id_{0}\" onclick=\"window.external.ShowArtist(this.id); return false;\">{1}</a></li>", item.ArtistID, WebUtility.HtmlEncode(item.Artist)));
                        }
                    }

                    sb.AppendLine("</ul>");
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                }

                string output = sb.ToString();

                return output.Trim();
            }
        }
        
        public string MemberOfList
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // Same layout as GroupMembers, but for type-7 relations under label 53.
                if (AnyRelationsOfType(7))
                {
                    sb.AppendLine("<tr>");
                    sb.AppendLine(string.Format("<td class=\"bold\">{0}</td>", GeneralHelper.GetTranslatedString(53)));
                    sb.AppendLine("<td>");
                    sb.AppendLine("<ul class=\"genre-rel\">");

                    foreach (ArtistRelationItem item in this.RelationsList)
                    {
                        if (item.RelationType == 7)
                        {
                            sb.AppendLine(string.Format(
                                "<li><a href=\"#\" id=\"id_{0}\" onclick=\"window.external.ShowArtist(this.id); return false;\">{1}</a></li>", item.ArtistID, WebUtility.HtmlEncode(item.Artist)));
                        }
                    }

                    sb.AppendLine("</ul>");
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                }

                string output = sb.ToString();

                return output.Trim();
            }
        }

        public string AkaMemberOfList
        {
            get
            {
                // Joins the blocks in the order group members, member of, alternate names. Each
                // guard repeats the test inside the called property, so an absent block adds
                // nothing, not even its newline.
                StringBuilder sb = new StringBuilder();

                if (AnyRelationsOfType(6))
                {
                    sb.AppendLine(GroupMembers);
                }

                if (AnyRelationsOfType(7))
                {
                    sb.AppendLine(MemberOfList);
                }

                if (this.AkaList.Count > 0)
                {
                    sb.AppendLine(Akas);
                }

                string output = sb.ToString();

                return output.Trim();
            }
        }

        public string ActiveYears
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // Sidebar form of the active-years row in GeneralArtistInfo, with the same
                // StartYear requirement. Each link is written with AppendLine, so the start and
                // end links sit on separate lines inside one li.
                if (this.StartYear > 0)
                {
                    sb.AppendLine("<div class=\"leftsidebarinfo\">");
                    sb.AppendLine(string.Format("<h4>{0}</h4>", GeneralHelper.GetTranslatedString(1)));

                    sb.AppendLine("<ul class=\"genre\">");
                    sb.AppendLine("<li class=\"genre\">");
                        if (this.StartYear > 0)
                            sb.AppendLine(string.Format("<a href=\"JavaScript: window.external.ShowYear('{0}');\">{0}</a>", this.StartYear));

                        if (this.EndYear > 0)
                            sb.AppendLine(string.Format(" - <a href=\"JavaScript: window.external.ShowYear('{0}');\">{0}</a>", this.EndYear));
                    sb.AppendLine("</li>");
                    sb.AppendLine("</ul>");

                    sb.AppendLine("</div>");
                }

                string output = sb.ToString();

                return output.Trim();
            }
        }   
        
        public string Genres
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // A single row holding every genre as a link, in GenreList order; it is empty when
                // the list has no entries.
                if (this.GenreList.Count > 0)
                {
                    sb.AppendLine("<tr>");
                    sb.AppendLine(string.Format("<td class=\"bold\">{0}</td>", GeneralHelper.GetTranslatedString(46)));
                    sb.AppendLine("<td>");
                    sb.AppendLine("<ul class=\"genre-rel\">");

                    foreach (string item in this.GenreList)
                    {
                        sb.AppendLine(string.Format(
                            "<li><a href=\"#\" id=\"{0}\" onclick=\"window.external.ShowGenre(this.id); return false;\">{0}</a></li>", WebUtility.HtmlEncode(item)));
                    }

                    sb.AppendLine("</ul>");
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                }

                string output = sb.ToString();

                return output.Trim();
            }
        }

        public string FormedYearString
        {
            get
            {

                StringBuilder sb = new StringBuilder();

                // Sidebar block for FormedYear, using the same IsArtist label choice as
                // GeneralArtistInfo; it is empty when FormedYear is zero or negative.
                if (this.FormedYear > 0)
                {
                    sb.AppendLine("<div class=\"leftsidebarinfo\">");

                    int formId = 142;

                    if (!IsArtist) formId = 42;

                    sb.AppendLine(string.Format("<h4>{0}</h4>", GeneralHelper.GetTranslatedString(formId)));
                    sb.AppendLine("<ul class=\"genre\">");
                    
                    sb.AppendLine(string.Format("<li class=\"genre\"><a href=\"JavaScript: window.external.ShowYear('{0}');\">{0}</a></li>", this.FormedYear));
                    

                    sb.AppendLine("</ul>");

                    sb.AppendLine("</div>");
                }

                string output = sb.ToString();

                return output.Trim();
            }
        }

        public string FormedYearStringSummary
        {
            get
            {

                StringBuilder sb = new StringBuilder();

                // Compact form for list cells: a bare year link, or "-" when FormedYear is not
                // positive, so the cell is never empty. DisbandedYearStringSummary below does the
                // same for DisbandedYear.
                if (this.FormedYear > 0)
                {
                    sb.AppendLine(string.Format("<a href=\"JavaScript: window.external.ShowYear('{0}');\">{0}</a>", this.FormedYear));
                }
                else
                {
                    sb.AppendLine("-");
                }

                string output = sb.ToString();

                return output.Trim();
            }
        }

        public string DisbandedYearString
        {
            get
            {

                StringBuilder sb = new StringBuilder();

                // Sidebar block for DisbandedYear, with label 143 for an artist and 38 otherwise.
                if (this.DisbandedYear > 0)
                {
                    sb.AppendLine("<div class=\"leftsidebarinfo\">");

                    int formId = 143;

                    if (!IsArtist) formId = 38;

                    sb.AppendLine(string.Format("<h4>{0}</h4>", GeneralHelper.GetTranslatedString(formId)));
                    
                    sb.AppendLine("<ul class=\"genre\">");
                    
                    sb.AppendLine(string.Format("<li class=\"genre\"><a href=\"JavaScript: window.external.ShowYear('{0}');\">{0}</a></li>", this.DisbandedYear));
                    

                    sb.AppendLine("</ul>");

                    sb.AppendLine("</div>");
                }
                string output = sb.ToString();

                return output.Trim();
            }
        }

        public string DisbandedYearStringSummary
        {
            get
            {

                StringBuilder sb = new StringBuilder();

                if (this.DisbandedYear > 0)
                {
                    sb.AppendLine(string.Format("<a href=\"JavaScript: window.external.ShowYear('{0}');\">{0}</a>", this.DisbandedYear));
                }
                else
                {
                    sb.AppendLine("-");
                }

                string output = sb.ToString();

                return output.Trim();
            }
        }

        public string RecentReleasesString
        {
            get{
                // Returns fixed English text, whereas RecentApperancesString goes through the
                // translation helper.
                return "Recent releases";
            }
        }

        public string RecentApperancesString
        {
            get
            {

                return GeneralHelper.GetTranslatedString(157);
            }
        }

        public string BiographyString
        {
            get
            {
                // Falls back to translated string 61 when Biography is null or empty, so callers
                // always get some text.
                if (string.IsNullOrEmpty(this.Biography))
                    return GeneralHelper.GetTranslatedString(61);

                return this.Biography;
            }
        }



    }

    /// <summary>
    /// One row of a most-played ranking. Rank, play count and width come from the caller, and the
    /// artist name comes from the reader.
    /// </summary>
    public class MostPlayedArtistHelper
    {
        public int Rank { get; set; }

        public string Artist { get; set; }

        public int PlayCounter { get; set; }

        public List<MultipleArtistHelper> Artists;

        public int Width { get; set; }

        public MostPlayedArtistHelper(DbDataReader reader, int rank, int counter, int width, Connection _conn)
        {
            this.Rank = rank;
            this.PlayCounter = counter;
            this.Width = width;
            FillData(reader);
            // Must run after FillData, because the lookup uses the Artist name just read from the
            // row.
            Artists = GeneralHelper.getMultipleArtistsByArtistName(_conn, Artist);
        }

        private void FillData(DbDataReader reader)
        {
            // Only column 0 is read; all other values are passed in as constructor arguments.
            Artist = reader.GetString(0);
        }
    }

    /// <summary>
    /// Reads columns by position: 0 count, 1 name and 2 artist ID. The second constructor adds
    /// column 3 as a boolean favourite flag and column 4 as the rating. Only which overload is
    /// called matters, since the isExtended value itself is never read. GetInt32 and GetString are
    /// called directly, so a NULL in any of these columns makes the reader throw, and
    /// PictureFilename is set by neither constructor.
    /// </summary>
    public class ArtistHelperItem
    {
        public int Count { get; set; }

        public string ArtistName { get; set; }

        public int ArtistID { get; set; }

        public bool IsFavourite { get; set; }

        public int Rating { get; set; }

        public string PictureFilename { get; set; }

        public ArtistHelperItem(DbDataReader reader)
        {
            this.Count = reader.GetInt32(0);
            this.ArtistName = reader.GetString(1);
            this.ArtistID = reader.GetInt32(2);
        }

        public ArtistHelperItem(DbDataReader reader, bool isExtended)
        {
            this.Count = reader.GetInt32(0);
            this.ArtistName = reader.GetString(1);
            this.ArtistID = reader.GetInt32(2);
            this.IsFavourite = reader.GetBoolean(3);
            this.Rating = reader.GetInt32(4);
        }
    }

    /// <summary>
    /// Each constructor picks a column layout: the first reads ID, name and picture, the second
    /// uses the extended layout (its isExtended value is never read), and the third uses a
    /// count-first layout selected by ctype. The last two read columns through DatabaseHelper
    /// rather than directly.
    /// </summary>
    [Serializable()]
    public class TopArtistHelper
    {
        public int ArtistID { get; set; }

        public string ArtistName { get; set; }

        public string PictureFilename { get; set; }

        public int Rating { get; set; }

        public bool IsFavourite { get; set; }

        public string MBID { get; set; }

        public int TotalItems { get; set; }

        public int Formed { get; set; }

        public int Disbanded { get; set; }

        public bool HasPicture { get; set; }

        public bool HasBiography { get; set; }

        public TopArtistHelper(DbDataReader reader)
        {
            this.FillData(reader);
        }

        public TopArtistHelper(DbDataReader reader, bool isExtended)
        {
            this.FillDataEx(reader);
        }

        public TopArtistHelper(DbDataReader reader, int ctype)
        {
            // Only ctype 0 fills anything; any other value leaves every property at its default.
            if (ctype == 0) this.FillDataYears(reader);
        }

        private void FillData(DbDataReader reader)
        {
            this.ArtistID = reader.GetInt32(0);
            this.ArtistName = reader.GetString(1);
            // With more than three columns, the picture is resolved by GetArtistPictureEx from
            // columns 3 and 2; with three or fewer, column 2 is passed to SaveDatabasePicture on
            // its own.
            if (reader.FieldCount > 3)
            {
                this.PictureFilename = HelperFunctions.GetArtistPictureEx(this.ArtistID, reader, 3, 2, false);
            }
            else
            {
                this.PictureFilename = HelperFunctions.SaveDatabasePicture(reader, 2);
            }
        }

        /// <summary>
        /// Layout: 0 ID, 1 name, 3 total items, 4 rating, 5 favourite, 7 formed, 8 disbanded, 9
        /// has-picture and 10 has-biography. Column 2 is not stored in any field; it is passed to
        /// GetArtistPictureEx together with column 6.
        /// </summary>
        private void FillDataEx(DbDataReader reader)
        {
            this.ArtistID = DatabaseHelper.GetDbInt(reader, 0);

            this.ArtistName = DatabaseHelper.GetDbString(reader, 1);

            this.TotalItems = DatabaseHelper.GetDbInt(reader, 3);
            this.Rating = DatabaseHelper.GetDbInt(reader, 4);

            // The favourite column is read as an integer and only the value 1 counts as favourite,
            // so 2 or -1 read as false.
            int isFav = DatabaseHelper.GetDbInt(reader, 5);
            this.IsFavourite = isFav == 1;

            this.PictureFilename = HelperFunctions.GetArtistPictureEx(this.ArtistID, reader, 6, 2, false);

            this.Formed = DatabaseHelper.GetDbInt(reader, 7);
            this.Disbanded = DatabaseHelper.GetDbInt(reader, 8);
            this.HasPicture = DatabaseHelper.GetDbBool(reader, 9);
            this.HasBiography = DatabaseHelper.GetDbBool(reader, 10);
        }

        /// <summary>
        /// Count-first layout: 0 total items, 1 name, 2 ID, 3 favourite and 4 rating. Columns 5 to
        /// 8 are read only when the row has more than five columns, so shorter queries leave
        /// Formed, Disbanded, HasPicture and HasBiography at their defaults.
        /// </summary>
        private void FillDataYears(DbDataReader reader)
        {
            this.TotalItems = DatabaseHelper.GetDbInt(reader, 0);

            this.ArtistName = DatabaseHelper.GetDbString(reader, 1);

            this.ArtistID = DatabaseHelper.GetDbInt(reader, 2);

            int isFav = DatabaseHelper.GetDbInt(reader, 3);
            this.IsFavourite = isFav == 1;

            this.Rating = DatabaseHelper.GetDbInt(reader, 4);

            if (reader.FieldCount > 5)
            {
                this.Formed = DatabaseHelper.GetDbInt(reader, 5);
                this.Disbanded = DatabaseHelper.GetDbInt(reader, 6);
                this.HasPicture = DatabaseHelper.GetDbBool(reader, 7);
                this.HasBiography = DatabaseHelper.GetDbBool(reader, 8);
            }
        }
    }

    /// <summary>
    /// Element type of the list that GeneralHelper.getMultipleArtistsByArtistName returns for
    /// MostPlayedArtistHelper.Artists.
    /// </summary>
    [Serializable()]
    public class MultipleArtistHelper
    {
        public int ArtistID { get; set; }

        public string Name { get; set; }

        public string Function { get; set; }
    }

    /// <summary>
    /// Keeps its own clone of the given connection, and the picture and country lookups made while
    /// building a page go through that clone rather than the caller's instance.
    /// </summary>
    public class ArtistListDataReader
    {
        private Connection _conn;

        public ArtistListDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Builds one page of the artist list as HTML. The full list is populated first, then the
        /// zero-based pageID is clamped and one page of items is copied and enriched. Sort and
        /// filter labels and per-page name ranges are worked out next, and all of it is passed to a
        /// template. The IDs of the artists shown come back comma-separated through artistIDList.
        /// </summary>
        public string GetMIBArtistListDocument(int pageID, int userID, ArtistsPagingList pl, bool detailsMode, int artistFilter, bool useSortOrder, string filterChar, List<string> letters, out string artistIDList)
        {
            // Must be positive, because the list count is divided by it below.
            int pageSize = GeneralHelper.GetNumberOfPaginatedItems();

            // Populate runs before any count is taken, since every paging calculation below reads
            // pl.ArtistList.
            pl.Populate(userID, artistFilter, filterChar, useSortOrder);

            List<string> artistIDs = new List<string>();

            List<ArtistPagingItem> artistList = new List<ArtistPagingItem>();


            int numberOfPages = pl.ArtistList.Count / pageSize;


            // The clamp runs before the remainder page is counted. With 45 artists and a page size
            // of 20, a request for page 5 becomes page 2, which is the last page holding 5 items.
            // With exactly 40 artists it also becomes 2 here, and is brought back to page 1 once
            // the page count is known.
            if (pageID > numberOfPages)
                pageID = numberOfPages;


            // The remainder is what integer division dropped: 5 for 45 artists at 20 per page,
            // which gives 3 pages. The clamp after it keeps pageID between 0 and numberOfPages -
            // 1.
            int remainder = pl.ArtistList.Count - (numberOfPages * pageSize);

            if (remainder > 0)
                numberOfPages++;

            // The numberOfPages > 0 test keeps pageID from becoming -1 on an empty list. With no
            // artists, pageID ends at 0 and end is cut to 0, so no items are copied.
            if (numberOfPages > 0 && pageID >= numberOfPages)
                pageID = numberOfPages - 1;

            int start = pageID * pageSize;
            int end = start + pageSize;

            if (end > pl.ArtistList.Count)
                end = pl.ArtistList.Count;



            if (numberOfPages == 1)
                end = pl.ArtistList.Count;

            for (int n = start; n < end; n++)
            {

                ArtistPagingItem item = pl.ArtistList[n];

                // The picture and country below are set on this newly built ArtistPagingItem, not
                // on the element held in pl.ArtistList.
                ArtistPagingItem userItem = new ArtistPagingItem(item);

                userItem.PictureFilename = HelperFunctions.GetArtistPictureEx(userItem.ArtistID, _conn);


                // Items without a stored picture fall back to the template's no-artist image, so
                // every shown item ends up with a non-empty PictureFilename.
                if (string.IsNullOrEmpty(userItem.PictureFilename))
                {
                    userItem.PictureFilename = GeneralHelper.TemplatePath + @"\images/no-artist.png";
                }


                // One country lookup by CountryID per artist shown, through the cloned connection.
                userItem.Country = HelperFunctions.GetCountryById(userItem.CountryID, _conn);

                artistList.Add(userItem);
                artistIDs.Add(userItem.ArtistID.ToString());
            }


            // The IDs are in page order, for example "12,7,30", and an empty page gives an empty
            // string.
            artistIDList = string.Join(",", artistIDs.ToArray());


            string title = GeneralHelper.GetTranslatedString(204);


            string artistFilterText = string.Empty;
            // Filter types 0, 1 and 2 are built with translated names 328 to 330. The loop picks
            // the name whose ID equals artistFilter, and any other value leaves artistFilterText
            // empty.
            List<NameIDClass> filterTypes = new List<NameIDClass>();
            NameIDClass filterType = new NameIDClass();
            filterType.Name = GeneralHelper.GetTranslatedString(328);
            filterType.ID = 0;
            filterTypes.Add(filterType);

            filterType = new NameIDClass();
            filterType.Name = GeneralHelper.GetTranslatedString(329);
            filterType.ID = 1;
            filterTypes.Add(filterType);

            filterType = new NameIDClass();
            filterType.Name = GeneralHelper.GetTranslatedString(330);
            filterType.ID = 2;
            filterTypes.Add(filterType);

            foreach (NameIDClass item in filterTypes)
            {
                if (item.ID == artistFilter)
                {
                    artistFilterText = item.Name;
                }
            }


            // The {0} placeholder is not formatted here; only the current artistFilter is fixed
            // into the call text.
            string extendedVerb = "window.external.ShowArtistDetailsEx('{0}', '" + artistFilter.ToString() + "');";

            // A null letter is normalised to empty, so the comparison with string.Empty further
            // down treats a missing letter as no letter.
            if (filterChar == null) filterChar = string.Empty;

            #region check filter settings
            string sortText = string.Empty;
            bool FilterActive = false;
            string sortName = string.Empty;
            string sortCount = string.Empty;
            string sortCountry = string.Empty;
            string sortFormed = string.Empty;
            string sortDisbanded = string.Empty;

            // Exactly one sort column gets a direction marker from GetSortChar and the others stay
            // empty. An unrecognised sort falls back to name with GetSortChar(false), and every
            // branch sets FilterActive to true.
            switch (pl.ArtistListSort)
            {
                case ArtistListSort.Name:
                    sortText = "name";
                    sortName = GeneralHelper.GetSortChar(pl.sortNameAscending);
                    FilterActive = true;
                    break;
                case ArtistListSort.Count:
                    sortText = "tracks";
                    sortCount = GeneralHelper.GetSortChar(pl.sortCountAscending);
                    FilterActive = true;
                    break;
                case ArtistListSort.Country:
                    sortText = "country";
                    sortCountry = GeneralHelper.GetSortChar(pl.sortCountryAscending);
                    FilterActive = true;
                    break;
                case ArtistListSort.Formed:
                    sortText = "formed";
                    sortFormed = GeneralHelper.GetSortChar(pl.sortFormedAscending);
                    FilterActive = true;
                    break;
                case ArtistListSort.Disbanded:
                    sortText = "disbanded";
                    sortDisbanded = GeneralHelper.GetSortChar(pl.sortDisbandedAscending);
                    FilterActive = true;
                    break;
                default:
                    sortText = "name";
                    sortName = GeneralHelper.GetSortChar(false);
                    FilterActive = true;
                    break;
            }


            if (!string.IsNullOrEmpty(filterChar) || artistFilter > 0)
                FilterActive = true;


            // With letter "B" and artistFilter 0, the text is "Filtered on: letter: B, type: "
            // plus string 328, then ", sorted on: name". Since filter 0 also has a name, the type
            // part appears for any artistFilter of 0, 1 or 2. "Sorted on:" alone needs no letter
            // and an artistFilter outside that range.
            string FilterText = string.Empty;
            if (FilterActive)
            {
                string filter = string.Empty;

                if (filterChar != string.Empty)
                {
                    filter = "letter: " + filterChar;
                }

                if (artistFilterText != string.Empty)
                {
                    if (filter != string.Empty)
                    {
                        filter = filter + ", type: " + artistFilterText;
                    }
                    else
                    {
                        filter = "type: " + artistFilterText;
                    }
                }

                if (filter != string.Empty)
                {
                    FilterText = "Filtered on: " + filter;

                    if (sortText != string.Empty)
                    {
                        FilterText = FilterText + ", sorted on: " + sortText;
                    }
                }
                else
                {
                    FilterText = "Sorted on: " + sortText;
                }
            }
            else
            {
                FilterText = "Click to toggle the sorting and filter options";
            }
            #endregion



            // One label per page made from the first five characters of the first and last names
            // on it. A page running from "Adams" to "Bennett" gives "Adams-Benne". Labels are
            // built only for name sorting, so for other sorts the list stays empty.
            List<string> Abbrevations = new List<string>();

            if (sortText == "name")
            {
                for (int i = 0; i < numberOfPages; i++)
                {

                    int first = i * pageSize;
                    int last = (i + 1) * pageSize - 1;

                    // The last page may be partial, so its last index is clamped to the final
                    // element. Because numberOfPages counts that page, first always lies inside
                    // the list.
                    if (last >= pl.ArtistList.Count)
                        last = pl.ArtistList.Count - 1;

                    string firstName = pl.ArtistList[first].ArtistName;
                    string lastName = pl.ArtistList[last].ArtistName;

                    if (firstName.Length > 5)
                        firstName = firstName.Substring(0, 5);

                    if (lastName.Length > 5)
                        lastName = lastName.Substring(0, 5);




                    string both = string.Format("{0}-{1}", firstName, lastName);
                    Abbrevations.Add(both);
                }
            }


            // Both templates receive the same session keys, so a key added to one dictionary must
            // also be added to the other. CurrentPage carries the clamped zero-based index, and
            // PageCount includes any partial last page.
            if (detailsMode)
            {
                BSMIBArtistDetailsListPage bs = new BSMIBArtistDetailsListPage
                {
                    Session = new Dictionary<string, object> { { "ArtistList", artistList }, { "CurrentPage", pageID }, { "PageCount", numberOfPages }, { "ListCount", pl.ArtistList.Count }, { "PageSize", pageSize }, { "AjaxVerb", "ShowArtistDetailsEx" }, { "FilterTypes", filterTypes }, { "ArtistFilter", artistFilter }, { "Title", title }, { "ExtendedVerb", extendedVerb }, { "Letters", letters }, { "Filter", filterChar }, {"AlbumArtistMode", pl.AlbumArtistMode }, { "SortName", sortName }, { "SortCount", sortCount }, { "SortCountry", sortCountry }, { "SortFormed", sortFormed }, { "SortDisbanded", sortDisbanded }, { "FilterActive", FilterActive }, { "FilterText", FilterText }, { "Abbrevations", Abbrevations } }
                };

                // Session is assigned in the initializer, then Initialize is called, and
                // TransformText produces the returned HTML.
                bs.Initialize();

                return bs.TransformText();
            }


            // Reached only when detailsMode is false. This template uses the same keys and the
            // same Initialize and TransformText sequence.
            BSMIBArtistDetailsPage bs2 = new BSMIBArtistDetailsPage
            {
                Session = new Dictionary<string, object> { { "ArtistList", artistList }, { "CurrentPage", pageID }, { "PageCount", numberOfPages }, { "ListCount", pl.ArtistList.Count }, { "PageSize", pageSize }, { "AjaxVerb", "ShowArtistDetailsEx" }, { "FilterTypes", filterTypes }, { "ArtistFilter", artistFilter }, { "Title", title }, { "ExtendedVerb", extendedVerb }, { "Letters", letters }, { "Filter", filterChar }, { "AlbumArtistMode", pl.AlbumArtistMode }, { "SortName", sortName }, { "SortCount", sortCount }, { "SortCountry", sortCountry }, { "SortFormed", sortFormed }, { "SortDisbanded", sortDisbanded }, { "FilterActive", FilterActive }, { "FilterText", FilterText }, { "Abbrevations", Abbrevations } } 
            };

            bs2.Initialize();

            return bs2.TransformText();

        }
    }
}
