/*
 * Builds one HTML string for a chart page. The page lists ranked tracks with favourite marks,
 * artist links, action buttons and play-count bars beside a column of artist thumbnails. Around it
 * sits a library of writers for page heads, context menus, navigation sidebars, artist and album
 * tiles, table heads and table rows. Initialize must run first: it fills the five private
 * parameter fields from Session or, failing that, from the logical call context, and records type
 * mismatches through Error. TransformText then appends everything through Write and WriteLine into
 * the shared GenerationEnvironment buffer, calling the head, menu, navigation and footer writers
 * in page order, and returns the buffer's text. The remaining writers are not used by
 * TransformText; when a caller invokes them they append to the same buffer, so their output lands
 * wherever the caller currently is in the page.
 */
#pragma warning disable 1591
namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBTrackChartByDatePage : BSMIBTrackChartByDatePageBase
    {
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
// The blank and space-only lines written before PageHeadEx stay in the returned text, so the
// output begins with whitespace ahead of the DOCTYPE.
WriteLine("");
WriteLine("");
WriteLine("");
WriteLine("");
WriteLine("");
WriteLine("");
WriteLine("");
WriteLine(" ");
WriteLine(" ");
WriteLine("");

// TemplatePath is read once and handed to PageHeadEx, which prefixes it to every script and
// stylesheet path; "fullwidth" becomes the body id, so the head ends with body id="fullwidth".
string TemplatePath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath; 
PageHeadEx(TemplatePath, "fullwidth", "Track Chart By Date Page"); 
WriteLine(" ");
WriteLine("");

	// Both writers run right after the opening body tag and before the main div:
	// WriteGeneralContextMenu writes the track action window whose entries act on MIB.UI.ActiveId,
	// and WriteNavigation writes the sidebar links.
	WriteGeneralContextMenu();
	WriteNavigation(); 

WriteLine("");
WriteLine("    <div class=\"main\">");
WriteLine("\t\t<div class=\"container-fluid\">\t");
WriteLine("\t");
// The breadcrumb row and the header row below carry fixed inline heights, 22px and 60px, so longer
// content in them is not given extra room by these styles.
WriteLine("\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">");
WriteLine("\t\t\t\t<ul class=\"span12 breadcrumb\">");
// The breadcrumb reuses translated string indexes 220 and 287 with the same GoHome and ShowCharts
// calls as the first and last sidebar entries from WriteNavigation, so both places show matching
// labels for matching actions.
WriteLine("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>" + RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220) + "</span></a><span class=\"divider\">/</span></li>");
WriteLine("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>" + RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287) + "</span></a><span class=\"divider\">/</span></li>");
// Title goes through HtmlText here and in the h1, so a title such as Rock & Roll is written as
// Rock &amp; Roll and cannot open tags of its own.
WriteLine("\t\t\t\t\t<li class=\"active\">" + HtmlText(Title) + "</li>");
WriteLine("\t\t\t\t</ul>\t\t\t");
WriteLine("\t\t\t</div>");
WriteLine("");
WriteLine("            <div class=\"row-fluid\" style=\"height: 60px;\">");
WriteLine("\t\t\t\t<div class=\"header-container span12\">   ");
WriteLine("\t\t\t\t\t<div class=\"inner-container\"> ");
WriteLine("\t\t\t\t\t\t<h1>" + HtmlText(Title) + "</h1>");
WriteLine("");
WriteLine("\t\t\t\t\t\t<div class=\"main-info-container\">");
// Write opens the bold tag, the class's own void GetTranslatedString then writes the label
// straight into the buffer, and WriteLine closes the tag and adds the count; the three calls must
// stay in this order or the label ends up outside the b element. Statistics is read without a null
// check, so Initialize must have supplied it.
Write("\t\t\t\t\t\t\t<b>"); GetTranslatedString(190); WriteLine(": </b>" +  this.ToStringHelper.ToStringWithCulture(Statistics.UniqueArtists) + "<br/>");
			// Same three-step pattern with label index 191 and the unique track count.
			Write("\t\t\t\t\t\t\t<b>"); GetTranslatedString(191); WriteLine(": </b>" +  this.ToStringHelper.ToStringWithCulture(Statistics.UniqueTracks) + "<br/>");
			// Same pattern with label index 192 and the total play count; the counts go through
			// ToStringHelper, not HtmlText, so they are not HTML-encoded.
			Write("\t\t\t\t\t\t\t<b>"); GetTranslatedString(192); WriteLine(": </b>" +  this.ToStringHelper.ToStringWithCulture(Statistics.TotalPlays) + "<br/>");
WriteLine("\t\t\t\t\t\t</div>");
WriteLine("\t\t\t\t\t</div>");
WriteLine("\t\t\t\t</div>");
WriteLine("\t\t\t</div>");
WriteLine("");
// The tab container and its inner row are opened before the emptiness check and closed after it,
// so both branches end up inside the same wrappers.
WriteLine("\t\t\t<div class=\"row-fluid\">");
WriteLine("\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">");
WriteLine("");
WriteLine("\t\t\t\t\t<div class=\"row-fluid\">");

	// An empty ChartData replaces the whole chart with the translated message at index 193, while
	// the wrapper divs are still closed below. ChartData itself must not be null, because Count is
	// read without a check.
	if (ChartData.Count == 0)
	{
		WriteLine(GeneralHelper.GetTranslatedString(193));
	}
	else
	{
	
// The chart is an outer table with a single row of two cells: the left cell holds the artist
// thumbnails and the right cell the ranked track list.
WriteLine("\t\t\t\t\t<table>");
WriteLine("\t\t\t\t\t<tr>");

			WriteLine("\t\t\t\t\t\t<td class=\"smallicons\">");
			WriteLine("\t\t\t\t\t\t\t<div class=\"smallicons\">");

			// ChartImages is walked only when ChartData has items; it must then be non-null,
			// though it may be empty, which leaves the smallicons div without thumbnails. Each
			// image is written at a fixed 64x64 whatever the picture's own size.
			foreach (TopArtistHelper item in ChartImages)
			{
WriteLine("\t\t\t\t\t\t\t\t<div class=\"albpic-container-med\">");
// The encoded artist name doubles as the anchor id, so ShowArtist receives the name text rather
// than a numeric id; the same encoded name fills the title and the alt text.
WriteLine("\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"" +HtmlText(item.ArtistName)+"\" onclick=\" window.external.ShowArtist(this.id); return false; \" title=\""+HtmlText(item.ArtistName)+"\">");
WriteLine("\t\t\t\t\t\t\t\t\t\t<img width=\"64\" height=\"64\" alt=\""+HtmlText(item.ArtistName)+"\" src=\""+HtmlText(item.PictureFilename)+"\"/>");
WriteLine("\t\t\t\t\t\t\t\t\t</a>");
WriteLine("\t\t\t\t\t\t\t\t</div>");

			}

			WriteLine("\t\t\t\t\t\t\t</div>");
WriteLine("\t\t\t\t\t\t</td>");

			// The right cell holds a nested table with its own colgroup and thead, sized to the
			// full width of that cell.
			WriteLine("\t\t\t\t\t\t<td>");
			// The six col entries, six header cells and six cells per row below must stay in step:
			// rank, favourite, artists, title, action button, play bar. A column added to the rows
			// needs a matching col and th here.
			WriteLine("\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" id=\"tracklist\">");
			WriteLine("\t\t\t\t\t\t\t<colgroup>");
			WriteLine("\t\t\t\t\t\t\t\t<col class=\"tracks\"/>");
			WriteLine("\t\t\t\t\t\t\t\t<col class=\"favourite\"/>");
			WriteLine("\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>");
			WriteLine("\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>");
			WriteLine("\t\t\t\t\t\t\t\t<col class=\"actions\"/>");
			WriteLine("\t\t\t\t\t\t\t\t<col class=\"charts\"/>");
			WriteLine("\t\t\t\t\t\t\t</colgroup>");
			WriteLine("\t\t\t\t\t\t\t<thead>");
			WriteLine("\t\t\t\t\t\t\t<tr>");
			WriteLine("\t\t\t\t\t\t\t\t<th>#</th> ");
			WriteLine("\t\t\t\t\t\t\t\t<th>&nbsp;</th>");
			WriteLine("\t\t\t\t\t\t\t\t<th>" + GeneralHelper.GetTranslatedString(17) + "</th> ");
WriteLine("\t\t\t\t\t\t\t\t<th>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(111)) + "</th>");
			WriteLine("\t\t\t\t\t\t\t\t<th>&nbsp;</th>");
			WriteLine("\t\t\t\t\t\t\t\t<th class=\"right\">" + GeneralHelper.GetTranslatedString(231) + "</th>");
			WriteLine("\t\t\t\t\t\t\t</tr>  ");
			WriteLine("\t\t\t\t\t\t\t</thead>");
			WriteLine("\t\t\t\t\t\t\t<tbody>");
WriteLine("");
// This Write and the one at the end of each row only add indentation before the next output line;
// they add whitespace, never markup.
Write("\t\t\t\t");

			// Class is reset to empty at the start of every row, so a highlight set for one track
			// never carries into the next.
			string Class;

			foreach (TrackChartItem item in ChartData)
			{
				Class = "";
				// Only the row whose DetailID equals ActiveTrack gets ActiveTrackRow; with
				// ActiveTrack 42 the row for track 42 is highlighted and every other row gets
				// class="". If no ActiveTrack was supplied the field stays 0, so a row with
				// DetailID 0 would match.
				if (ActiveTrack == item.DetailID)
				{
					Class = "ActiveTrackRow";
				}
// The row id is the DetailID, the same value used as the title link id and the action button id in
// this row.
WriteLine("\t\t\t\t\t\t\t\t<tr id=\"" + this.ToStringHelper.ToStringWithCulture(item.DetailID) + "\" class=\"" + this.ToStringHelper.ToStringWithCulture(Class) + "\"> ");
	// Rank is written as the item carries it, and rows appear in ChartData's list order; this loop
	// does not sort.
	WriteLine("\t\t\t\t\t\t\t\t<td class=\"rank\">" + this.ToStringHelper.ToStringWithCulture(item.Rank) + "</td>");
	Write("\t\t\t\t\t\t\t\t<td class=\"favourite\">");
		// WriteFavouriteIcon writes a blank line and then either a favourite div or a non-breaking
		// space, so the cell is never empty; the closing td is written after it returns.
		WriteFavouriteIcon(item.IsFavourite);
		WriteLine("</td>");
	WriteLine("\t\t\t\t\t\t\t\t<td>");
	Write("\t\t\t\t\t");
	// MultipleArtistString builds the artist markup with the given link class, and its result is
	// written without HtmlText so the returned tags reach the page as markup.
	WriteLine("\t\t\t\t\t" + RenbeZo.Helium.DB.Data.GeneralHelper.MultipleArtistString(item.Artists, "box-header-link"));
	WriteLine("\t\t\t\t\t\t\t\t</td>");
	// The href carries a did_ prefix, but the onclick passes this.id, the bare DetailID, to
	// ShowTrack and returns false so the href is not followed.
	WriteLine("\t\t\t\t\t\t\t\t<td><a title=\"" + HtmlText(item.Title) + "\" href=\"did_" + this.ToStringHelper.ToStringWithCulture(item.DetailID) + "\" id=\"" + this.ToStringHelper.ToStringWithCulture(item.DetailID) + "\" onclick=\" window.external.ShowTrack(this.id); return false; \">" + HtmlText(item.Title) + "</a></td>");
	WriteLine("\t\t\t\t\t\t\t\t<td>");
		WriteLine("\t\t\t\t\t\t\t\t\t<div class=\"ctxmenu\">");
			// The button has no text of its own; its id carries the DetailID of the row.
			WriteLine("\t\t\t\t\t\t\t\t\t\t<button class=\"actionButton\" id=\"" + this.ToStringHelper.ToStringWithCulture(item.DetailID) + "\"></button>");
		
		WriteLine("\t\t\t\t\t\t\t\t\t</div>");
	WriteLine("\t\t\t\t\t\t\t\t</td>");
	// One Width value sizes both the cell and the bar inside it, and the play count is printed
	// inside the bar: with Width 120 and PlayCounter 35 the cell gets width="120" and the div gets
	// width: 120px with 35 as its text.
	WriteLine("\t\t\t\t\t\t\t\t<td width=\"" + this.ToStringHelper.ToStringWithCulture(item.Width) + "\">");
		WriteLine("\t\t\t\t\t\t\t\t\t<div class=\"stapel-ex\" style=\"width: " + this.ToStringHelper.ToStringWithCulture(item.Width) + "px\">" + this.ToStringHelper.ToStringWithCulture(item.PlayCounter) + "</div>");
	WriteLine("\t\t\t\t\t\t\t\t</td>");
WriteLine("\t\t\t\t\t\t\t</tr>");
Write("\t\t\t\t");
			}

// These closes match the tbody, inner table, right cell, outer row and outer table opened above,
// and they run only in the non-empty branch.
WriteLine("\t\t\t</tbody>");
WriteLine("\t\t\t</table>");
WriteLine("\t\t\t\t\t\t</td>");
WriteLine("\t\t\t\t\t</tr>");
WriteLine("\t\t\t\t\t</table>");

	}

// These closing tags run in both branches and close the row, tab container, outer row and
// container divs opened before the emptiness check, then the main div.
WriteLine("");
WriteLine("\t\t\t\t\t</div>");
WriteLine("\t\t\t\t</div>");
WriteLine("");
WriteLine("\t\t\t</div>");
WriteLine("\t\t</div>");
WriteLine("");
WriteLine("    </div>");
WriteLine("");

// PageFooter closes the body and html elements that PageHeadEx opened.
PageFooter(); 


            // GenerationEnvironment holds everything appended by Write and WriteLine, including
            // the output of the helper methods called above, and its text is the finished page.
            return this.GenerationEnvironment.ToString();
        }

/// <summary>
/// Writes the translated string at the given index directly into the output instead of returning
/// it. Inside this class a bare GetTranslatedString(n) call therefore writes, while
/// GeneralHelper.GetTranslatedString(n) returns a string for concatenation.
/// </summary>
protected void GetTranslatedString(int index)
{
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
}

/// <summary>
/// Turns any value into text with ToStringHelper and HTML-encodes it with WebUtility.HtmlEncode, so
/// &lt;, &gt;, &amp;, " and ' become entities; O'Brien &amp; Co, for example, becomes
/// O&amp;#39;Brien &amp;amp; Co. Used for names and titles placed in element text and attribute
/// values.
/// </summary>
private string HtmlText(object value)
{
return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
}

/// <summary>
/// Writes the DOCTYPE, the whole head and the opening body tag, so it must be a page's first real
/// output and PageFooter its last. An empty bodyID gives a bare body tag; any other value becomes
/// its id. A null bodyID does not equal string.Empty and goes through string.Format, which writes
/// it as an empty id.
/// </summary>
protected void PageHeadEx(string tplPath, string bodyID, string pageName )
{
            string body;
            if (bodyID == string.Empty)
            {
				body = "<body>";
            }
            else
            {
				body = string.Format("<body id=\"{0}\">", bodyID);
            }

// The charset meta follows the head immediately so the browser reads the encoding before any other
// head content.
WriteLine("<!DOCTYPE html>"); 
WriteLine("<html> "); 
WriteLine("<head> "); 
WriteLine("	<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>");
// pageName goes into the title element without HtmlText, so it is inserted exactly as given.
WriteLine("	<title>" + this.ToStringHelper.ToStringWithCulture(pageName) + "</title>");
WriteLine("	<script type=\"text/javascript\">");
// Backslashes in the template path are swapped for | here and swapped back by the regex on the
// next line, so a path such as C:\Tpl is written into the script as C:|Tpl and becomes C:\Tpl
// again in the browser. Raw backslashes inside the JavaScript string literal would be read as
// escape sequences. A path that already contains | also comes out with a backslash in its place.
WriteLine("		var templatepath = \"" + this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")) + "\"; ");
WriteLine("		templatepath = templatepath.replace(/\\|/gi, \"\\\\\"); ");
WriteLine("	</script>");
// Every script and stylesheet is loaded relative to tplPath, and jQuery is listed before jQuery UI
// and Bootstrap, which need it loaded first.
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/jquery-1.9.1.min.js\"></script>");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/jquery.scrollTo-1.4.2-min.js\"></script>	 ");
WriteLine("	<script type=\"text/javascript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/jquery-ui-1.10.3.custom.min.js\"></script>");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/bootstrap.js\"></script>");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/MIBAjaxTools.js\"></script>");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/mibui.js\"></script> ");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/initex.js\"></script> ");
WriteLine("	<link rel=\"stylesheet\" type=\"text/css\" href=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\css/bootstrap.css\"/>");
WriteLine("	<link rel=\"stylesheet\" type=\"text/css\" href=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\css/styles.css\"/>");
WriteLine("	<link type=\"text/css\" href=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />	");
WriteLine("</head> ");
WriteLine("");
// The body tag chosen at the top of the method is written last, leaving the body open for the page
// content.
WriteLine(this.ToStringHelper.ToStringWithCulture(body));
}

/// <summary>
/// Writes the same head as PageHeadEx, with the same body tag rule, plus one extra stylesheet
/// fetched from an outside host, so that style only loads when the network is reachable.
/// </summary>
protected void PageHeadOnline(string tplPath, string bodyID, string pageName )
{
            string body;
            if (bodyID == string.Empty)
            {
				body = "<body>";
            }
            else
            {
				body = string.Format("<body id=\"{0}\">", bodyID);
            }

WriteLine("<!DOCTYPE html>"); 
WriteLine("<html> "); 
WriteLine("<head> "); 
WriteLine("	<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>");
WriteLine("	<title>" + this.ToStringHelper.ToStringWithCulture(pageName) + "</title>");
WriteLine("	<script type=\"text/javascript\">");
WriteLine("		var templatepath = \"" + this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")) + "\"; ");
WriteLine("		templatepath = templatepath.replace(/\\|/gi, \"\\\\\"); ");
WriteLine("	</script>");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/jquery-1.9.1.min.js\"></script>");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/jquery.scrollTo-1.4.2-min.js\"></script>	 ");
WriteLine("	<script type=\"text/javascript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/jquery-ui-1.10.3.custom.min.js\"></script>");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/bootstrap.js\"></script>");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/MIBAjaxTools.js\"></script>");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/mibui.js\"></script> ");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/initex.js\"></script> ");
WriteLine("	<link rel=\"stylesheet\" type=\"text/css\" href=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\css/bootstrap.css\"/>");
WriteLine("	<link rel=\"stylesheet\" type=\"text/css\" href=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\css/styles.css\"/>");
WriteLine("	<link type=\"text/css\" href=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />	");
// This is the only line that differs from PageHeadEx; every path before it still comes from
// tplPath.
WriteLine("	<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>");
WriteLine("</head> ");
WriteLine("");
WriteLine(this.ToStringHelper.ToStringWithCulture(body));
}

/// <summary>
/// Head for pages with collapsible panels: the body always carries class no-min-width, and states
/// is pasted unescaped into the document-ready handler as JavaScript, so the caller must pass valid
/// script or an empty string. Unlike the other two head writers it does not load the scrollTo
/// script.
/// </summary>
protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states )
{
            string body;
            if (bodyID == string.Empty)
            {
				body = "<body class=\"no-min-width\">";
            }
            else
            {
				body = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
            }

WriteLine(" "); 
WriteLine("<!DOCTYPE html>");
WriteLine("<html>");
WriteLine("<head>");
WriteLine("	<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>");
WriteLine("	<title>" + this.ToStringHelper.ToStringWithCulture(pageName) + "</title>");
WriteLine("	<script type=\"text/javascript\">");
WriteLine("		var templatepath = \"" + this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")) + "\";");
WriteLine("		templatepath = templatepath.replace(/\\|/gi, \"\\\\\");");
WriteLine("	</script>");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/jquery-1.9.1.min.js\"></script> ");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/jquery-ui-1.10.3.custom.min.js\"></script>");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/bootstrap.js\"></script>");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/MIBAjaxTools.js\"></script>");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/mibui.js\"></script> ");
WriteLine("	<script language=\"JavaScript\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "/scripts/initex.js\"></script> ");
WriteLine("	<link rel=\"stylesheet\" type=\"text/css\" href=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\css/bootstrap.css\"/>");
WriteLine("	<link rel=\"stylesheet\" type=\"text/css\" href=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\css/styles.css\">");
WriteLine("	<link type=\"text/css\" href=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />");
WriteLine("");
WriteLine("");
WriteLine("	<script language=\"Javascript\"> ");
WriteLine("		$(document).ready(function () {");
// The caller's states script runs first in the ready handler, before the click handlers below are
// bound.
WriteLine("			" + this.ToStringHelper.ToStringWithCulture(states));
WriteLine("");
// Clicking an rndHeader slides the rndPanel after it. When the animation ends, a style containing
// block means the panel is now open, so the header marker moves from rndInactive to rndActive and
// SetCollapsedState gets 0 for that panel id. Otherwise the classes swap back and it gets 1.
WriteLine("			$(\".rndHeader\").click(function () {");
WriteLine("				$(this).next(\".rndPanel\").slideToggle(200, function() {");
WriteLine("					var sb = $(this).attr('style');");
WriteLine("					if (sb.indexOf('block') != -1)");
WriteLine("					{");
WriteLine("						var el = $(this).prev(\".rndHeader\").find(\".rndInactive\");");
WriteLine("						el.removeClass('rndInactive');						");
WriteLine("						el.addClass('rndActive');						");
WriteLine("						window.external.SetCollapsedState($(this).attr(\"id\"), 0);");
WriteLine("					}");
WriteLine("					else");
WriteLine("					{");
WriteLine("						var el = $(this).prev(\".rndHeader\").find(\".rndActive\");");
WriteLine("						el.removeClass('rndActive');	");
WriteLine("						el.addClass('rndInactive');");
WriteLine("						window.external.SetCollapsedState($(this).attr(\"id\"), 1);");
WriteLine("					}");
WriteLine("				});");
WriteLine("			});");
WriteLine("");
// panelHeader and panelContent pairs use the same open-or-closed test and the same 0 or 1 states,
// but add or remove active-panel on a .marker element instead of swapping two classes.
WriteLine("			$(\".panelHeader\").click(function () {");
WriteLine("				$(this).next(\".panelContent\").slideToggle(200, function() {");
WriteLine("					var sb = $(this).attr('style');");
WriteLine("					if (sb.indexOf('block') != -1)");
WriteLine("					{");
WriteLine("						var el = $(this).prev(\".panelHeader\").find(\".marker\");");
WriteLine("						el.addClass('active-panel');						");
WriteLine("						window.external.SetCollapsedState($(this).attr(\"id\"), 0);");
WriteLine("					}");
WriteLine("					else");
WriteLine("					{");
WriteLine("						var el = $(this).prev(\".panelHeader\").find(\".marker\");");
WriteLine("						el.removeClass('active-panel');	");
WriteLine("						window.external.SetCollapsedState($(this).attr(\"id\"), 1);");
WriteLine("					}");
WriteLine("				});");
WriteLine("			});");
WriteLine("		});	");
WriteLine("");
// toggle decides by the image file name. If key.src ends in the eight characters down.gif, it
// switches to upImg, shows blk and reports 1 under key.name; otherwise it switches to downImg,
// hides blk and reports 0. Here a shown block reports 1, while the panel handlers above report 0
// for an open panel.
WriteLine("		function toggle(key, blk, upImg, downImg){ ");
WriteLine("			if (key.src.substr(key.src.length-8)==\"down.gif\") {");
WriteLine("				key.src = upImg;");
WriteLine("				blk.style.display=\"\";");
WriteLine("				window.external.SetCollapsedState(key.name, 1);");
WriteLine("			} ");
WriteLine("			else { ");
WriteLine("				key.src = downImg;");
WriteLine("				blk.style.display=\"none\";");
WriteLine("				window.external.SetCollapsedState(key.name, 0);");
WriteLine("			}");
WriteLine("		};");
WriteLine("	");
// fixHeight shrinks an image taller than theSize to exactly theSize and scales the width by the
// same ratio; width is set first because it needs the old height. A 200x100 image with theSize 50
// becomes 100x50, and images at or below the limit are left alone.
WriteLine("		function fixHeight(obj, theSize) {");
WriteLine("			if ( document.getElementById ) {");
WriteLine("				if ( obj.height > theSize ) {");
WriteLine("					obj.width = (obj.width/obj.height)*theSize;");
WriteLine("					obj.height = theSize;");
WriteLine("				}");
WriteLine("			}");
WriteLine("		}");
WriteLine("			");
// fixPath collapses every doubled backslash in filename into a single backslash and returns the
// new string.
WriteLine("		function fixPath(filename) {");
WriteLine("			return filename.replace(/\\\\\\\\/g, \"\\\\\");");
WriteLine("		}	");
WriteLine("	</script>");
WriteLine("");
WriteLine("</head>");
WriteLine("");
WriteLine(this.ToStringHelper.ToStringWithCulture(body));
}

/// <summary>
/// Closes the body and html elements opened by a PageHead writer and writes nothing else, so every
/// container the page opened must be closed before it.
/// </summary>
protected void PageFooter()
{
WriteLine("</body>");
WriteLine("</html>");
}

/// <summary>
/// Writes one track row whose cell count depends on showFavourite: seven cells without it (number,
/// artists, title, action button, year, rating image, length) and eight with the favourite cell
/// after the number, so the caller's table head must match.
/// </summary>
protected void WriteTrackRowEx(string tplPath, String artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{	
    // The year cell links to ShowYear with the year; a Year of zero or below replaces it with a
    // blank cell, so 0 never shows as a link.
    string yearString = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
    if (track.Year <= 0)
    {
        yearString = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
    }

    string activeRow = "";
    // Only the row whose DetailID equals activeTrackId gets ActiveTrackRow; the others get an
    // empty class attribute.
    if (activeTrackId == track.DetailID)
    {
        activeRow = "ActiveTrackRow";
    }

WriteLine(" ");
WriteLine("	<tr id=\"" + this.ToStringHelper.ToStringWithCulture(track.DetailID) + "\" class=\"" + this.ToStringHelper.ToStringWithCulture(activeRow) + "\">   ");
WriteLine("	<td>" + this.ToStringHelper.ToStringWithCulture(track.CurrentTrack) + "</td>");
Write("	");

if (showFavourite)   
{ 
// FavouriteString here and artString below are written without HtmlText, so whatever markup they
// hold reaches the page unchanged.
WriteLine("	<td class=\"favourite\">" + this.ToStringHelper.ToStringWithCulture(track.FavouriteString) + "</td>");
Write("	");
} 

WriteLine("	<td>" + this.ToStringHelper.ToStringWithCulture(artString) + "</td>");
// The title is encoded for both the tooltip and the link text, and the link id is the bare
// DetailID that ShowTrack receives.
WriteLine("	<td><a title=\"" + HtmlText(track.TitleString) + "\" href=\"did_" + this.ToStringHelper.ToStringWithCulture(track.DetailID) + "\" id=\"" + this.ToStringHelper.ToStringWithCulture(track.DetailID) + "\" onclick=\"window.external.ShowTrack(this.id); return false;\">" + HtmlText(track.TitleString) + "</a></td>");
WriteLine("	<td>");
WriteLine("		<div class=\"ctxmenu\">");
WriteLine("			<button class=\"actionButton\"  id=\"" + this.ToStringHelper.ToStringWithCulture(track.DetailID) + "\">");
WriteLine("			</button>");
WriteLine("		</div>");
WriteLine("	</td>");
WriteLine("	" + this.ToStringHelper.ToStringWithCulture(yearString) + "");
// The rating picture is picked by number: the file is ratingN.png under tplPath's images folder,
// where N is what DownsizeRating returns for track.Rating.
WriteLine("	<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\images\\rating" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)) + ".png\"/></td>");
WriteLine("	<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(track.SongLength) + "</td>");
WriteLine("	</tr>");
}

/// <summary>
/// Writes the track action window and the ctxNonClickable div. Every entry first calls
/// closeAllMenus and then acts on MIB.UI.ActiveId, returning false so the # href is not followed.
/// </summary>
protected void WriteGeneralContextMenu()
{
WriteLine("<div id=\"ctxNonClickable\"></div>	");
WriteLine("<div id=\"actionWindow\" class=\"arrowbox_top\">");
WriteLine("	<ul>");
// Labels 235, 236 and 237 are the same three the album menu uses, here paired with track-level
// window.external calls.
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)) + "</a></li> ");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)) + "</a></li>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)) + "</a></li>");
WriteLine("		<li class=\"separator\">&nbsp;</li>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(325)) + "</a></li>");
WriteLine("		<li class=\"separator\">&nbsp;</li>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)) + "...</a></li> ");
WriteLine("		<li class=\"separator\">&nbsp;</li>");
// UpdateFavouriteTrack is a page script function rather than a window.external call, unlike the
// other entries in this menu.
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)) + "</a></li>	");
WriteLine("			");
WriteLine("	</ul>");
WriteLine("</div>");
}

/// <summary>
/// Holds a single entry that passes MIB.UI.ActiveId to EditLabelProfile, and writes a
/// ctxNonClickable div before the window just as the track menu does.
/// </summary>
protected void WriteGeneralPublisherContextMenu()
{
WriteLine("<div id=\"ctxNonClickable\"></div>	");
WriteLine("<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">");
WriteLine("	<ul>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)) + "</a></li> ");
WriteLine("	</ul>");
WriteLine("</div>");
}

/// <summary>
/// The album menu writes no ctxNonClickable div of its own; it reuses labels 235, 236 and 237 with
/// album-level calls and ends with EditAlbumTagsTESM.
/// </summary>
protected void WriteGeneralAlbumContextMenu()
{
WriteLine("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">");
WriteLine("	<ul>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)) + "</a></li>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)) + "</a></li>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)) + "</a></li>");
WriteLine("		<li class=\"separator\">&nbsp;</li>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)) + "...</a></li> ");
WriteLine("		<li class=\"separator\">&nbsp;</li>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)) + "...</a></li>	");
WriteLine("		<li class=\"separator\">&nbsp;</li>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)) + "</a></li>		");
WriteLine("		<li class=\"separator\">&nbsp;</li>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)) + "...</a></li>	");
WriteLine("					");
WriteLine("	</ul>");
WriteLine("</div>");
}

/// <summary>
/// includeDiscover adds a separator and a DiscoverArtist entry between the favourite entry and the
/// download entries. DiscoverArtist receives id_ plus the active id, while the other entries
/// receive the bare id.
/// </summary>
protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{
WriteLine("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">");
WriteLine("	<ul>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)) + "...</a></li>");
WriteLine("		<li class=\"separator\">&nbsp;</li>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)) + "</a></li>		");
Write("		");

		if (includeDiscover)
		{
		
WriteLine("		<li class=\"separator\">&nbsp;</li>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)) + "</a></li>");
Write("		");
		}

WriteLine("		<li class=\"separator\">&nbsp;</li>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)) + "...</a></li>");
WriteLine("		<li class=\"separator\">&nbsp;</li>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)) + "...</a></li>		");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)) + "</a></li>");
WriteLine("");
WriteLine("	</ul>");
WriteLine("</div>");
}

/// <summary>
/// Both entries are bound to one album: albumId is written into the onclick as a quoted string when
/// the menu is generated instead of being read from MIB.UI.ActiveId, and DownloadAlbumInfo takes no
/// argument.
/// </summary>
protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{
WriteLine("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">");
WriteLine("	<ul>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)) + "...</a></li>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('" + this.ToStringHelper.ToStringWithCulture(albumId) + "');\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)) + "</a></li>");
WriteLine("	</ul>");
WriteLine("</div>");
}

/// <summary>
/// As with the album picture menu, artistId is fixed into the script when the menu is written; the
/// download entry passes it as a bare number and the add or update entry as a quoted string.
/// </summary>
protected void WriteGeneralArtistPictureContextMenu(int artistId)
{
WriteLine("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">");
WriteLine("	<ul>");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(" + this.ToStringHelper.ToStringWithCulture(artistId) + "); return false;\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)) + "...</a></li>		");
WriteLine("		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture('" + this.ToStringHelper.ToStringWithCulture(artistId) + "');\">" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)) + "</a></li>");
WriteLine("	</ul>");
WriteLine("</div>");
}

/// <summary>
/// Summary track row with six cells: favourite, artists, title, action button, length, then rating
/// image. It has no number or year cell, and length comes before rating, the reverse of
/// WriteTrackRowEx.
/// </summary>
protected void WriteTrackRowSummaryEx(string tplPath, String artString, TrackHelper track, int iterator, int activeTrackId)
{	
    string activeRow = "";
    if (activeTrackId == track.DetailID)
    {
        activeRow = "ActiveTrackRow";
    }

WriteLine("	<tr id=\"" + this.ToStringHelper.ToStringWithCulture(track.DetailID) + "\" class=\"" + this.ToStringHelper.ToStringWithCulture(activeRow) + "\">");
WriteLine("		<td class=\"favourite\">" + this.ToStringHelper.ToStringWithCulture(track.FavouriteString) + "</td>");
WriteLine("		<td>" + this.ToStringHelper.ToStringWithCulture(artString) + "</td>");
WriteLine("		<td valign=\"top\"><a title=\"" + HtmlText(track.TitleString) + "\" href=\"did_" + this.ToStringHelper.ToStringWithCulture(track.DetailID) + "\" id=\"" + this.ToStringHelper.ToStringWithCulture(track.DetailID) + "\" onclick=\"window.external.ShowTrack(this.id); return false;\">" + HtmlText(track.TitleString) + "</a></td>");
WriteLine("		<td>");
WriteLine("			<div class=\"ctxmenu\">");
WriteLine("				<button class=\"actionButton\" id=\"" + this.ToStringHelper.ToStringWithCulture(track.DetailID) + "\">");
WriteLine("				</button> ");
WriteLine("			</div>");
WriteLine("		</td>");
WriteLine("		<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(track.SongLength) + "</td>");
WriteLine("		<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\images\\rating" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)) + ".png\"/></td>");
WriteLine("	</tr>");
}

/// <summary>
/// Writes a blank line and then either the favourite div or a non-breaking space; the caller writes
/// the surrounding td.
/// </summary>
protected void WriteFavouriteIcon(Boolean isFavourite)
{
string favourite = "&nbsp;";
if (isFavourite)
{
	favourite = "<div class=\"favourite\"></div>";
}

WriteLine(" ");
WriteLine("	" + this.ToStringHelper.ToStringWithCulture(favourite) + "");
}

/// <summary>
/// Writes the text GetReleaseTypeText returns for value, unencoded and after a blank line, for use
/// inside a cell the caller has opened.
/// </summary>
protected void WriteReleaseType(int value)
{
string releaseType = GeneralHelper.GetReleaseTypeText(value);
WriteLine(" ");
WriteLine("	" + this.ToStringHelper.ToStringWithCulture(releaseType) + "");
}

/// <summary>
/// Writes the sidebar with eleven fixed links, each calling a window.external method with no
/// arguments and returning false so the # href is not followed; every label comes from the
/// translated string table.
/// </summary>
protected void WriteNavigation()
{
WriteLine("    <div class=\"sidebar\">");
WriteLine("        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)) + "</span></a></li>");
WriteLine("        </ul>");
WriteLine("    </div>");
}

/// <summary>
/// Writes the same eleven links as WriteNavigation and then, inside the same sidebar div, up to two
/// filter blocks: a letter filter only when PageCount is above 0, and a release type list only when
/// ReleaseTypes is not null. Both blocks call ShowAlbumDetailsEx with 0 as its first argument, and
/// the letter entries also pass the current ReleaseTypeFilter.
/// </summary>
protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
{
WriteLine("    <div class=\"sidebar\">");
WriteLine("        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)) + "</span></a></li>");
WriteLine("        </ul>");
WriteLine("");
Write("		");

		if (PageCount > 0)
		{
		
WriteLine("		<div class=\"row-fluid\">");
WriteLine("			<div class=\"letterfilter\">");
WriteLine("				<ul>");
Write("					");

					string itemclass;

					itemclass = "";
					// The * entry is active only when Filter is exactly empty; a null Filter
					// leaves the * entry and every letter inactive.
					if (Filter == "")
					{
						itemclass = " class=\"span2 active\"";
					}
					else
					{
						itemclass = " class=\"span2\"";
					}
// Choosing * clears the letter filter by passing an empty string to AlbumList_FilterByChar before
// reloading.
WriteLine("					<li" + this.ToStringHelper.ToStringWithCulture(itemclass) + "><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbumDetailsEx(0, " + this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter) + ");\">*</a></li>");
Write("					");

					// Each letter entry is active when it equals Filter: with Letters A, B, C and
					// Filter B, only B gets span2 active. Every entry sets the letter filter
					// through AlbumList_FilterByChar first, then reloads through
					// ShowAlbumDetailsEx.
					foreach (string letter in Letters)
					{
						itemclass = "";
						if (letter == Filter)
						{
							itemclass = " class=\"span2 active\"";
						}
						else
						{
							itemclass = " class=\"span2\"";
						}
WriteLine("					<li" + this.ToStringHelper.ToStringWithCulture(itemclass) + "><a href=\"JavaScript: window.external.AlbumList_FilterByChar('" + this.ToStringHelper.ToStringWithCulture(letter) + "'); window.external.ShowAlbumDetailsEx(0, " + this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter) + ");\">" + this.ToStringHelper.ToStringWithCulture(letter) + "</a></li>");
Write("					");

					}
WriteLine("				</ul> ");
WriteLine("			</div>");
WriteLine("		</div>");
Write("		");
		}

WriteLine("");
Write("		");

		// The release type whose ID equals ReleaseTypeFilter gets class active and the others an
		// empty class; clicking any entry reloads with that type's ID.
		if (ReleaseTypes != null)
		{
		
WriteLine("	    <ul class=\"nav nav-tabs nav-stacked\">");
Write("			");

				string classValue;

				foreach(NameIDClass releaseType in ReleaseTypes)
				{
					classValue = string.Empty;
					if (releaseType.ID == ReleaseTypeFilter)
					{
						classValue = "active";
					}
WriteLine("			<li class=\"" + this.ToStringHelper.ToStringWithCulture(classValue) + "\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, " + this.ToStringHelper.ToStringWithCulture(releaseType.ID) + ");\">" + this.ToStringHelper.ToStringWithCulture(releaseType.Name) + "</a></li>");
Write("			");
				}
WriteLine("		</ul>");
Write("		");
		}

WriteLine("    </div>");
}

/// <summary>
/// Writes the same eleven sidebar links as WriteNavigation and closes the sidebar div.
/// </summary>
protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
{
WriteLine("    <div class=\"sidebar\">");
WriteLine("        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)) + "</span></a></li>");
WriteLine("			<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>" + this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)) + "</span></a></li>");
WriteLine("        </ul>");
WriteLine("    </div>");
}

/// <summary>
/// Writes one artist tile as a span2 list item: a picture with a rating overlay linking to
/// ShowArtist with id_ plus ArtistId, the encoded name, the item count with label 191, and a hover
/// button div whose id is the bare ArtistId.
/// </summary>
protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
// The favourite marker span is always written and only hidden through the extra hidden class, so
// the element exists whether or not the artist is a favourite.
string fav = "favourite";
if (!IsFavourite)
{
fav = "favourite hidden";
}
string itemstring = GeneralHelper.GetTranslatedString(191);
int rating = GeneralHelper.DownsizeRating(Rating);
string ratingContainerClass = "ratingcontainer";
// The overlay is hidden only when it has nothing to show: not a favourite and a rating that
// DownsizeRating maps to 0. A favourite with downsized rating 0, or a non-favourite with downsized
// rating 3, keeps it visible.
if (!IsFavourite && rating == 0)
{
	ratingContainerClass = " ratingcontainer-hidden";
}

WriteLine("					<li class=\"span2\">");
WriteLine("						<div class=\"thumbnail\">");
WriteLine("							<a title=\"" + HtmlText(ArtistName) + "\" href=\"JavaScript: window.external.ShowArtist('id_" + this.ToStringHelper.ToStringWithCulture(ArtistId) + "');\">");
// PictureFilename is written without HtmlText, unlike the name, so it goes into src unchanged.
WriteLine("								<img src=\"" + this.ToStringHelper.ToStringWithCulture(PictureFilename) + "\" />");
WriteLine("								<div class=\"" + this.ToStringHelper.ToStringWithCulture(ratingContainerClass) + "\">");
WriteLine("									<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\images/rating" + this.ToStringHelper.ToStringWithCulture(rating) + ".png\"/>");
WriteLine("									<span class=\"" + this.ToStringHelper.ToStringWithCulture(fav) + "\"></span>");
WriteLine("								</div>");
WriteLine("							</a>");
WriteLine("							<div class=\"contentcontainer\">");
WriteLine("								<p class=\"text-ellipsis\">								");
WriteLine("									<a title=\"" + HtmlText(ArtistName) + "\" href=\"JavaScript: window.external.ShowArtist('id_" + this.ToStringHelper.ToStringWithCulture(ArtistId) + "');\">" + HtmlText(ArtistName) + "</a>");
WriteLine("								</p>");
WriteLine("								<p class=\"text-ellipsis\">");
WriteLine("									" + this.ToStringHelper.ToStringWithCulture(TotalItems) + " " + this.ToStringHelper.ToStringWithCulture(itemstring) + "");
WriteLine("								</p>");
WriteLine("							</p>");
WriteLine("							</div>");
WriteLine("");
WriteLine("							<div class=\"ArtistHoverButtonF\" id=\"" + this.ToStringHelper.ToStringWithCulture(ArtistId) + "\"></div>								");
WriteLine("						</div>");
WriteLine("					</li>");
}

/// <summary>
/// Same tile as WriteArtistGenericFluid with every link removed: the picture sits in a plain span
/// and the name in a span with class unavailable, while the count and hover button div are still
/// written.
/// </summary>
protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
string fav = "favourite";
if (!IsFavourite)
{
fav = "favourite hidden";
}
string itemstring = GeneralHelper.GetTranslatedString(191);
int rating = GeneralHelper.DownsizeRating(Rating);
string ratingContainerClass = "ratingcontainer";
if (!IsFavourite && rating == 0)
{
	ratingContainerClass = " ratingcontainer-hidden";
}

WriteLine("					<li class=\"span2\">");
WriteLine("						<div class=\"thumbnail\">");
WriteLine("							<span>");
WriteLine("								<img src=\"" + this.ToStringHelper.ToStringWithCulture(PictureFilename) + "\" />");
WriteLine("								<div class=\"" + this.ToStringHelper.ToStringWithCulture(ratingContainerClass) + "\">");
WriteLine("									<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\images/rating" + this.ToStringHelper.ToStringWithCulture(rating) + ".png\"/>");
WriteLine("									<span class=\"" + this.ToStringHelper.ToStringWithCulture(fav) + "\"></span>");
WriteLine("								</div>");
WriteLine("							</span>");
WriteLine("							<div class=\"contentcontainer\">");
WriteLine("								<p class=\"text-ellipsis\">								");
WriteLine("									<span class=\"unavailable\">" + HtmlText(ArtistName) + "</span>");
WriteLine("								</p>");
WriteLine("								<p class=\"text-ellipsis\">");
WriteLine("									" + this.ToStringHelper.ToStringWithCulture(TotalItems) + " " + this.ToStringHelper.ToStringWithCulture(itemstring) + "");
WriteLine("								</p>");
WriteLine("							</p>");
WriteLine("							</div>");
WriteLine("");
WriteLine("							<div class=\"ArtistHoverButtonF\" id=\"" + this.ToStringHelper.ToStringWithCulture(ArtistId) + "\"></div>								");
WriteLine("						</div>");
WriteLine("					</li>");
}

/// <summary>
/// These three wrappers map item types that share the same fields onto WriteArtistGenericFluid, so
/// the tile markup lives in one place.
/// </summary>
protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item)
{
WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item)
{
WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item)
{
WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Tile for an artist outside the collection: both links pass item.MBID to ViewOnlineArtist, and
/// there is no rating overlay, favourite marker, count or hover button.
/// </summary>
protected void WriteArtistRelationItemNotInCollectionFluid(String tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
{
WriteLine("");	
WriteLine("					<li class=\"span2\">");
WriteLine("						<div class=\"thumbnail\">");
WriteLine("							<a title=\"" + HtmlText(item.Artist) + "\" href=\"JavaScript: window.external.ViewOnlineArtist('" + this.ToStringHelper.ToStringWithCulture(item.MBID) + "'); \">");
WriteLine("								<img src=\"" + this.ToStringHelper.ToStringWithCulture(item.PictureFilename) + "\" alt=\"" + HtmlText(item.Artist) + "\" />");
WriteLine("							</a>");
WriteLine("							<p class=\"text-ellipsis\">");
WriteLine("								<a href=\"JavaScript: window.external.ViewOnlineArtist('" + this.ToStringHelper.ToStringWithCulture(item.MBID) + "'); \">" + HtmlText(item.Artist) + "</a>");
WriteLine("							</p>");
WriteLine("						</div>");
WriteLine("					</li>");
}

/// <summary>
/// Similar-artist tile with the same rating and favourite rules as WriteArtistGenericFluid. The
/// picture and name links pass the encoded artist name to MIB.UI.GetSimilarData, the count link
/// passes i, divId and the name to MIB.UI.ShowTracks, and the hover button uses item.ArtistID.
/// </summary>
protected void WriteArtistSimilarItemFluid(string tplPath, Data.ArtistMIBInfo item, int i, int divId)
{
string fav = "favourite";
if (!item.IsFavourite)
{
fav = "favourite hidden";
}
string itemstring = GeneralHelper.GetTranslatedString(191);
int rating = GeneralHelper.DownsizeRating(item.Rating);
string ratingContainerClass = "ratingcontainer";
if (!item.IsFavourite && rating == 0)
{
	ratingContainerClass = " ratingcontainer-hidden";
}

WriteLine("					<li class=\"span2\">");
WriteLine("						<div class=\"thumbnail\">");
WriteLine("							<a href=\"#\" id=\"" + HtmlText(item.Artist) + "\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"" + HtmlText(item.Artist) + "\">");
WriteLine("								<img alt=\"" + HtmlText(item.Artist) + "\" src=\"" + this.ToStringHelper.ToStringWithCulture(item.PictureFilename) + "\"/>");
WriteLine("								<div class=\"" + this.ToStringHelper.ToStringWithCulture(ratingContainerClass) + "\">");
WriteLine("									<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\images/rating" + this.ToStringHelper.ToStringWithCulture(rating) + ".png\"/>");
WriteLine("									<span class=\"" + this.ToStringHelper.ToStringWithCulture(fav) + "\"></span>");
WriteLine("								</div>");
WriteLine("							</a>");
WriteLine("");
WriteLine("							<div class=\"contentcontainer\">");
WriteLine("								<p class=\"text-ellipsis\">");
WriteLine("									<a href=\"#\" id=\"" + HtmlText(item.Artist) + "\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"" + HtmlText(item.Artist) + "\">" + HtmlText(item.Artist) + "</a>");
WriteLine("								</p>");
WriteLine("								<p>");
WriteLine("									<a href=\"#\" id=\"" + HtmlText(item.Artist) + "\" onclick=\"MIB.UI.ShowTracks(" + this.ToStringHelper.ToStringWithCulture(i) + ", " + this.ToStringHelper.ToStringWithCulture(divId) + ", this.id); return false;\">" + this.ToStringHelper.ToStringWithCulture(item.TotalItems) + " tracks</a>");
WriteLine("								</p>");
WriteLine("							</p>");
WriteLine("							<div class=\"ArtistHoverButtonF\" id=\"" + this.ToStringHelper.ToStringWithCulture(item.ArtistID) + "\"></div>								");
WriteLine("						</div>");
WriteLine("					</li>");
}

/// <summary>
/// Writes one album tile inside an li with the caller's spanClass. The picture and title link to
/// ShowAlbumLink with the album id as a quoted string, and the same rating and favourite rules as
/// the artist tiles apply.
/// </summary>
protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
{;
string fav = "favourite";
if (!IsFavourite)
{
fav = "favourite hidden";
}
int rating = GeneralHelper.DownsizeRating(Rating);
string ratingContainerClass = "ratingcontainer";
if (!IsFavourite && rating == 0)
{
	ratingContainerClass = " ratingcontainer-hidden";
}

WriteLine("					<li class=\"" + this.ToStringHelper.ToStringWithCulture(spanClass) + "\"> ");
WriteLine("						<div class=\"thumbnail\">");
WriteLine("							<a title=\"" + HtmlText(AlbumName) + "\" href=\"JavaScript: window.external.ShowAlbumLink('" + this.ToStringHelper.ToStringWithCulture(AlbumId) + "')\">");
WriteLine("								<img src=\"" + this.ToStringHelper.ToStringWithCulture(PictureFilename) + "\" />");
WriteLine("								<div class=\"" + this.ToStringHelper.ToStringWithCulture(ratingContainerClass) + "\">");
WriteLine("									<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\images/rating" + this.ToStringHelper.ToStringWithCulture(rating) + ".png\"/>");
WriteLine("									<span class=\"" + this.ToStringHelper.ToStringWithCulture(fav) + "\"></span>");
WriteLine("								</div>");
WriteLine("							</a>");
Write("							");
	// Without an artist line the content box is given a 10px height; writeArtist also decides
	// below whether the artist paragraph is written, so both checks follow the same flag.
	if (writeArtist) {	
WriteLine("							<div class=\"contentcontainer-alb\">");
Write("							");
	}
	else {
WriteLine("							<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">");
Write("							");
	}
WriteLine("								<p class=\"text-ellipsis\">");
WriteLine("									<a title=\"" + HtmlText(AlbumName) + "\" href=\"JavaScript: window.external.ShowAlbumLink('" + this.ToStringHelper.ToStringWithCulture(AlbumId) + "')\">" + HtmlText(AlbumName) + "</a>");
WriteLine("								</p>");
Write("								");
	if (writeArtist) {
WriteLine("								<p class=\"text-ellipsis\">");
// The artist link uses the encoded AlbumArtist as its id and passes it to ShowArtist, so
// ShowArtist receives a name here rather than an id_ value.
WriteLine("									<a title=\"" + HtmlText(AlbumArtist) + "\" href=\"#\" id=\"" + HtmlText(AlbumArtist) + "\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">" + HtmlText(AlbumArtist) + "</a>");
WriteLine("								</p>");
Write("								");
	}
WriteLine(" ");
Write("								");

	// A ReleaseYear above 0 becomes a ShowYear link; 0 or below writes an empty paragraph, so
	// tiles with and without a year keep the same number of lines.
	if (ReleaseYear > 0) {
WriteLine("								<p class=\"text-ellipsis\">");
WriteLine("									<a href=\"JavaScript: window.external.ShowYear('" + this.ToStringHelper.ToStringWithCulture(ReleaseYear) + "'); \">" + this.ToStringHelper.ToStringWithCulture(ReleaseYear) + "</a>");
WriteLine("								</p>");
Write("								");
	}
	else {
WriteLine("								<p>&nbsp;</p>");
Write("								");
	}
WriteLine("							</div>");
WriteLine("");
// The hover button id is the bare AlbumId, matching the id passed to ShowAlbumLink above.
WriteLine("							<div class=\"AlbumHoverButtonF\" id=\"" + this.ToStringHelper.ToStringWithCulture(AlbumId) + "\"></div>								");
WriteLine("						</div>");
WriteLine("					</li>");
}

/// <summary>
/// These wrappers feed WriteAlbumItemGenericFluid: the list and favourite versions show the artist
/// in span2, the recent version lets the caller choose the span class, and the no-artist version
/// passes an empty artist with writeArtist false.
/// </summary>
protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item)
{
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass)
{
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
}

protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item)
{
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item)
{
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
}

/// <summary>
/// Relation tiles reuse the generic artist writers in their linked or unavailable form, with
/// item.Artist supplying the name.
/// </summary>
protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
{
WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
{
WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Tile for an online release item: both links pass item.id to ViewOnlineAlbum, and year and track
/// count are plain text lines with no rating overlay or hover button.
/// </summary>
protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
{
WriteLine("					<li class=\"span2\"> ");
WriteLine("						<div class=\"thumbnail\">");
WriteLine("							<a title=\"" + HtmlText(item.AlbumName) + "\" href=\"JavaScript: window.external.ViewOnlineAlbum('" + this.ToStringHelper.ToStringWithCulture(item.id) + "'); \">");
WriteLine("								<img alt=\"" + HtmlText(item.AlbumName) + "\" src=\"" + this.ToStringHelper.ToStringWithCulture(item.PictureFilename) + "\" />");
WriteLine("							</a>");
WriteLine("							<p class=\"text-ellipsis\">");
WriteLine("								<a title=\"" + HtmlText(item.AlbumName) + "\" href=\"JavaScript: window.external.ViewOnlineAlbum('" + this.ToStringHelper.ToStringWithCulture(item.id) + "'); \">" + HtmlText(item.AlbumName) + "</a><br/>");
WriteLine("								" + this.ToStringHelper.ToStringWithCulture(item.Year) + "<br/>");
WriteLine("								" + this.ToStringHelper.ToStringWithCulture(item.TotalTracks) + " tracks<br/>");
WriteLine("							</p>");
WriteLine("						</div>");
WriteLine("					</li>");
WriteLine("");
}

/// <summary>
/// Label tile: the picture and name links pass PublisherID through this.id to ShowLabel, the count
/// is followed by label 316, and the hover button div is keyed by the encoded PublisherName rather
/// than the id.
/// </summary>
protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
{;
string itemstring = GeneralHelper.GetTranslatedString(316);

WriteLine("					<li class=\"span2\"> ");
WriteLine("						<div class=\"thumbnail\">");
WriteLine("							<a title=\"" + HtmlText(item.PublisherName) + "\" href=\"#\" id=\"" + this.ToStringHelper.ToStringWithCulture(item.PublisherID) + "\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
WriteLine("								<img alt=\"" + HtmlText(item.PublisherName) + "\" src=\"" + this.ToStringHelper.ToStringWithCulture(item.PictureFilename) + "\"/>");
WriteLine("							</a>");
WriteLine("							<p class=\"text-ellipsis\">");
WriteLine("								<a title=\"" + HtmlText(item.PublisherName) + "\" href=\"#\" id=\"" + this.ToStringHelper.ToStringWithCulture(item.PublisherID) + "\" onclick=\"window.external.ShowLabel(this.id); return false;\">" + HtmlText(item.PublisherName) + "</a><br/>");
WriteLine("								" + this.ToStringHelper.ToStringWithCulture(item.Count) + " " + this.ToStringHelper.ToStringWithCulture(itemstring) + "");
WriteLine("							</p>");
WriteLine("							<div class=\"PublisherHoverButtonF\" id=\"" + HtmlText(item.PublisherName) + "\"></div>																									");
WriteLine("						</div>");
WriteLine("					</li>");
WriteLine("");
}

/// <summary>
/// Writes a fixed test heading and nothing else.
/// </summary>
protected void TestMethodFluid()
{
WriteLine("	<h2>test</h2>");
}

/// <summary>
/// Starts a seven-column artist table and leaves tbody open; the caller writes seven-cell rows,
/// such as those of WriteArtistDetailItemGenNoCountry, and then closes tbody and table itself. The
/// last two headers are 16x16 icons for the picture and biography columns.
/// </summary>
protected void WriteArtistDetailTableHead(String tplPath)
{
string colName = GeneralHelper.GetTranslatedString(17);
string colAlbs = GeneralHelper.GetTranslatedString(205);
string colFormed = GeneralHelper.GetTranslatedString(144);
string colDisbanded = GeneralHelper.GetTranslatedString(145);

WriteLine("								<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  ");
WriteLine("								<colgroup>");
WriteLine("									<col class=\"favourite\"/>");
WriteLine("									<col style=\"width: auto;\"/>");
WriteLine("									<col style=\"width: 60px;\"/>");
WriteLine("									<col style=\"width: 105px;\"/>");
WriteLine("									<col style=\"width: 105px;\"/>");
WriteLine("									<col style=\"width: 32px;\"/>");
WriteLine("									<col style=\"width: 32px;\"/>");
WriteLine("								</colgroup>");
WriteLine("								<thead>");
WriteLine("								<tr>");
WriteLine("									<th>&nbsp;</th>");
WriteLine("									<th>" + this.ToStringHelper.ToStringWithCulture(colName) + "</th> ");
WriteLine("									<th class=\"right\">" + this.ToStringHelper.ToStringWithCulture(colAlbs) + "</th>");
WriteLine("									<th class=\"right\">" + this.ToStringHelper.ToStringWithCulture(colFormed) + "</th>");
WriteLine("									<th class=\"right\">" + this.ToStringHelper.ToStringWithCulture(colDisbanded) + "</th>");
WriteLine("									<th><img class=\"icon\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>");
WriteLine("									<th><img class=\"icon\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>");
WriteLine("								</tr>  ");
WriteLine("								</thead>");
WriteLine("								<tbody>");
}

/// <summary>
/// Same seven columns as WriteArtistDetailTableHead, but the four text headers are links. Each
/// calls a window.external sort setter with 0 and then reloads ArtistSearchPanel through
/// MIBAjax.GetArtistSearchEx, and each Sort string is appended unencoded directly after its label.
/// </summary>
protected void WriteArtistDetailTableHeadWithSort(String tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
{
string colName = GeneralHelper.GetTranslatedString(17);
string colAlbs = GeneralHelper.GetTranslatedString(205);
string colFormed = GeneralHelper.GetTranslatedString(144);
string colDisbanded = GeneralHelper.GetTranslatedString(145);

WriteLine("");
WriteLine("								<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  ");
WriteLine("								<colgroup>");
WriteLine("									<col class=\"favourite\"/>");
WriteLine("									<col style=\"width: auto;\"/>");
WriteLine("									<col style=\"width: 60px;\"/>");
WriteLine("									<col style=\"width: 105px;\"/>");
WriteLine("									<col style=\"width: 105px;\"/>");
WriteLine("									<col style=\"width: 32px;\"/>");
WriteLine("									<col style=\"width: 32px;\"/>");
WriteLine("								</colgroup>");
WriteLine("								<thead>");
WriteLine("								<tr>");
WriteLine("									<th>&nbsp;</th>");
WriteLine("									<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">" + this.ToStringHelper.ToStringWithCulture(colName) + "" + this.ToStringHelper.ToStringWithCulture(SortName) + "</a></th> ");
WriteLine("									<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">" + this.ToStringHelper.ToStringWithCulture(colAlbs) + "" + this.ToStringHelper.ToStringWithCulture(SortCount) + "</a></th>");
WriteLine("									<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">" + this.ToStringHelper.ToStringWithCulture(colFormed) + "" + this.ToStringHelper.ToStringWithCulture(SortFormed) + "</a></th>");
WriteLine("									<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">" + this.ToStringHelper.ToStringWithCulture(colDisbanded) + "" + this.ToStringHelper.ToStringWithCulture(SortDisbanded) + "</a></th>");
WriteLine("									<th><img class=\"icon\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>");
WriteLine("									<th><img class=\"icon\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>");
WriteLine("								</tr>  ");
WriteLine("								</thead>");
WriteLine("								<tbody>");
}

/// <summary>
/// Six-column artist head without the favourite column, matching the six cells of
/// WriteArtistDetailItemGenNoFav; tbody is left open for the caller to close.
/// </summary>
protected void WriteArtistDetailTableHeadNoFav(String tplPath)
{
string colName = GeneralHelper.GetTranslatedString(17);
string colAlbs = GeneralHelper.GetTranslatedString(205);
string colFormed = GeneralHelper.GetTranslatedString(144);
string colDisbanded = GeneralHelper.GetTranslatedString(145);

WriteLine("								<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  ");
WriteLine("								<colgroup>");
WriteLine("									<col style=\"width: auto;\"/>");
WriteLine("									<col style=\"width: 60px;\"/>");
WriteLine("									<col style=\"width: 105px;\"/>");
WriteLine("									<col style=\"width: 105px;\"/>");
WriteLine("									<col style=\"width: 32px;\"/>");
WriteLine("									<col style=\"width: 32px;\"/>");
WriteLine("								</colgroup>");
WriteLine("								<thead>");
WriteLine("									<th>" + this.ToStringHelper.ToStringWithCulture(colName) + "</th> ");
WriteLine("									<th class=\"right\">" + this.ToStringHelper.ToStringWithCulture(colAlbs) + "</th>");
WriteLine("									<th class=\"right\">" + this.ToStringHelper.ToStringWithCulture(colFormed) + "</th>");
WriteLine("									<th class=\"right\">" + this.ToStringHelper.ToStringWithCulture(colDisbanded) + "</th>");
WriteLine("									<th><img class=\"icon\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>");
WriteLine("									<th><img class=\"icon\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>");
WriteLine("								</tr>  ");
WriteLine("								</thead>");
WriteLine("								<tbody>");
}

/// <summary>
/// Starts a seven-column album table matching WriteAlbumDetailItemGen: favourite, title, artist,
/// release type, track count, year and rating. tbody is left open for the caller's rows.
/// </summary>
protected void WriteAlbumDetailTableHead(String tplPath)
{
string colTitle = GeneralHelper.GetTranslatedString(5);
string colArtist = GeneralHelper.GetTranslatedString(6);
string colReleaseType = GeneralHelper.GetTranslatedString(97);
string colTracks = GeneralHelper.GetTranslatedString(205);
string colYear = GeneralHelper.GetTranslatedString(284);
string colRating = GeneralHelper.GetTranslatedString(91);
WriteLine("								<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  ");
WriteLine("								<colgroup>");
WriteLine("									<col class=\"favourite\"/>");
WriteLine("									<col style=\"width: auto;\"/>");
WriteLine("									<col style=\"width: auto;\"/>");
WriteLine("									<col style=\"width: 130px\"/>");
WriteLine("									<col style=\"width: 60px;\"/>");
WriteLine("									<col style=\"width: 60px;\"/>");
WriteLine("									<col class=\"rating\"/>");
WriteLine("								</colgroup>");
WriteLine("								<thead>");
WriteLine("								<tr>");
WriteLine("									<th>&nbsp;</th>");
WriteLine("									<th>" + this.ToStringHelper.ToStringWithCulture(colTitle) + "</th> ");
WriteLine("									<th>" + this.ToStringHelper.ToStringWithCulture(colArtist) + "</th>");
WriteLine("									<th>" + this.ToStringHelper.ToStringWithCulture(colReleaseType) + "</th>");
WriteLine("									<th class=\"right\">" + this.ToStringHelper.ToStringWithCulture(colTracks) + "</th>");
WriteLine("									<th class=\"right\">" + this.ToStringHelper.ToStringWithCulture(colYear) + "</th>");
WriteLine("									<th>" + this.ToStringHelper.ToStringWithCulture(colRating) + "</th>");
WriteLine("								</tr>  ");
WriteLine("								</thead>");
WriteLine("								<tbody>");
}

/// <summary>
/// Sortable form of the album head: each header calls a SearchAlbumList sort setter with 0 and
/// reloads AlbumsSearchPanel through MIBAjax.GetAlbumSearchEx, with the sort strings appended after
/// the labels.
/// </summary>
protected void WriteAlbumDetailTableHeadWithSort(String tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
{
string colTitle = GeneralHelper.GetTranslatedString(5);
string colArtist = GeneralHelper.GetTranslatedString(6);
string colReleaseType = GeneralHelper.GetTranslatedString(97);
string colTracks = GeneralHelper.GetTranslatedString(205);
string colYear = GeneralHelper.GetTranslatedString(284);
string colRating = GeneralHelper.GetTranslatedString(91);

WriteLine("");
WriteLine("								<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  ");
WriteLine("								<colgroup>");
WriteLine("									<col class=\"favourite\"/>");
WriteLine("									<col style=\"width: auto;\"/>");
WriteLine("									<col style=\"width: auto;\"/>");
WriteLine("									<col style=\"width: 130px\"/>");
WriteLine("									<col style=\"width: 60px;\"/>");
WriteLine("									<col style=\"width: 60px;\"/>");
WriteLine("									<col class=\"rating\"/>");
WriteLine("								</colgroup>");
WriteLine("								<thead>");
WriteLine("								<tr>");
WriteLine("									<th>&nbsp;</th>");
WriteLine("									<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">" + this.ToStringHelper.ToStringWithCulture(colTitle) + "" + this.ToStringHelper.ToStringWithCulture(sortName) + "</a></th> ");
WriteLine("									<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">" + this.ToStringHelper.ToStringWithCulture(colArtist) + "" + this.ToStringHelper.ToStringWithCulture(sortArtist) + "</a></th>");
WriteLine("									<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">" + this.ToStringHelper.ToStringWithCulture(colReleaseType) + "" + this.ToStringHelper.ToStringWithCulture(sortReleaseType) + "</th>");
WriteLine("									<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">" + this.ToStringHelper.ToStringWithCulture(colTracks) + "" + this.ToStringHelper.ToStringWithCulture(sortItems) + "</a></th>");
WriteLine("									<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">" + this.ToStringHelper.ToStringWithCulture(colYear) + "" + this.ToStringHelper.ToStringWithCulture(sortYear) + "</a></th>");
WriteLine("									<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">" + this.ToStringHelper.ToStringWithCulture(colRating) + "" + this.ToStringHelper.ToStringWithCulture(sortRating) + "</a></th>");
WriteLine("								</tr>  ");
WriteLine("								</thead>");
WriteLine("								<tbody>");
}

/// <summary>
/// Six-column album head without the favourite column, matching WriteAlbumDetailItemNoFavGen.
/// </summary>
protected void WriteAlbumDetailTableHeadNoFav(String tplPath)
{
string colTitle = GeneralHelper.GetTranslatedString(5);
string colArtist = GeneralHelper.GetTranslatedString(6);
string colReleaseType = GeneralHelper.GetTranslatedString(97);
string colTracks = GeneralHelper.GetTranslatedString(205);
string colYear = GeneralHelper.GetTranslatedString(284);
string colRating = GeneralHelper.GetTranslatedString(91);
WriteLine("								<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  ");
WriteLine("								<colgroup>");
WriteLine("									<col style=\"width: auto;\"/>");
WriteLine("									<col style=\"width: auto;\"/>");
WriteLine("									<col style=\"width: 130px\"/>");
WriteLine("									<col style=\"width: 60px;\"/>");
WriteLine("									<col style=\"width: 60px;\"/>");
WriteLine("									<col class=\"rating\"/>");
WriteLine("								</colgroup>");
WriteLine("								<thead>");
WriteLine("								<tr>");
WriteLine("									<th>" + this.ToStringHelper.ToStringWithCulture(colTitle) + "</th> ");
WriteLine("									<th>" + this.ToStringHelper.ToStringWithCulture(colArtist) + "</th>");
WriteLine("									<th>" + this.ToStringHelper.ToStringWithCulture(colReleaseType) + "</th>");
WriteLine("									<th class=\"right\">" + this.ToStringHelper.ToStringWithCulture(colTracks) + "</th>");
WriteLine("									<th class=\"right\">" + this.ToStringHelper.ToStringWithCulture(colYear) + "</th>");
WriteLine("									<th>" + this.ToStringHelper.ToStringWithCulture(colRating) + "</th>");
WriteLine("								</tr>  ");
WriteLine("								</thead>");
WriteLine("								<tbody>");
}

/// <summary>
/// Writes one seven-cell album row. GeneralHelper turns the release type byte into text and the
/// year into link markup, and both are written unencoded, while the album and artist names are
/// encoded. The artist link passes the encoded name to ShowArtist.
/// </summary>
protected void WriteAlbumDetailItemGen(String tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
{
string releaseTypeString = GeneralHelper.GetReleaseTypeText(releaseType);
string yearLink = GeneralHelper.GetYearLink(releaseYear);

string favourite = "&nbsp;";
if (isFavourite)
{
	favourite = "<div class=\"favourite\"></div>";
}

WriteLine("						<tr>");
WriteLine("							<td class=\"favourite\">" + this.ToStringHelper.ToStringWithCulture(favourite) + "</td>");
WriteLine("							<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('" + this.ToStringHelper.ToStringWithCulture(albumId) + "')\">" + HtmlText(albumName) + "</a></td>");
WriteLine("							<td valign=\"top\"><a href=\"#\" id=\"" + HtmlText(albumArtist) + "\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">" + HtmlText(albumArtist) + "</a></td>");
WriteLine("							<td>" + this.ToStringHelper.ToStringWithCulture(releaseTypeString) + "</td>");
WriteLine("							<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(totalItems) + "</td>");
WriteLine("							<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(yearLink) + "</td>");
// The rating image path joins tplPath, the images folder and the DownsizeRating result: a
// downsized value of 2 points at images/rating2.png under the template folder.
WriteLine("							<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\images/rating" + this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)) + ".png\"></td>");
WriteLine("						</tr>");
}

/// <summary>
/// Both wrappers take the same fields from TopAlbumHelper or AlbumPagingItem and differ only in
/// item type.
/// </summary>
protected void WriteAlbumDetailItem(String tplPath, TopAlbumHelper item)
{
WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

protected void WriteAlbumDetailItemPg(String tplPath, AlbumPagingItem item)
{
WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

/// <summary>
/// Same row as WriteAlbumDetailItemGen without the leading favourite cell, six cells in all.
/// </summary>
protected void WriteAlbumDetailItemNoFavGen(String tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
{
string releaseTypeString = GeneralHelper.GetReleaseTypeText(releaseType);
string yearLink = GeneralHelper.GetYearLink(releaseYear);

WriteLine("						<tr>");
WriteLine("							<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('" + this.ToStringHelper.ToStringWithCulture(albumId) + "')\">" + HtmlText(albumName) + "</a></td>");
WriteLine("							<td valign=\"top\"><a href=\"#\" id=\"" + HtmlText(albumArtist) + "\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">" + HtmlText(albumArtist) + "</a></td>");
WriteLine("							<td>" + this.ToStringHelper.ToStringWithCulture(releaseTypeString) + "</td>");
WriteLine("							<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(totalItems) + "</td>");
WriteLine("							<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(yearLink) + "</td>");
WriteLine("							<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"" + this.ToStringHelper.ToStringWithCulture(tplPath) + "\\images/rating" + this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)) + ".png\"></td>");
WriteLine("						</tr>");
}

protected void WriteAlbumDetailItemNoFav(String tplPath, TopAlbumHelper item)
{
WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
}

/// <summary>
/// The favourite-list wrapper fills the track count column from item.Count.
/// </summary>
protected void WriteAlbumDetailItemNoFavPl(String tplPath, FavouriteAlbumListPagingHelper item)
{
WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
}

/// <summary>
/// Writes an eight-cell artist row: favourite, a name linking to ShowArtist with id_ plus artistId,
/// item count, a country linking to ShowCountry by encoded name, formed and disbanded year links,
/// and picture and biography icons.
/// </summary>
protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
string formedLink = GeneralHelper.GetYearLink(formed);
string disbandedLink = GeneralHelper.GetYearLink(disbanded);

string favourite = "&nbsp;";
if (isFavourite)
{
	favourite = "<div class=\"favourite\"></div>";
}

WriteLine("						<tr>");
WriteLine("							<td class=\"favourite\">" + this.ToStringHelper.ToStringWithCulture(favourite) + "</td>");
WriteLine("							<td><a href=\"JavaScript: window.external.ShowArtist('id_" + this.ToStringHelper.ToStringWithCulture(artistId) + "');\">" + HtmlText(artistName) + "</a></td>");
WriteLine("							<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(totalItems) + "</td>");
WriteLine("							<td><a href=\"#\" id=\"" + HtmlText(country) + "\" onclick=\"window.external.ShowCountry(this.id); return false;\">" + HtmlText(country) + "</a></td>");
WriteLine("							<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(formedLink) + "</td>");
WriteLine("							<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(disbandedLink) + "</td>");
// GetImageLinkEx receives the flag, a path relative to the template folder and a 16x16 size, and
// its returned markup is written as is.
WriteLine("							<td>" + this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)) + "</td>");
WriteLine("							<td>" + this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)) + "</td>");
WriteLine("						</tr>");
}

protected void WriteArtistDetailItemPg(String tplPath, ArtistPagingItem item)
{
WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Seven-cell form of the artist row without the country cell; this shape fits the seven columns of
/// WriteArtistDetailTableHead.
/// </summary>
protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
string formedLink = GeneralHelper.GetYearLink(formed);
string disbandedLink = GeneralHelper.GetYearLink(disbanded);

string favourite = "&nbsp;";
if (isFavourite)
{
	favourite = "<div class=\"favourite\"></div>";
}

WriteLine("						<tr>");
WriteLine("							<td class=\"favourite\">" + this.ToStringHelper.ToStringWithCulture(favourite) + "</td>");
WriteLine("							<td><a href=\"JavaScript: window.external.ShowArtist('id_" + this.ToStringHelper.ToStringWithCulture(artistId) + "');\">" + HtmlText(artistName) + "</a></td>");
WriteLine("							<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(totalItems) + "</td>");
WriteLine("							<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(formedLink) + "</td>");
WriteLine("							<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(disbandedLink) + "</td>");
WriteLine("							<td>" + this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)) + "</td>");
WriteLine("							<td>" + this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)) + "</td>");
WriteLine("						</tr>");
}

/// <summary>
/// These wrappers map TopArtistHelper and ArtistPagingItem onto the seven-cell no-country row.
/// </summary>
protected void WriteArtistDetailItemNoCountry(String tplPath, TopArtistHelper item)
{
WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryPg(String tplPath, ArtistPagingItem item)
{
WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Six-cell artist row without favourite or country cells, fitting WriteArtistDetailTableHeadNoFav.
/// </summary>
protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
string formedLink = GeneralHelper.GetYearLink(formed);
string disbandedLink = GeneralHelper.GetYearLink(disbanded);

WriteLine("						<tr>");
WriteLine("							<td><a href=\"JavaScript: window.external.ShowArtist('id_" + this.ToStringHelper.ToStringWithCulture(artistId) + "');\">" + HtmlText(artistName) + "</a></td>");
WriteLine("							<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(totalItems) + "</td>");
WriteLine("							<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(formedLink) + "</td>");
WriteLine("							<td class=\"right\">" + this.ToStringHelper.ToStringWithCulture(disbandedLink) + "</td>");
WriteLine("							<td>" + this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)) + "</td>");
WriteLine("							<td>" + this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)) + "</td>");
WriteLine("						</tr>");
}

protected void WriteArtistDetailItemPgNoCountry(String tplPath, ArtistPagingItem item)
{
WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// The favourite-list and root wrappers use the six-cell row, so no favourite cell is written for
/// them.
/// </summary>
protected void WriteArtistDetailItemNoCountryFav(String tplPath, FavouriteArtistListPagingHelper item)
{
WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryFavRoot(String tplPath, TopArtistHelper item)
{
WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Backing field for the ChartData parameter; only Initialize assigns it, and it stays null when
/// neither Session nor the call context supplies a value.
/// </summary>
private List<TrackChartItem> _ChartDataField;

/// <summary>
/// Access the ChartData parameter of the template.
/// </summary>
private List<TrackChartItem> ChartData
{
    get
    {
        return this._ChartDataField;
    }
}

/// <summary>
/// Backing field for ChartImages; null unless Initialize finds a matching list, yet TransformText
/// iterates it whenever ChartData has items.
/// </summary>
private List<TopArtistHelper> _ChartImagesField;

/// <summary>
/// Access the ChartImages parameter of the template.
/// </summary>
private List<TopArtistHelper> ChartImages
{
    get
    {
        return this._ChartImagesField;
    }
}

/// <summary>
/// Backing field for Title; HtmlText encodes it in both places TransformText writes it.
/// </summary>
private string _TitleField;

/// <summary>
/// Access the Title parameter of the template.
/// </summary>
private string Title
{
    get
    {
        return this._TitleField;
    }
}

/// <summary>
/// Backing field for Statistics; TransformText reads three counts from it without a null check.
/// </summary>
private DateChartStatisticsHelper _StatisticsField;

/// <summary>
/// Access the Statistics parameter of the template.
/// </summary>
private DateChartStatisticsHelper Statistics
{
    get
    {
        return this._StatisticsField;
    }
}

/// <summary>
/// Backing field for ActiveTrack; as an int it is 0 until Initialize assigns it, and TransformText
/// compares it with every DetailID.
/// </summary>
private int _ActiveTrackField;

/// <summary>
/// Access the ActiveTrack parameter of the template.
/// </summary>
private int ActiveTrack
{
    get
    {
        return this._ActiveTrackField;
    }
}

/// <summary>
/// Initialize the template
/// </summary>
public virtual void Initialize()
{
    // If errors were already recorded, no parameter is loaded and every field keeps its current
    // value, so TransformText would run against null lists.
    if (this.Errors.HasErrors)
    {
        return;
    }

    // Each parameter uses the same two-step lookup: a Session entry of the right type wins;
    // otherwise, or when the Session entry has the wrong type, the logical call context is tried.
    // A wrong type in either place calls Error, so a mismatched Session value plus a correct call
    // context value records an error and still sets the field.
    bool chartDataAcquired = false;
    if (this.Session.ContainsKey("ChartData"))
    {
        // IsAssignableFrom also accepts subclasses of List<TrackChartItem>, not only the exact
        // list type.
        if (!typeof(List<TrackChartItem>).IsAssignableFrom(this.Session["ChartData"].GetType()))
        {
            this.Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackChartItem>' of the parameter 'ChartData' did not match the type of the data passed to the template.");
        }
        else
        {
            // The cast keeps the list object that is stored in Session; this method makes no copy
            // of it.
            this._ChartDataField = (List<TrackChartItem>)this.Session["ChartData"];
            chartDataAcquired = true;
        }
    }
    if (!chartDataAcquired)
    {
        // CallContext.LogicalGetData returns null when nothing was stored under the name, which
        // leaves the field untouched without recording an error.
        object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ChartData");
        if (data != null)
        {
            if (!typeof(List<TrackChartItem>).IsAssignableFrom(data.GetType()))
            {
                this.Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackChartItem>' of the parameter 'ChartData' did not match the type of the data passed to the template.");
            }
            else
            {
                this._ChartDataField = (List<TrackChartItem>)data;
            }
        }
    }

    // ChartImages uses the same Session-then-call-context lookup as ChartData, with its own
    // acquired flag so one parameter's result never affects another.
    bool chartImagesAcquired = false;
    if (this.Session.ContainsKey("ChartImages"))
    {
        if (!typeof(List<TopArtistHelper>).IsAssignableFrom(this.Session["ChartImages"].GetType()))
        {
            this.Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>' of the parameter 'ChartImages' did not match the type of the data passed to the template.");
        }
        else
        {
            this._ChartImagesField = (List<TopArtistHelper>)this.Session["ChartImages"];
            chartImagesAcquired = true;
        }
    }
    if (!chartImagesAcquired)
    {
        object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ChartImages");
        if (data != null)
        {
            if (!typeof(List<TopArtistHelper>).IsAssignableFrom(data.GetType()))
            {
                this.Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>' of the parameter 'ChartImages' did not match the type of the data passed to the template.");
            }
            else
            {
                this._ChartImagesField = (List<TopArtistHelper>)data;
            }
        }
    }

    // Title accepts only a string; a value of any other type records an error and leaves the field
    // as it was.
    bool titleAcquired = false;
    if (this.Session.ContainsKey("Title"))
    {
        if (!typeof(string).IsAssignableFrom(this.Session["Title"].GetType()))
        {
            this.Error("The type 'System.String' of the parameter 'Title' did not match the type of the data passed to the template.");
        }
        else
        {
            this._TitleField = (string)this.Session["Title"];
            titleAcquired = true;
        }
    }
    if (!titleAcquired)
    {
        object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Title");
        if (data != null)
        {
            if (!typeof(string).IsAssignableFrom(data.GetType()))
            {
                this.Error("The type 'System.String' of the parameter 'Title' did not match the type of the data passed to the template.");
            }
            else
            {
                this._TitleField = (string)data;
            }
        }
    }

    // Statistics accepts DateChartStatisticsHelper or any subclass of it, read from Session first
    // and then from the call context.
    bool statisticsAcquired = false;
    if (this.Session.ContainsKey("Statistics"))
    {
        if (!typeof(DateChartStatisticsHelper).IsAssignableFrom(this.Session["Statistics"].GetType()))
        {
            this.Error("The type 'RenbeZo.Helium.DB.Data.DateChartStatisticsHelper' of the parameter 'Statistics' did not match the type of the data passed to the template.");
        }
        else
        {
            this._StatisticsField = (DateChartStatisticsHelper)this.Session["Statistics"];
            statisticsAcquired = true;
        }
    }
    if (!statisticsAcquired)
    {
        object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Statistics");
        if (data != null)
        {
            if (!typeof(DateChartStatisticsHelper).IsAssignableFrom(data.GetType()))
            {
                this.Error("The type 'RenbeZo.Helium.DB.Data.DateChartStatisticsHelper' of the parameter 'Statistics' did not match the type of the data passed to the template.");
            }
            else
            {
                this._StatisticsField = (DateChartStatisticsHelper)data;
            }
        }
    }

    bool activeTrackAcquired = false;
    if (this.Session.ContainsKey("ActiveTrack"))
    {
        // For ActiveTrack the check is typeof(int), so a boxed long or a string such as "42" is
        // rejected with an error rather than converted.
        if (!typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()))
        {
            this.Error("The type 'System.Int32' of the parameter 'ActiveTrack' did not match the type of the data passed to the template.");
        }
        else
        {
            // The unboxing cast succeeds because the check above confirmed a boxed int.
            this._ActiveTrackField = (int)this.Session["ActiveTrack"];
            activeTrackAcquired = true;
        }
    }
    // When neither source supplies ActiveTrack, the field keeps its current value, 0 on a fresh
    // instance.
    if (!activeTrackAcquired)
    {
        object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTrack");
        if (data != null)
        {
            if (!typeof(int).IsAssignableFrom(data.GetType()))
            {
                this.Error("The type 'System.Int32' of the parameter 'ActiveTrack' did not match the type of the data passed to the template.");
            }
            else
            {
                this._ActiveTrackField = (int)data;
            }
        }
    }
}

    }
}
