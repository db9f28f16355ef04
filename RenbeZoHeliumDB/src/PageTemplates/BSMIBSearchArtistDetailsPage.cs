/*
 * Renders an HTML fragment for an artist search result: a translated heading, a table of artists
 * whose column headers re-sort the list through the host, and a paging bar. Initialize must run
 * first. It copies each named parameter into a private field, taking it from the Session
 * dictionary or else from the logical call context, and checks its type on the way in.
 * TransformText then appends markup through Write and returns the accumulated text. The other
 * protected Write helpers emit shared page parts that call the hosting application through
 * window.external; TransformText itself uses only the sortable artist header and the no-country
 * artist row.
 */
using System.Collections.Generic;
using System.Net;
using System.Runtime.Remoting.Messaging;
using RenbeZo.Helium.DB.Data;
using Imploded.APIs.APIBase.Audio;

namespace RenbeZo.Helium.DB.PageTemplates {
    /// <summary>
    /// Class to produce the content of BSMIBSearchArtistDetailsPage.tt.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBSearchArtistDetailsPage : BSMIBSearchArtistDetailsPageBase {
        /// <summary>
        /// Artist rows for the current page. Only Initialize sets this field. TransformText
        /// enumerates it with foreach, so it must be non-null by then or a NullReferenceException
        /// is thrown. The row order on screen is the order of this list, because nothing in this
        /// class sorts it.
        /// </summary>
        private List<ArtistPagingItem> _ArtistsField;
        /// <summary>
        /// Paging state that TransformText passes unchanged to GeneralHelper.PagingStringEx,
        /// together with the abbreviation list, to build the paging markup under the table.
        /// </summary>
        private PagingHelper _PagerField;
        /// <summary>
        /// String list passed next to the pager into GeneralHelper.PagingStringEx. Initialize loads
        /// it under the key spelled "Abbrevations", so the field, the property and the lookup key
        /// must keep the same spelling for the value to arrive.
        /// </summary>
        private List<string> _AbbrevationsField;
        /// <summary>
        /// Marker strings for sortable columns. Each one is written right after its column label
        /// inside the header link, so the caller decides which column carries a marker and what it
        /// looks like; an empty string leaves the bare label.
        /// </summary>
        private string _SortNameField;
        private string _SortCountField;
        private string _SortCountryField;
        private string _SortFormedField;
        private string _SortDisbandedField;

        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText() {
            // These Write calls for bare line breaks and spaces reproduce literal whitespace from
            // the template source, so the fragment starts with blank lines before the first div.
            // Removing them changes only whitespace in the output, not the structure.
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write("\r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n\r\n");


// The template root path is read once here and passed into every helper that builds an image URL.
// This keeps every reference on the page on the same base even if GeneralHelper.TemplatePath could
// change between reads.
string tplPath = GeneralHelper.TemplatePath;

            
            #line default
            #line hidden
            // Opens the heading row and the h2. The heading text comes from the next call, which
            // writes into the output itself rather than returning a string, so it must sit between
            // these two Writes.
            this.Write("\t\t\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t\t\t<h2>");

// Writes the translated text for index 24 between the h2 tags. The index means something only to
// GeneralHelper's lookup.
GetTranslatedString(24);

            
            #line default
            #line hidden
            // Closes the heading and opens the container div for the table. The Write after the
            // row loop closes this div again, after closing the table.
            this.Write("</h2>   \r\n\t\t\t\t\t\t\t</div>\r\n\r\n\r\n\t\t\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t\t\t");

// Writes the table start, the colgroup, the sortable header row and an opening tbody, and leaves
// tbody and table open. The row loop and the closing Write below must follow in this order, or the
// table markup is left unbalanced. Each marker string is placed beside its header label, and each
// header link re-sorts through the host and reloads the search panel.
WriteArtistDetailTableHeadWithSort(tplPath, SortName, SortCount, SortFormed, SortDisbanded);
// Writes one row per artist, in list order. An empty list produces a header with an empty tbody,
// and the paging bar is still written below it.
foreach (ArtistPagingItem i in Artists)
{
	// Each row has seven cells: favourite, name link, count, formed, disbanded, picture flag and
	// biography flag. This matches the seven columns the header declared, so header and row
	// helpers must be changed together.
	WriteArtistDetailItemNoCountryPg(tplPath, i);
}

            
            #line default
            #line hidden
            // Closes the tbody and table left open by WriteArtistDetailTableHeadWithSort, then the
            // container div, and indents the paging markup.
            this.Write("\t\t\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\r\n    \t\t\t\t\t\t");
            // GeneralHelper.PagingStringEx turns the pager and the abbreviation list into paging
            // markup. WriteLine emits it as returned, followed by a line break.
            this.WriteLine(GeneralHelper.PagingStringEx(Pager, Abbrevations));
            this.Write("\t\t\t\t\t\t\t\r\n");

            // Returns the accumulated output as a single string. TransformText never clears
            // GenerationEnvironment itself.
            return this.GenerationEnvironment.ToString();
        }

        /// <summary>
        /// Writes the translated text for the index instead of returning it, so template code can
        /// call it as a statement in the middle of a markup sequence. Helpers that need the text in
        /// a variable call GeneralHelper.GetTranslatedString directly instead.
        /// </summary>
        protected void GetTranslatedString(int index) {
            // The lookup result goes through ToStringHelper.ToStringWithCulture like every other
            // value this class writes, so formatting follows the helper's culture setting.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
        }

        /// <summary>
        /// Writes a full document head and the opening body tag. The head holds the title, a script
        /// variable with the template path, the script and stylesheet references under tplPath, and
        /// finally the body tag. Pages started here are ended with PageFooter, which closes body
        /// and html.
        /// </summary>
        protected void PageHeadEx(string tplPath, string bodyID, string pageName) {
            string bodyTag;
            // Only an exact empty string gives a plain body tag. A null bodyID takes the other
            // branch, where string.Format renders null as nothing and produces body id="".
            if (bodyID == string.Empty) {
                bodyTag = "<body>";
            } else {
                bodyTag = string.Format("<body id=\"{0}\">", bodyID);
            }
            // jQuery is referenced before the jQuery UI and scrollTo scripts. Plugins extend the
            // jQuery object when they load, so they need jQuery to be present already.
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // Backslashes in the path become pipes before the path goes into a script string
            // literal, and the next script line turns the pipes back into backslashes. For
            // example, C:\Skins\Default is written as C:|Skins|Default and reaches script as
            // C:\Skins\Default, instead of \S and \D being read as escape sequences. A pipe that
            // was already in the path also comes back as a backslash.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            // Script URLs join tplPath to relative paths that start with a forward slash. The
            // stylesheet links further down join it with a backslash. Keep each form as it is when
            // editing either kind of reference.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n");
            // The body tag chosen at the top is written last and left open for the page content
            // that follows.
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
        }

        /// <summary>
        /// Writes the same head as PageHeadEx plus one more stylesheet loaded from an absolute http
        /// address. The bodyID handling is the same, including a null bodyID producing an empty id
        /// attribute.
        /// </summary>
        protected void PageHeadOnline(string tplPath, string bodyID, string pageName) {
            string bodyTag;
            // An exact empty string omits the id attribute; any other value, null included, goes
            // through string.Format.
            if (bodyID == string.Empty) {
                bodyTag = "<body>";
            } else {
                bodyTag = string.Format("<body id=\"{0}\">", bodyID);
            }
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // The same pipe swap as in PageHeadEx carries the path into the templatepath script
            // variable without escape sequences being lost.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            // The extra stylesheet link comes after the local ones. Under the CSS cascade, its
            // rules therefore win over local rules of equal specificity.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
        }

        /// <summary>
        /// Head variant whose body always carries the no-min-width class. It does not load the
        /// scrollTo script, and it adds script for collapsible panels. The caller's states string
        /// is placed verbatim at the top of the jQuery ready handler, so it must be valid
        /// JavaScript, and it runs before the click handlers are bound.
        /// </summary>
        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) {
            string bodyTag;
            // As in the other heads, only string.Empty gives a body tag without an id. The class
            // attribute is written in both branches.
            if (bodyID == string.Empty) {
                bodyTag = "<body class=\"no-min-width\">";
            } else {
                bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
            }
            // This head starts with a space and a line break before the doctype, unlike the other
            // two heads.
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // The same pipe swap as the other heads, so backslashes in the path reach the
            // templatepath variable intact.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            // Written as raw script text with no encoding. Whatever the caller supplies runs as
            // code once the document is ready.
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            // After a panel finishes sliding, its style attribute is searched for "block" to
            // decide whether it is now open. Open panels get the active classes and report 0 to
            // window.external.SetCollapsedState with the panel's id; closed panels report 1. The
            // toggle function decides by whether the image source ends in down.gif. The next
            // function shrinks an image taller than theSize and keeps its ratio, so 200x400 with
            // theSize 100 becomes 50x100. The last function collapses doubled backslashes into
            // single ones.
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
        }

        /// <summary>
        /// Closes the body and html elements opened by one of the three page head methods.
        /// </summary>
        protected void PageFooter() {
            this.Write("</body>\r\n</html>\r\n");
        }

        /// <summary>
        /// Writes one table row for a track. The row id and the title link id are both the track's
        /// DetailID. The link's href is did_ followed by that id, but onclick passes this.id to
        /// window.external.ShowTrack and returns false, so the host receives the bare id. artString
        /// is written as given, while the title is HTML-encoded.
        /// </summary>
        protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite) {
            // The year cell links to ShowYear with the year. For example, Year 1994 gives a link
            // reading 1994, while a year of zero or less is replaced below by a cell holding only
            // a non-breaking space.
            string yearCell = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
            if (track.Year <= 0) {
                yearCell = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
            }
            string rowClass = "";
            // The row gets the ActiveTrackRow class only when its DetailID equals activeTrackId.
            // Passing an id that no track has therefore highlights no row.
            if (activeTrackId == track.DetailID) {
                rowClass = "ActiveTrackRow";
            }
            this.Write(" \r\n\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(rowClass));
            this.Write("\">   \r\n\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            this.Write("</td>\r\n\t");
            // The favourite cell is optional. A table that uses this row with showFavourite false
            // needs a header with one column fewer.
            if (showFavourite) {
                this.Write("\t<td class=\"favourite\">");
                this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
                this.Write("</td>\r\n\t");
            }
            this.Write("\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t<td><a title=\"");
            // The title is HTML-encoded separately for the title attribute and for the link text,
            // so quotes and angle brackets in a title cannot end the attribute or inject markup.
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(track.TitleString)));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(track.TitleString)));
            // The context menu button carries the DetailID as its id, the same value the row and
            // the title link use.
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearCell));
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            // The rating image name is built from the downsized rating. If
            // GeneralHelper.DownsizeRating returns 3, the source becomes tplPath followed by
            // \images\rating3.png.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t</tr>\r\n");
        }

        /// <summary>
        /// Writes the track context menu. Each entry first calls closeAllMenus() and then a host
        /// method with MIB.UI.ActiveId. The markup is written once per page and acts on whichever
        /// id is active when it is clicked.
        /// </summary>
        protected void WriteGeneralContextMenu() {
            // The first three labels come from indexes 235, 236 and 237; the album menu reuses the
            // same indexes with album-level host calls.
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Publisher menu with a single entry that passes the active id to
        /// window.external.EditLabelProfile. Like the track menu, it writes a ctxNonClickable div
        /// first.
        /// </summary>
        protected void WriteGeneralPublisherContextMenu() {
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Album counterpart of the track menu. Its entries call album-level host methods, such as
        /// PlayAlbum, EnqueueAlbumNext and EnqueueAlbum, with MIB.UI.ActiveId. It adds a picture
        /// download entry and a final EditAlbumTagsTESM entry, and it writes no ctxNonClickable
        /// div.
        /// </summary>
        protected void WriteGeneralAlbumContextMenu() {
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Artist menu. Every entry passes the active id to a host method, with the favourite
        /// toggle done by the page script UpdateFavouriteArtist.
        /// </summary>
        protected void WriteGeneralArtistContextMenu(bool includeDiscover) {
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t");
            // When includeDiscover is true, a separator and a DiscoverArtist entry are added
            // between the favourite toggle and the download entries. DiscoverArtist receives 'id_'
            // joined to the active id, the prefixed form that artist links elsewhere use, while
            // the other entries pass the bare id.
            if (includeDiscover) {
                this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
                this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
                this.Write("</a></li>\r\n\t\t");
            }
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Picture menu for one album. albumId is written into the markup as a quoted literal for
        /// AddUpdateAlbumPicture, so the menu belongs to that album rather than to MIB.UI.ActiveId.
        /// The download entry calls DownloadAlbumInfo with no argument.
        /// </summary>
        protected void WriteGeneralAlbumPictureContextMenu(int albumId) {
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// The same pair of entries for an artist picture. artistId is written unquoted into
        /// DownloadArtistPictureByID and quoted into AddUpdateArtistPicture, so the host receives a
        /// number in one call and a string in the other.
        /// </summary>
        protected void WriteGeneralArtistPictureContextMenu(int artistId) {
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture('");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Compact track row with no year column and an always-present favourite cell. The length
        /// cell comes before the rating, the reverse of WriteTrackRowEx. The active row test, the
        /// title encoding and the id handling are the same as in WriteTrackRowEx.
        /// </summary>
        protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId) {
            string rowClass = "";
            if (activeTrackId == track.DetailID) {
                rowClass = "ActiveTrackRow";
            }
            this.Write("\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(rowClass));
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(track.TitleString)));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(track.TitleString)));
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
        }

        /// <summary>
        /// Writes a favourite marker div for a favourite and a non-breaking space otherwise, so the
        /// table cell that receives it never renders empty.
        /// </summary>
        protected void WriteFavouriteIcon(bool isFavourite) {
            string favouriteHtml = "&nbsp;";
            if (isFavourite) {
                favouriteHtml = "<div class=\"favourite\"></div>";
            }
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteHtml));
            this.Write("\r\n");
        }

        /// <summary>
        /// Writes whatever text GeneralHelper.GetReleaseTypeText returns for the value, without
        /// encoding it. An unknown value gives whatever that helper returns for it.
        /// </summary>
        protected void WriteReleaseType(int value) {
            string releaseTypeText = GeneralHelper.GetReleaseTypeText(value);
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write("\r\n");
        }

        /// <summary>
        /// Writes the left sidebar of eleven navigation links. Each link calls one window.external
        /// method and returns false so the "#" href is not followed. Every label comes from
        /// GeneralHelper.GetTranslatedString.
        /// </summary>
        protected void WriteNavigation() {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }

        /// <summary>
        /// Writes the same eleven-link sidebar, then a letter filter and a release type list inside
        /// the same sidebar div. That div stays open until the final Write, so both optional blocks
        /// render inside it.
        /// </summary>
        protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount) {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
            string letterClass;
            // The letter strip is written only when PageCount is above zero. With zero or fewer
            // pages the sidebar holds just the links and, if given, the release types.
            if (PageCount > 0) {
                this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
                letterClass = "";
                // The "*" entry clears the letter filter by passing an empty string. It is marked
                // active only when Filter is exactly "", so a null Filter leaves it inactive.
                if (Filter == "") {
                    letterClass = " class=\"span2 active\"";
                } else {
                    letterClass = " class=\"span2\"";
                }
                this.Write("\t\t\t\t\t<li");
                this.Write(this.ToStringHelper.ToStringWithCulture(letterClass));
                this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbumDetailsEx(0, ");
                this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
                this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
                // Letters must be non-null whenever PageCount is above zero, or the foreach
                // throws. Each letter link sets the filter through AlbumList_FilterByChar and then
                // calls ShowAlbumDetailsEx(0, ReleaseTypeFilter), so the release type is carried
                // into the new view. For example, Letters A, B, C with Filter "B" and
                // ReleaseTypeFilter 2 mark only B active, and every link ends with
                // ShowAlbumDetailsEx(0, 2).
                foreach (string letter in Letters) {
                    letterClass = "";
                    if (letter == Filter) {
                        letterClass = " class=\"span2 active\"";
                    } else {
                        letterClass = " class=\"span2\"";
                    }
                    this.Write("\t\t\t\t\t<li");
                    this.Write(this.ToStringHelper.ToStringWithCulture(letterClass));
                    this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
                    // Each letter is written without encoding, once into a script string literal
                    // and once as the link text.
                    this.Write(this.ToStringHelper.ToStringWithCulture(letter));
                    this.Write("'); window.external.ShowAlbumDetailsEx(0, ");
                    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
                    this.Write(");\">");
                    this.Write(this.ToStringHelper.ToStringWithCulture(letter));
                    this.Write("</a></li>\r\n\t\t\t\t\t");
                }
                this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            }
            this.Write("\r\n\t\t");
            string activeClass;
            // A null ReleaseTypes list skips the release type menu. An empty list writes an empty
            // ul.
            if (ReleaseTypes != null) {
                this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
                foreach (NameIDClass releaseType in ReleaseTypes) {
                    activeClass = string.Empty;
                    // The entry whose ID equals ReleaseTypeFilter gets the active class. Clicking
                    // any entry calls ShowAlbumDetailsEx(0, id) without calling
                    // AlbumList_FilterByChar.
                    if (releaseType.ID == ReleaseTypeFilter) {
                        activeClass = "active";
                    }
                    this.Write("\t\t\t<li class=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
                    this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
                    this.Write(this.ToStringHelper.ToStringWithCulture(releaseType.ID));
                    this.Write(");\">");
                    this.Write(this.ToStringHelper.ToStringWithCulture(releaseType.Name));
                    this.Write("</a></li>\r\n\t\t\t");
                }
                this.Write("\t\t</ul>\r\n\t\t");
            }
            this.Write("    </div>\r\n");
        }

        /// <summary>
        /// Writes the same eleven-link sidebar markup as WriteNavigation.
        /// </summary>
        protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount) {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }

        /// <summary>
        /// Writes one artist tile as a span2 list item. The tile has a picture with a rating
        /// overlay and a favourite star, a linked name, an item count and a hover button div.
        /// PictureFilename and tplPath are written as given.
        /// </summary>
        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
            // The name is HTML-encoded once here and reused in both title attributes and in the
            // link text.
            ArtistName = WebUtility.HtmlEncode(ArtistName);
            string favouriteClass = "favourite";
            if (!IsFavourite) {
                favouriteClass = "favourite hidden";
            }
            string itemsText = GeneralHelper.GetTranslatedString(191);
            int smallRating = GeneralHelper.DownsizeRating(Rating);
            string ratingClass = "ratingcontainer";
            // The overlay stays visible when the artist is a favourite or has a nonzero downsized
            // rating. It is hidden only when both are absent. For example, a non-favourite with
            // DownsizeRating 2 shows the overlay with the star span hidden, and a non-favourite
            // with 0 hides the whole container.
            if (!IsFavourite && smallRating == 0) {
                ratingClass = " ratingcontainer-hidden";
            }
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            // Artists open by numeric id with an id_ prefix; ArtistId 42 produces
            // ShowArtist('id_42'). Album tiles instead pass the encoded artist name to ShowArtist.
            this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(smallRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            // The count and the translated text for index 191 are joined by one space, giving for
            // example 12 followed by that text.
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsText));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            // The hover button div takes the numeric ArtistId as its id.
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// Tile for an artist that is not to be opened. The overlay and count logic is the same as
        /// in WriteArtistGenericFluid, but the picture sits in a plain span instead of an anchor,
        /// so the tile has no ShowArtist link. The hover button div is still written with the
        /// ArtistId.
        /// </summary>
        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
            ArtistName = WebUtility.HtmlEncode(ArtistName);
            string favouriteClass = "favourite";
            if (!IsFavourite) {
                favouriteClass = "favourite hidden";
            }
            string itemsText = GeneralHelper.GetTranslatedString(191);
            int smallRating = GeneralHelper.DownsizeRating(Rating);
            string ratingClass = "ratingcontainer";
            if (!IsFavourite && smallRating == 0) {
                ratingClass = " ratingcontainer-hidden";
            }
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(smallRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteClass));
            // The name goes into a span with class unavailable instead of an anchor, so its
            // styling comes from that class.
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsText));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// Adapter that maps TopArtistHelper properties onto WriteArtistGenericFluid's parameters.
        /// The tile markup exists only in the generic method, so a change to the tile is made there
        /// once.
        /// </summary>
        protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item) {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        /// <summary>
        /// Favourite list items use the same mapping. IsFavourite is still read from the item and
        /// not forced to true, so the star depends on the item's value.
        /// </summary>
        protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item) {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        /// <summary>
        /// ArtistPagingItem, the type TransformText renders as table rows, can also be drawn as a
        /// tile through this adapter.
        /// </summary>
        protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item) {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        /// <summary>
        /// Tile for an artist identified by MBID. Its links call ViewOnlineArtist with the item's
        /// MBID instead of ShowArtist. It has no rating overlay, count or hover button, and the
        /// encoded name doubles as the image alt text.
        /// </summary>
        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, DiscographyArtistItem item) {
            string artistName = WebUtility.HtmlEncode(item.Artist);
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            // The MBID is written without encoding inside a quoted script argument.
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\" alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            this.Write("'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// Similar-artist tile. The encoded artist name is the element id of three anchors, and
        /// their onclick handlers pass this.id, so GetSimilarData and ShowTracks receive the name,
        /// not the ArtistID. The overlay and favourite rules match WriteArtistGenericFluid.
        /// </summary>
        protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId) {
            string favouriteClass = "favourite";
            if (!item.IsFavourite) {
                favouriteClass = "favourite hidden";
            }
            GeneralHelper.GetTranslatedString(191);
            string artistName = WebUtility.HtmlEncode(item.Artist);
            int smallRating = GeneralHelper.DownsizeRating(item.Rating);
            string ratingClass = "ratingcontainer";
            if (!item.IsFavourite && smallRating == 0) {
                ratingClass = " ratingcontainer-hidden";
            }
            // The name is used as the id attribute so that the click handler can read it back
            // through this.id.
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(smallRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            // i and divId are written as number literals ahead of this.id; for example, i 3 and
            // divId 1 give MIB.UI.ShowTracks(3, 1, this.id). The count is followed by a literal
            // English "tracks", not a translated label.
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            this.Write(this.ToStringHelper.ToStringWithCulture(i));
            this.Write(", ");
            this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            this.Write(", this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// Core album tile behind the album wrappers below. spanClass becomes the list item's
        /// class, which sets the Bootstrap grid width of the tile. Album name and artist are
        /// encoded once at the start, and the overlay rule is the same as for artist tiles.
        /// </summary>
        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass) {
            AlbumName = WebUtility.HtmlEncode(AlbumName);
            AlbumArtist = WebUtility.HtmlEncode(AlbumArtist);
            string favouriteClass = "favourite";
            if (!IsFavourite) {
                favouriteClass = "favourite hidden";
            }
            int smallRating = GeneralHelper.DownsizeRating(Rating);
            string ratingClass = "ratingcontainer";
            if (!IsFavourite && smallRating == 0) {
                ratingClass = " ratingcontainer-hidden";
            }
            this.Write("\t\t\t\t\t<li class=\"");
            // Callers pass span2 except WriteAlbumRecentItemFluid, which forwards its own
            // spanClass.
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
            // Albums open by numeric id through ShowAlbumLink, passed as a quoted string, for
            // example ShowAlbumLink('17').
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(smallRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            // writeArtist decides two things: whether the artist line is written, and, when it is
            // false, a fixed 10px height on the content box.
            if (writeArtist) {
                this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            } else {
                this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");
            }
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            if (writeArtist) {
                this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
                // The artist link uses the encoded name as its id and passes this.id, so
                // ShowArtist receives the name here, not the id_ form that artist tiles use.
                this.Write("\" href=\"#\" id=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
                this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
                this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
                this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            }
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
            // A year of zero or less writes a paragraph holding only a non-breaking space instead
            // of the year link, so that line is still present in the tile.
            if (ReleaseYear > 0) {
                this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear('");
                this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
                this.Write("'); \">");
                this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
                this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            } else {
                this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
            }
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// TopAlbumHelper mapped onto a span2 tile with the artist line shown. AlbumDisplayName,
        /// not AlbumName, supplies the title.
        /// </summary>
        protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item) {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }

        /// <summary>
        /// AlbumPagingItem mapped the same way, except that the caller chooses the span class.
        /// </summary>
        protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass) {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
        }

        /// <summary>
        /// Favourite album tile. IsFavourite comes from the item and is not forced to true.
        /// </summary>
        protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item) {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }

        /// <summary>
        /// Album tile without an artist line. It passes an empty artist string and writeArtist
        /// false, which also applies the 10px content height.
        /// </summary>
        protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item) {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
        }

        /// <summary>
        /// Relation items carry the name in Artist rather than ArtistName. Otherwise they map like
        /// the other artist tiles.
        /// </summary>
        protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item) {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        /// <summary>
        /// The same mapping, routed to the tile without a ShowArtist link.
        /// </summary>
        protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item) {
            WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        /// <summary>
        /// Tile for a release item. Its links call ViewOnlineAlbum with item.id. The year and
        /// TotalTracks are written as given, with a literal English "tracks" suffix, and there is
        /// no rating overlay or hover button.
        /// </summary>
        protected void WriteOnlineAlbumFluid(string tplPath, ReleaseItem7Digital item) {
            string albumName = WebUtility.HtmlEncode(item.AlbumName);
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            this.Write("'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }

        /// <summary>
        /// Publisher tile. The count is followed by the translated text for index 316.
        /// </summary>
        protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item) {
            string itemsText = GeneralHelper.GetTranslatedString(316);
            string publisherName = WebUtility.HtmlEncode(item.PublisherName);
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(publisherName));
            this.Write("\" href=\"#\" id=\"");
            // PublisherID is both the anchor id and, through this.id, the argument ShowLabel
            // receives.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(publisherName));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(publisherName));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(publisherName));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsText));
            // The hover div is keyed by the encoded publisher name, not by PublisherID as the
            // anchors are.
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(publisherName));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }

        protected void TestMethodFluid() {
            this.Write("\t<h2>test</h2>\r\n");
        }

        /// <summary>
        /// Table start for artist lists. It writes seven colgroup columns and seven header cells: a
        /// blank favourite column, name, count, formed, disbanded, picture icon and biography icon.
        /// It ends with an open tbody that the caller fills with rows and then closes together with
        /// the table.
        /// </summary>
        protected void WriteArtistDetailTableHead(string tplPath) {
            string nameText = GeneralHelper.GetTranslatedString(17);
            string countText = GeneralHelper.GetTranslatedString(205);
            string formedText = GeneralHelper.GetTranslatedString(144);
            string disbandedText = GeneralHelper.GetTranslatedString(145);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(nameText));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(countText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Same table start with each text header turned into a sort link. The sort marker strings
        /// are written right after their labels inside the links.
        /// </summary>
        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) {
            string nameText = GeneralHelper.GetTranslatedString(17);
            string countText = GeneralHelper.GetTranslatedString(205);
            string formedText = GeneralHelper.GetTranslatedString(144);
            string disbandedText = GeneralHelper.GetTranslatedString(145);
            // Each click first calls a SearchArtistList_SortBy host method with 0, then
            // MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0) to reload the panel. The sort must
            // therefore be stored on the host before the reload fetches the list.
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(nameText));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(countText));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Artist table start without the favourite column: six colgroup columns and six header
        /// cells, paired with rows from WriteArtistDetailItemGenNoFav.
        /// </summary>
        protected void WriteArtistDetailTableHeadNoFav(string tplPath) {
            string nameText = GeneralHelper.GetTranslatedString(17);
            string countText = GeneralHelper.GetTranslatedString(205);
            string formedText = GeneralHelper.GetTranslatedString(144);
            string disbandedText = GeneralHelper.GetTranslatedString(145);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(nameText));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(countText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Album table start with seven columns: favourite, album, artist, release type, count,
        /// year and rating. These match the cells of WriteAlbumDetailItemGen, and tbody is left
        /// open for the rows.
        /// </summary>
        protected void WriteAlbumDetailTableHead(string tplPath) {
            string albumText = GeneralHelper.GetTranslatedString(5);
            string artistText = GeneralHelper.GetTranslatedString(6);
            string releaseTypeText = GeneralHelper.GetTranslatedString(97);
            string countText = GeneralHelper.GetTranslatedString(205);
            string yearText = GeneralHelper.GetTranslatedString(284);
            string ratingText = GeneralHelper.GetTranslatedString(91);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumText));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(countText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Sortable album header. Each caller-supplied sort string follows its label inside the
        /// header link.
        /// </summary>
        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating) {
            string albumText = GeneralHelper.GetTranslatedString(5);
            string artistText = GeneralHelper.GetTranslatedString(6);
            string releaseTypeText = GeneralHelper.GetTranslatedString(97);
            string countText = GeneralHelper.GetTranslatedString(205);
            string yearText = GeneralHelper.GetTranslatedString(284);
            string ratingText = GeneralHelper.GetTranslatedString(91);
            // Each link first sets the sort on the host through a SearchAlbumList_SortBy method
            // with 0, then MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0) reloads the panel, the
            // same two-step order as the artist header.
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumText));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistText));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(countText));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearText));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingText));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Album table start without the favourite column: six columns to match
        /// WriteAlbumDetailItemNoFavGen.
        /// </summary>
        protected void WriteAlbumDetailTableHeadNoFav(string tplPath) {
            string albumText = GeneralHelper.GetTranslatedString(5);
            string artistText = GeneralHelper.GetTranslatedString(6);
            string releaseTypeText = GeneralHelper.GetTranslatedString(97);
            string countText = GeneralHelper.GetTranslatedString(205);
            string yearText = GeneralHelper.GetTranslatedString(284);
            string ratingText = GeneralHelper.GetTranslatedString(91);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumText));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(countText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingText));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Album table row. Name and artist are encoded. The year cell holds whatever markup
        /// GeneralHelper.GetYearLink returns for releaseYear. The rating image follows the same
        /// naming as the track rows, so a downsized rating of 4 loads rating4.png under tplPath.
        /// </summary>
        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite) {
            albumName = WebUtility.HtmlEncode(albumName);
            albumArtist = WebUtility.HtmlEncode(albumArtist);
            // releaseType is a byte here, and GeneralHelper.GetReleaseTypeText turns it into the
            // cell text.
            string releaseTypeText = GeneralHelper.GetReleaseTypeText(releaseType);
            string yearLink = GeneralHelper.GetYearLink(releaseYear);
            string favouriteHtml = "&nbsp;";
            if (isFavourite) {
                favouriteHtml = "<div class=\"favourite\"></div>";
            }
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteHtml));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
            // The artist cell passes the encoded name through the link id to ShowArtist, the
            // name-based form that album tiles also use.
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        /// <summary>
        /// TopAlbumHelper properties mapped one to one onto the row parameters.
        /// </summary>
        protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item) {
            WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        }

        /// <summary>
        /// AlbumPagingItem mapped the same way.
        /// </summary>
        protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item) {
            WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        }

        /// <summary>
        /// Row without the favourite cell; otherwise the same as WriteAlbumDetailItemGen.
        /// </summary>
        protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating) {
            albumName = WebUtility.HtmlEncode(albumName);
            albumArtist = WebUtility.HtmlEncode(albumArtist);
            string releaseTypeText = GeneralHelper.GetReleaseTypeText(releaseType);
            string yearLink = GeneralHelper.GetYearLink(releaseYear);
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        /// <summary>
        /// TopAlbumHelper mapped onto the row without a favourite cell.
        /// </summary>
        protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item) {
            WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
        }

        /// <summary>
        /// For favourite album list items, the count cell shows item.Count instead of TotalItems.
        /// </summary>
        protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item) {
            WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
        }

        /// <summary>
        /// Artist row with a country column, eight cells in all. Formed and disbanded go through
        /// GeneralHelper.GetYearLink, so a missing year shows as whatever that helper returns.
        /// </summary>
        protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography) {
            artistName = WebUtility.HtmlEncode(artistName);
            country = WebUtility.HtmlEncode(country);
            string formedLink = GeneralHelper.GetYearLink(formed);
            string disbandedLink = GeneralHelper.GetYearLink(disbanded);
            string favouriteHtml = "&nbsp;";
            if (isFavourite) {
                favouriteHtml = "<div class=\"favourite\"></div>";
            }
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteHtml));
            // Artist names link by numeric id in the id_ form, for example ShowArtist('id_42').
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            // The encoded country name is both the link id and the value ShowCountry receives
            // through this.id.
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(country));
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(country));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            // The picture and biography cells each get GeneralHelper.GetImageLinkEx with the flag,
            // a relative image path and a 16 by 16 size, so the helper decides what a false flag
            // shows.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        /// <summary>
        /// ArtistPagingItem mapped onto the eight-cell row with country.
        /// </summary>
        protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item) {
            WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// The seven-cell row TransformText writes for each artist. It is WriteArtistDetailItemGen
        /// without the country cell, which keeps it in line with the seven columns of
        /// WriteArtistDetailTableHeadWithSort.
        /// </summary>
        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
            artistName = WebUtility.HtmlEncode(artistName);
            string formedLink = GeneralHelper.GetYearLink(formed);
            string disbandedLink = GeneralHelper.GetYearLink(disbanded);
            string favouriteHtml = "&nbsp;";
            if (isFavourite) {
                favouriteHtml = "<div class=\"favourite\"></div>";
            }
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteHtml));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        /// <summary>
        /// TopArtistHelper mapped onto the seven-cell row.
        /// </summary>
        protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item) {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// The adapter TransformText calls for each ArtistPagingItem.
        /// </summary>
        protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item) {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// Six-cell row without the favourite cell, paired with WriteArtistDetailTableHeadNoFav.
        /// </summary>
        protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
            artistName = WebUtility.HtmlEncode(artistName);
            string formedLink = GeneralHelper.GetYearLink(formed);
            string disbandedLink = GeneralHelper.GetYearLink(disbanded);
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        /// <summary>
        /// Makes the same call, with the same arguments, as WriteArtistDetailItemNoCountryPg.
        /// </summary>
        protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item) {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// Favourite list items go to the six-cell row. IsFavourite is not passed, because that row
        /// has no favourite cell.
        /// </summary>
        protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item) {
            WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// TopArtistHelper routed to the six-cell row without a favourite cell.
        /// </summary>
        protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item) {
            WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// Read-only accessors over the fields that Initialize fills. No other member assigns these
        /// fields, so their values come only from Session or the call context.
        /// </summary>
        private List<ArtistPagingItem> Artists {
            get {
                return this._ArtistsField;
            }
        }

        /// <summary>
        /// Pager read by TransformText for the paging bar.
        /// </summary>
        private PagingHelper Pager {
            get {
                return this._PagerField;
            }
        }

        /// <summary>
        /// Abbreviation list, named to match its parameter key.
        /// </summary>
        private List<string> Abbrevations {
            get {
                return this._AbbrevationsField;
            }
        }

        /// <summary>
        /// Marker written beside the name header.
        /// </summary>
        private string SortName {
            get {
                return this._SortNameField;
            }
        }

        /// <summary>
        /// Marker written beside the count header.
        /// </summary>
        private string SortCount {
            get {
                return this._SortCountField;
            }
        }

        private string SortCountry {
            get {
                return this._SortCountryField;
            }
        }

        /// <summary>
        /// Marker written beside the formed header.
        /// </summary>
        private string SortFormed {
            get {
                return this._SortFormedField;
            }
        }

        /// <summary>
        /// Marker written beside the disbanded header.
        /// </summary>
        private string SortDisbanded {
            get {
                return this._SortDisbandedField;
            }
        }

        /// <summary>
        /// Initialize the template
        /// </summary>
        public virtual void Initialize() {
            // If errors were already recorded, nothing is loaded and every field keeps its current
            // value, null on a new instance. TransformText would then enumerate a null Artists
            // list and throw.
            if (this.Errors.HasErrors == false) {
                // Each parameter follows the same two steps: Session first, then the logical call
                // context. The flag records success from Session, so the call-context lookup runs
                // only when Session had no usable value.
                bool ArtistsValueAcquired = false;
                // A key that is present with a null value throws at GetType, because the type
                // check calls it on the stored object before any null test.
                if (this.Session.ContainsKey("Artists")) {
                    // IsAssignableFrom accepts the exact type or a derived one. On a mismatch,
                    // Error is called and the flag stays false, so the call context is still tried
                    // next and can supply the value after the error has been recorded.
                    if (typeof(List<ArtistPagingItem>).IsAssignableFrom(this.Session["Artists"].GetType()) == false) {
                        this.Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem>' of the parameter 'Artists' did not match the type of the data passed to the template.");
                    } else {
                        this._ArtistsField = (List<ArtistPagingItem>)this.Session["Artists"];
                        ArtistsValueAcquired = true;
                    }
                }
                // Falls back to data stored through CallContext.LogicalSetData under the same
                // name.
                if (ArtistsValueAcquired == false) {
                    // LogicalGetData returns null when nothing is stored under the name. Null
                    // leaves the field untouched and records no error.
                    object data = CallContext.LogicalGetData("Artists");
                    if (data != null) {
                        if (typeof(List<ArtistPagingItem>).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem>' of the parameter 'Artists' did not match the type of the data passed to the template.");
                        } else {
                            this._ArtistsField = (List<ArtistPagingItem>)data;
                        }
                    }
                }
                // Same pattern for the pager. Lookups are by exact key text in both sources.
                bool PagerValueAcquired = false;
                if (this.Session.ContainsKey("Pager")) {
                    if (typeof(PagingHelper).IsAssignableFrom(this.Session["Pager"].GetType()) == false) {
                        this.Error("The type 'RenbeZo.Helium.DB.Data.PagingHelper' of the parameter 'Pager' did not match the type of the data passed to the template.");
                    } else {
                        this._PagerField = (PagingHelper)this.Session["Pager"];
                        PagerValueAcquired = true;
                    }
                }
                if (PagerValueAcquired == false) {
                    object data = CallContext.LogicalGetData("Pager");
                    if (data != null) {
                        if (typeof(PagingHelper).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type 'RenbeZo.Helium.DB.Data.PagingHelper' of the parameter 'Pager' did not match the type of the data passed to the template.");
                        } else {
                            this._PagerField = (PagingHelper)data;
                        }
                    }
                }
                // The key is spelled Abbrevations. A caller that stores the list under any other
                // spelling leaves the field null and no error is recorded.
                bool AbbrevationsValueAcquired = false;
                if (this.Session.ContainsKey("Abbrevations")) {
                    if (typeof(List<string>).IsAssignableFrom(this.Session["Abbrevations"].GetType()) == false) {
                        this.Error("The type 'System.Collections.Generic.List<System.String>' of the parameter 'Abbrevations' did not match the type of the data passed to the template.");
                    } else {
                        this._AbbrevationsField = (List<string>)this.Session["Abbrevations"];
                        AbbrevationsValueAcquired = true;
                    }
                }
                if (AbbrevationsValueAcquired == false) {
                    object data = CallContext.LogicalGetData("Abbrevations");
                    if (data != null) {
                        if (typeof(List<string>).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type 'System.Collections.Generic.List<System.String>' of the parameter 'Abbrevations' did not match the type of the data passed to the template.");
                        } else {
                            this._AbbrevationsField = (List<string>)data;
                        }
                    }
                }
                // The sort markers follow the same rules. A marker found in neither source simply
                // stays null.
                bool SortNameValueAcquired = false;
                if (this.Session.ContainsKey("SortName")) {
                    if (typeof(string).IsAssignableFrom(this.Session["SortName"].GetType()) == false) {
                        this.Error("The type 'System.String' of the parameter 'SortName' did not match the type of the data passed to the template.");
                    } else {
                        this._SortNameField = (string)this.Session["SortName"];
                        SortNameValueAcquired = true;
                    }
                }
                if (SortNameValueAcquired == false) {
                    object data = CallContext.LogicalGetData("SortName");
                    if (data != null) {
                        if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type 'System.String' of the parameter 'SortName' did not match the type of the data passed to the template.");
                        } else {
                            this._SortNameField = (string)data;
                        }
                    }
                }
                bool SortCountValueAcquired = false;
                if (this.Session.ContainsKey("SortCount")) {
                    if (typeof(string).IsAssignableFrom(this.Session["SortCount"].GetType()) == false) {
                        this.Error("The type 'System.String' of the parameter 'SortCount' did not match the type of the data passed to the template.");
                    } else {
                        this._SortCountField = (string)this.Session["SortCount"];
                        SortCountValueAcquired = true;
                    }
                }
                if (SortCountValueAcquired == false) {
                    object data = CallContext.LogicalGetData("SortCount");
                    if (data != null) {
                        if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type 'System.String' of the parameter 'SortCount' did not match the type of the data passed to the template.");
                        } else {
                            this._SortCountField = (string)data;
                        }
                    }
                }
                bool SortCountryValueAcquired = false;
                if (this.Session.ContainsKey("SortCountry")) {
                    if (typeof(string).IsAssignableFrom(this.Session["SortCountry"].GetType()) == false) {
                        this.Error("The type 'System.String' of the parameter 'SortCountry' did not match the type of the data passed to the template.");
                    } else {
                        this._SortCountryField = (string)this.Session["SortCountry"];
                        SortCountryValueAcquired = true;
                    }
                }
                if (SortCountryValueAcquired == false) {
                    object data = CallContext.LogicalGetData("SortCountry");
                    if (data != null) {
                        if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type 'System.String' of the parameter 'SortCountry' did not match the type of the data passed to the template.");
                        } else {
                            this._SortCountryField = (string)data;
                        }
                    }
                }
                bool SortFormedValueAcquired = false;
                if (this.Session.ContainsKey("SortFormed")) {
                    if (typeof(string).IsAssignableFrom(this.Session["SortFormed"].GetType()) == false) {
                        this.Error("The type 'System.String' of the parameter 'SortFormed' did not match the type of the data passed to the template.");
                    } else {
                        this._SortFormedField = (string)this.Session["SortFormed"];
                        SortFormedValueAcquired = true;
                    }
                }
                if (SortFormedValueAcquired == false) {
                    object data = CallContext.LogicalGetData("SortFormed");
                    if (data != null) {
                        if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type 'System.String' of the parameter 'SortFormed' did not match the type of the data passed to the template.");
                        } else {
                            this._SortFormedField = (string)data;
                        }
                    }
                }
                bool SortDisbandedValueAcquired = false;
                if (this.Session.ContainsKey("SortDisbanded")) {
                    if (typeof(string).IsAssignableFrom(this.Session["SortDisbanded"].GetType()) == false) {
                        this.Error("The type 'System.String' of the parameter 'SortDisbanded' did not match the type of the data passed to the template.");
                    } else {
                        this._SortDisbandedField = (string)this.Session["SortDisbanded"];
                        SortDisbandedValueAcquired = true;
                    }
                }
                // The last parameter loaded. HasErrors is checked only once at the top, so an
                // error on one parameter does not stop the later ones from loading.
                if (SortDisbandedValueAcquired == false) {
                    object data = CallContext.LogicalGetData("SortDisbanded");
                    if (data != null) {
                        if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type 'System.String' of the parameter 'SortDisbanded' did not match the type of the data passed to the template.");
                        } else {
                            this._SortDisbandedField = (string)data;
                        }
                    }
                }
            }
        }
    }
}
