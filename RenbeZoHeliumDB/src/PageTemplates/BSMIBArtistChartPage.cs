/*
 * Builds the HTML page for an artist chart, whose links and buttons call back into the hosting
 * application through window.external. Initialize must run first: it fills ChartData, ChartImages
 * and Title from the Session dictionary, falling back to the logical call context, and records a
 * type error when a supplied value has the wrong type. TransformText then writes the document
 * head, the sidebar, a breadcrumb, a strip of artist icons and one table row per chart entry, and
 * returns the text collected by the Write calls. The many protected Write* helpers emit reusable
 * fragments such as page heads, context menus, thumbnail tiles, table heads and table rows, all
 * appending to that same output. TransformText itself uses only PageHeadEx, WriteNavigation and
 * PageFooter from them.
 */
namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "C:\xampp\htdocs\Helium\Dev\FineTune\MIB\Dev\Helium.DB\PageTemplates\BSMIBArtistChartPage.tt"
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBArtistChartPage : BSMIBArtistChartPageBase
    {
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            // These bare line breaks are written before anything else, so the returned text starts
            // with several blank lines ahead of the doctype that PageHeadEx writes next.
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n \r\n");
            this.Write("\r\n");

	// The template path is read once here and handed to PageHeadEx, which uses it as the base of
	// every script and stylesheet URL in the head.
	string tplPath = GeneralHelper.TemplatePath;
	// Opens the document with the doctype, the head and a body tag whose id is fullwidth;
	// PageFooter at the very end closes body and html, so all markup written in between lands
	// inside this body.
	PageHeadEx(tplPath, "fullwidth", "Artist Chart Page");
	// Writes the left sidebar of eleven host navigation links before the main area, so the sidebar
	// precedes the chart content in the markup.
	WriteNavigation();

            // Opens the main container and the breadcrumb; each breadcrumb link has href "#" and
            // its onclick returns false after calling the host, so the browser never follows the
            // "#" and only the host call takes effect.
            this.Write(" \r\n\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\t\t\r\n\t\t\t<d" +
                    "iv class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrum" +
                    "b\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><" +
                    "span>");
            // Translated string 220 labels the home crumb; WriteNavigation uses the same index for
            // its home link, so both always show the same caption.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick" +
                    "=\"window.external.ShowCharts(); return false;\"><span>");
            // Index 287 is also the caption of the charts link in the sidebar, keeping the crumb
            // and the sidebar entry in step.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            // Title becomes the last, non-clickable crumb; the same value is written again as the
            // heading above the chart table.
            this.Write(this.ToStringHelper.ToStringWithCulture(Title));
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<d" +
                    "iv id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\">\r\n\r\n");
   // ChartData must already be set by Initialize, because Count is read on it directly and a null
   // list throws here. With zero entries only translated message 193 is written, and the heading,
   // icon strip and chart table are all skipped.
   if (ChartData.Count == 0) { 
	// WriteLine appends the message followed by a line break, taking the place of the whole table
	// in the empty case.
	WriteLine(GeneralHelper.GetTranslatedString(193)); 
} else {
            // Non-empty case: the heading and an outer two-cell table follow, with the icon strip
            // in the first cell and the ranked rows in the second.
            this.Write("\t\t\t\t\t<h1>");
            this.Write(this.ToStringHelper.ToStringWithCulture(Title));
            this.Write("</h1>\r\n\t\t\t\t\t<table>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td class=\"smallicons\">\r\n\t\t\t\t\t\t\t<div class=\"smallicons\">\r\n");

	// The icon strip iterates ChartImages independently of ChartData, so the number of icons need
	// not match the number of ranked rows; ChartImages must be non-null for this loop to start.
	foreach (var chartImage in ChartImages) {

            this.Write("\t\t\t\t\t\t\t\t<div class=\"albpic-container-med\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            // The HTML-encoded artist name is used as the element id, and the click handler passes
            // this.id to ShowArtist. The browser decodes attribute entities, so for "Simon &
            // Garfunkel" the markup holds "Simon &amp; Garfunkel" while the host receives the
            // plain name.
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(chartImage.ArtistName)));
            this.Write("\" onclick=\" window.external.ShowArtist(this.id); return false; \" title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(chartImage.ArtistName)));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t\t<img width=\"64\" height=\"64\" alt=\"");
            // The same encoded name fills the title tooltip and the image alt text, so all three
            // attributes show identical text.
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(chartImage.ArtistName)));
            this.Write("\" src=\"");
            // The picture file name is written into src exactly as supplied, without encoding or
            // path changes.
            this.Write(this.ToStringHelper.ToStringWithCulture(chartImage.PictureFilename));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t\t</div>\r\n");
 } 
            // Closes the icon strip cell and opens the inner table that receives one row per
            // ChartData entry.
            this.Write("\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t<table border=\"0\" c" +
                    "ellspacing=\"0\" width=\"100%\" class=\"linebetweenrows charts\">\r\n\t\t\t\t");

	// Declared once outside the loop and overwritten for every row, so no value carries over from
	// one row to the next.
	string tmpString;
	// Rows appear in list order; the Rank value is only printed and never used to sort, so
	// ChartData must already be in the order wanted on screen.
	foreach (var track in ChartData){

            this.Write("\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td class=\"rank\">");
            // The rank cell shows the value as stored on the entry, formatted with the current
            // culture.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.Rank));
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t");
   // First tries the linked multi-artist markup for the entry's Artists, passing box-header-link
   // as the link class.
   tmpString = GeneralHelper.MultipleArtistString(track.Artists, "box-header-link");
		// When the helper returns an empty string the single Artist text is used instead,
		// HTML-encoded and without a link; for example "AC/DC & Friends" becomes "AC/DC &amp;
		// Friends".
		if (tmpString == "") tmpString = WebUtility.HtmlEncode(track.Artist); 
	// WriteLine adds the indented artist markup plus a line break inside the second cell of the
	// row.
	WriteLine("\t\t\t\t\t" + tmpString); 

            this.Write("\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td width=\"");
            // Width sets both the cell width and the bar width in pixels; an entry with Width 120
            // and PlayCounter 57 gives a 120 px cell holding a 120 px bar labelled 57.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.Width));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<div class=\"stapel-ex\" style=\"width: ");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.Width));
            this.Write("px\">");
            // The play count is written as the text inside the bar, so the bar length and its
            // label come from two separate fields.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.PlayCounter));
            this.Write("</div>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t");
} 
            // Closes the inner ranked table and then the outer two-cell table; this runs only in
            // the non-empty branch that opened them.
            this.Write("\t\t\t\t</table>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t</table>\r\n");
} 
            // Closes the content row, tab wrapper, container and main divs that were opened before
            // the empty check, so it runs in both branches.
            this.Write("\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n" +
                    "\r\n");
 // Writes the closing body and html tags that pair with the body opened by PageHeadEx.
 PageFooter(); 
            // Returns everything written since the page started, that is the whole HTML document
            // as one string.
            return this.GenerationEnvironment.ToString();
        }
#line hidden
        
        #line 150 "C:\xampp\htdocs\Helium\Dev\FineTune\MIB\Dev\Helium.DB\PageTemplates\BSMIBArtistChartPage.tt"
 
 /// <summary>
 /// Writes translated string index straight into the output instead of returning it, so it can be
 /// called inline while markup is being emitted.
 /// </summary>
 protected void GetTranslatedString(int index) {
	Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index))); 
 }

 /// <summary>
 /// Writes the doctype and the full head, ending with the opening body tag. An empty bodyID gives a
 /// plain body tag; any other value becomes its id, and a null bodyID also takes that branch, since
 /// string.Format turns null into an empty string, giving id="".
 /// </summary>
 protected void PageHeadEx(string tplPath, string bodyID, string pageName) {

	string body;

	if (bodyID == string.Empty) {
		body = "<body>";
	} else {
		body = string.Format("<body id=\"{0}\">", bodyID);
	}
 
		
            // The UTF-8 content-type meta comes first in the head, before the title and any
            // script.
            this.Write("<!DOCTYPE html>\r\n<html> \r\n");
            this.Write("<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<" +
                    "title>");
            // pageName is written into the title as given, with no encoding applied.
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // Backslashes are swapped for "|" before the path goes into a JavaScript string
            // literal, and the following script line swaps them back; "C:\Tpl\Dark" is written as
            // "C:|Tpl|Dark" and becomes C:\Tpl\Dark in templatepath, avoiding JavaScript escapes
            // such as \T.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scr" +
                    "ipt language=\"JavaScript\" src=\"");
            // jQuery is loaded before scrollTo, jQuery UI and bootstrap.js because those libraries
            // extend jQuery and need it defined when they load.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
                    "\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" " +
                    "src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            // Stylesheet URLs join the path with a backslash and then a forward slash, so "C:\Tpl"
            // yields "C:\Tpl\css/bootstrap.css" while the script URLs use "/scripts/...".
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r" +
                    "\n\r\n");
            // The body tag chosen above is written last, so whatever the caller writes next
            // becomes page content.
            this.Write(this.ToStringHelper.ToStringWithCulture(body));
            this.Write("\r\n");
 
}

/// <summary>
/// Writes the same head as PageHeadEx with the same body rule, plus one extra stylesheet fetched
/// over http from an external host.
/// </summary>
protected void PageHeadOnline(string tplPath, string bodyID, string pageName) {

	string body;

	if (bodyID == string.Empty) {
		body = "<body>";
	} else {
		body = string.Format("<body id=\"{0}\">", bodyID);
	}
 
		
            this.Write("<!DOCTYPE html>\r\n<html> \r\n");
            this.Write("<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<" +
                    "title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scr" +
                    "ipt language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
                    "\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" " +
                    "src=\"");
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
            // This link is the only difference from PageHeadEx; the external stylesheet loads
            // after the local ones, so its rules win where selectors tie.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link hr" +
                    "ef=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(body));
            this.Write("\r\n");
 
}


/// <summary>
/// Writes a head for panel pages: the body always carries class no-min-width, an id is added only
/// when bodyID is not empty, scrollTo is not loaded, and an inline script block with panel handlers
/// is added.
/// </summary>
protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) {
	string body;

	if (bodyID == string.Empty) {
		body = "<body class=\"no-min-width\">";
	} else {
		body = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
	}

           // Unlike the other head writers, this output begins with a space and a line break
           // before the doctype.
           this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"te" +
                    "xt/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // Uses the same "|" round trip as PageHeadEx so the JavaScript templatepath ends up
            // holding the real backslash path.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script l" +
                    "anguage=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" " +
                    "src=\"");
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
            // Opens the inline script and the $(document).ready callback that follows; the same
            // block also defines toggle, which swaps an arrow image and shows or hides a block,
            // fixHeight, which scales an image so a 200 by 400 image with limit 100 becomes 50 by
            // 100, and fixPath, which turns each double backslash into a single one.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scrip" +
                    "t language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            // The states text is inserted raw as the first statements of the ready callback, so it
            // runs after the page is parsed and before the click handlers are bound; callers must
            // pass valid JavaScript or an empty string.
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            // Clicking an rndHeader or panelHeader slides the next panel open or shut over 200 ms,
            // then reads the panel's style: containing "block" means now shown, which swaps the
            // marker class and reports 0 to SetCollapsedState, otherwise it reports 1. Note that
            // toggle reports 1 when it shows a block and 0 when it hides one.
            this.Write(@"

			$("".rndHeader"").click(function () {
				$(this).next("".rndPanel"").slideToggle(200, function() {
					var sb = $(this).attr('style');
					if (sb.indexOf('block') != -1)
					{
						var el = $(this).prev("".rndHeader"").find("".rndInactive"");
						el.removeClass('rndInactive');						
						el.addClass('rndActive');						
						window.external.SetCollapsedState($(this).attr(""id""), 0);
					}
					else
					{
						var el = $(this).prev("".rndHeader"").find("".rndActive"");
						el.removeClass('rndActive');	
						el.addClass('rndInactive');
						window.external.SetCollapsedState($(this).attr(""id""), 1);
					}
				});
			});

			$("".panelHeader"").click(function () {
				$(this).next("".panelContent"").slideToggle(200, function() {
					var sb = $(this).attr('style');
					if (sb.indexOf('block') != -1)
					{
						var el = $(this).prev("".panelHeader"").find("".marker"");
						el.addClass('active-panel');						
						window.external.SetCollapsedState($(this).attr(""id""), 0);
					}
					else
					{
						var el = $(this).prev("".panelHeader"").find("".marker"");
						el.removeClass('active-panel');	
						window.external.SetCollapsedState($(this).attr(""id""), 1);
					}
				});
			});
		});	

		function toggle(key, blk, upImg, downImg){ 
			if (key.src.substr(key.src.length-8)==""down.gif"") {
				key.src = upImg;
				blk.style.display="""";
				window.external.SetCollapsedState(key.name, 1);
			} 
			else { 
				key.src = downImg;
				blk.style.display=""none"";
				window.external.SetCollapsedState(key.name, 0);
			}
		};
	
		function fixHeight(obj, theSize) {
			if ( document.getElementById ) {
				if ( obj.height > theSize ) {
					obj.width = (obj.width/obj.height)*theSize;
					obj.height = theSize;
				}
			}
		}
			
		function fixPath(filename) {
			return filename.replace(/\\\\/g, ""\\"");
		}	
	</script>

</head>

");
            // The body tag is written after the closing head, so panel markup written next by the
            // caller sits inside the body.
            this.Write(this.ToStringHelper.ToStringWithCulture(body));
            this.Write("\r\n");
 
}

/// <summary>
/// Closes body and html; call it once, after the matching PageHead* call and all content.
/// </summary>
protected void PageFooter() { 
            this.Write("</body>\r\n</html>\r\n");
 
}

/// <summary>
/// Writes one track row. The favourite column appears only when showFavourite is true, so the table
/// head used must have the same number of columns; a row whose DetailID equals activeTrackId gets
/// class ActiveTrackRow.
/// </summary>
protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite) {
	
	// The year cell defaults to a link that asks the host to show that year, for example
	// ShowYear('1999') for Year 1999.
	var tmp = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
	// A year of zero or less replaces the link with an empty cell holding a non-breaking space, so
	// unknown years show no link.
	if (track.Year <= 0) {
		tmp = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
	}
	var className = "";
	// Only an exact match marks the row, so passing an id no track has, such as 0 when no IDs are
	// 0, highlights nothing.
	if (activeTrackId == track.DetailID) {
		className = "ActiveTrackRow";
	}

            this.Write(" \r\n\t<tr id=\"");
            // DetailID is used as the row id, the title link id and the action button id; the link
            // passes this.id, meaning the DetailID, to ShowTrack.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            this.Write("\">   \r\n\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            this.Write("</td>\r\n\t");
 if (showFavourite) { 
            this.Write("\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t");
 } 
            this.Write("\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t<td><a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            // The did_ prefixed href is never followed, since the onclick handler returns false
            // after calling ShowTrack.
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"" +
                    "");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(tmp));
            // The rating image name comes from the downsized rating; if DownsizeRating returns 3,
            // the src ends in "\images\rating3.png".
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            // The song length is the final cell, after the rating, which is the reverse of the
            // order in WriteTrackRowSummaryEx.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t</tr>\r\n");
 
}

 /// <summary>
 /// Writes the track action menu. Each item first closes all open menus and then calls the host
 /// with MIB.UI.ActiveId, read when the item is clicked; labels 235, 236 and 237 are reused by the
 /// album menu, so both menus share those captions.
 /// </summary>
 protected void WriteGeneralContextMenu() { 
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t" +
                    "<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndP" +
                    "lay(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNe" +
                    "xtByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLast" +
                    "ByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                    "eAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                    "loseAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
 
}

/// <summary>
/// Writes the publisher menu with a single item that passes MIB.UI.ActiveId to EditLabelProfile;
/// like the track menu it also writes the ctxNonClickable div.
/// </summary>
protected void WriteGeneralPublisherContextMenu() { 
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbo" +
                    "x_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Edit" +
                    "LabelProfile(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
 
}

/// <summary>
/// Writes the album menu without a ctxNonClickable div. The play, next and last items reuse the
/// track menu captions but call album methods of the host, all with MIB.UI.ActiveId.
/// </summary>
protected void WriteGeneralAlbumContextMenu() { 
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" o" +
                    "nclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;" +
                    "\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "AlbumNext(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "Album(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                    "loseAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;" +
                    "\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclic" +
                    "k=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); re" +
                    "turn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\"" +
                    ">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
 
}

/// <summary>
/// Writes the artist menu; the discover item appears only when includeDiscover is true, and it
/// alone prefixes the id, so an active id 57 is passed as 'id_57' while the other items pass 57.
/// </summary>
protected void WriteGeneralArtistContextMenu(bool includeDiscover) {
	 
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" o" +
                    "nclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return " +
                    "false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover) { 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
            this.Write("</a></li>\r\n\t\t");
 } 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                    "us(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); re" +
                    "turn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            // This picture item's onclick does not return false, unlike the other menu items in
            // this method.
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Add" +
                    "UpdateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
 
}

/// <summary>
/// Writes the album picture menu; the download item takes no id, while the add or update item gets
/// albumId as a quoted string literal fixed when the page is built, not MIB.UI.ActiveId.
/// </summary>
protected void WriteGeneralAlbumPictureContextMenu(int albumId) { 
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a hre" +
                    "f=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUp" +
                    "dateAlbumPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
 
}

 /// <summary>
 /// Writes the artist picture menu with artistId fixed at build time: the download call gets it as
 /// a bare number, and the add or update call gets it quoted, as '57' for 57.
 /// </summary>
 protected void WriteGeneralArtistPictureContextMenu(int artistId) { 
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a hr" +
                    "ef=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
 
}

/// <summary>
/// Writes a compact track row whose favourite cell is always present, followed by artist, linked
/// title, action button, length and rating; the active-row rule matches WriteTrackRowEx.
/// </summary>
protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId) {
	var className = "";
	if (activeTrackId == track.DetailID) {
		className = "ActiveTrackRow";
	}

            this.Write("\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" " +
                    "id=\"");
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
/// Writes a favourite marker div when isFavourite is true and a non-breaking space otherwise, so
/// the cell is never empty.
/// </summary>
protected void WriteFavouriteIcon(bool isFavourite) { 
	var fav = "&nbsp;";
	if (isFavourite) fav = "<div class=\"favourite\"></div>";
	
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(fav));
            this.Write("\r\n");
 
}

/// <summary>
/// Writes the release type text for the given value, indented on its own line.
/// </summary>
protected void WriteReleaseType(int value) { 
	var x = GeneralHelper.GetReleaseTypeText(value);
	
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(x));
            this.Write("\r\n");
 
}

/// <summary>
/// Writes the sidebar of eleven host links, from home to charts, and closes the sidebar div itself,
/// so nothing else can be added to it afterwards.
/// </summary>
protected void WriteNavigation() {
 
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\"" +
                    ">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            // The sidebar captions use the same translated indexes as the breadcrumb in
            // TransformText, 220 for home and 287 for charts.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot()" +
                    "; return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                    "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot" +
                    "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retu" +
                    "rn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
 
}

/// <summary>
/// Writes the same eleven links as WriteNavigation but keeps the sidebar div open so a letter
/// filter and a release type list can follow inside it; the div is closed only at the very end.
/// </summary>
protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount) {
 
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\"" +
                    ">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot()" +
                    "; return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                    "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot" +
                    "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retu" +
                    "rn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            // Closes only the link list; the sidebar div stays open for the filter blocks below.
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 // The letter filter appears only when PageCount is above zero; with zero pages it is left out.
 if (PageCount > 0) { 
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");

	string tmp = "";
	// The "*" entry is active exactly when Filter is the empty string, meaning no letter filter is
	// in force.
	if (Filter == "") {
		tmp = " class=\"span2 active\"";
	} else {
		tmp = " class=\"span2\"";
	}

            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(tmp));
            // The "*" link clears the character filter and reloads album details from offset 0,
            // keeping the current release type.
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external" +
                    ".ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");

	// For Filter "B" and Letters A, B, C only the B entry gets "span2 active"; a Filter that
	// matches no letter leaves every entry, including "*", inactive.
	foreach (var letter in Letters) {
		tmp = "";
		if (letter == Filter) {
			tmp = " class=\"span2 active\"";
		} else {
			tmp = " class=\"span2\"";
		}

            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(tmp));
            // Each letter link sets that letter as the character filter and reloads from offset 0
            // with the current release type filter.
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(letter));
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(letter));
            this.Write("</a></li>\r\n\t\t\t\t\t");
	}
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
}
            this.Write("\r\n\t\t");
 // The release type list is written only when ReleaseTypes is not null; an empty list still writes
 // an empty ul.
 if (ReleaseTypes != null) { 
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
	string activeClass;
	foreach(NameIDClass rtype in ReleaseTypes) {
		activeClass = string.Empty;
		// The entry whose ID equals ReleaseTypeFilter gets class active; its link reloads album
		// details from offset 0 with that type.
		if (rtype.ID == ReleaseTypeFilter) {
			activeClass = "active";
		}

            this.Write("\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(rtype.ID));
            this.Write(");\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(rtype.Name));
            this.Write("</a></li>\r\n\t\t\t");
}
            this.Write("\t\t</ul>\r\n\t\t");
}
            // Closes the sidebar div opened at the top, whichever of the optional blocks were
            // written.
            this.Write("    </div>\r\n");
}

 /// <summary>
 /// Writes the same eleven-link sidebar as WriteNavigation and closes the sidebar div.
 /// </summary>
 protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount) {
 
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\"" +
                    ">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot()" +
                    "; return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                    "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot" +
                    "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retu" +
                    "rn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
 
}

/// <summary>
/// Writes one artist thumbnail tile. The image and the name both link to ShowArtist with the id
/// prefixed, so ArtistId 57 is sent as 'id_57'; the tile ends with a hover button div whose id is
/// the bare ArtistId.
/// </summary>
protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
 
	var favClass = "favourite";
	// The favourite span is always written; for non-favourites it only gets an extra hidden class.
	if (!IsFavourite) favClass = "favourite hidden";
	// Translated string 191 follows the count, so TotalItems 12 is shown as 12, a space and that
	// label.
	var itemsString = GeneralHelper.GetTranslatedString(191);
	var rating = GeneralHelper.DownsizeRating(Rating);
	var ratingcontainerClass = "ratingcontainer";
	// The rating container is hidden only when the artist is not a favourite and the downsized
	// rating is 0; a favourite with rating 0 keeps the container so its favourite marker stays
	// visible.
	if (!IsFavourite && rating == 0) ratingcontainerClass = " ratingcontainer-hidden";

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a" +
                    " title=\"");
            // The encoded name fills the tooltip here and again in the caption link below.
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(ArtistName)));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingcontainerClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(ArtistName)));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(ArtistName)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsString));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 
}

/// <summary>
/// Writes the same tile as WriteArtistGenericFluid except that the picture sits in a plain span and
/// the name in an unavailable span, so neither can be clicked.
/// </summary>
protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
 
	var favClass = "favourite";
	if (!IsFavourite) favClass = "favourite hidden";
	var itemsString = GeneralHelper.GetTranslatedString(191);
	var rating = GeneralHelper.DownsizeRating(Rating);
	var ratingcontainerClass = "ratingcontainer";
	if (!IsFavourite && rating == 0) ratingcontainerClass = " ratingcontainer-hidden";

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingcontainerClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(ArtistName)));
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsString));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 
}

/// <summary>
/// Passes a top artist entry to the generic artist tile.
/// </summary>
protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item) {

	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);

}

/// <summary>
/// Passes a favourite artist list entry to the generic artist tile.
/// </summary>
protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item) {

	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);

}

/// <summary>
/// Passes a paged artist entry to the generic artist tile.
/// </summary>
protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item) {

	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);

}

/// <summary>
/// Writes a tile for an artist that is not in the collection; both the image and the name call
/// ViewOnlineArtist with the item's MBID instead of a local artist id.
/// </summary>
protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item) {

            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.Artist)));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\" alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.Artist)));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            this.Write("\'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.Artist)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 
}

/// <summary>
/// Writes a similar-artist tile whose links use the encoded artist name as id: the picture and name
/// ask the page for similar data, and the track count link calls MIB.UI.ShowTracks with i, divId
/// and that name.
/// </summary>
protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId) {

	var favClass = "favourite";
	if (!item.IsFavourite) favClass = "favourite hidden";
	GeneralHelper.GetTranslatedString(191);
	var rating = GeneralHelper.DownsizeRating(item.Rating);
	var ratingcontainerClass = "ratingcontainer";
	// Uses the same hide rule as the generic artist tile: the rating container is hidden only for
	// a non-favourite with downsized rating 0.
	if (!item.IsFavourite && rating == 0) ratingcontainerClass = " ratingcontainer-hidden";

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.Artist)));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.Artist)));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.Artist)));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingcontainerClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.Artist)));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.Artist)));
            this.Write("\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.Artist)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.Artist)));
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            this.Write(this.ToStringHelper.ToStringWithCulture(i));
            this.Write(", ");
            this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            this.Write(", this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            // The hover button id is the numeric ArtistID, whereas the links above use the artist
            // name as their id.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 
}


/// <summary>
/// Writes one album tile inside an li with the given span class; the picture and name link to
/// ShowAlbumLink with the album id as a string, and the rating container follows the same hide rule
/// as the artist tiles.
/// </summary>
protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass) {
 
	var favClass = "favourite";
	if (!IsFavourite) favClass = "favourite hidden";
	var rating = GeneralHelper.DownsizeRating(Rating);
	var ratingcontainerClass = "ratingcontainer";
	if (!IsFavourite && rating == 0) ratingcontainerClass = " ratingcontainer-hidden";

            this.Write("\t\t\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(AlbumName)));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingcontainerClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 // With writeArtist the text container has its normal height and an artist line follows the name;
 // without it the container is forced to 10 px and no artist line is written.
 if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
} else { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n" +
                    "\t\t\t\t\t\t\t");
} 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(AlbumName)));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(AlbumName)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            // The encoded album artist is the link id, so ShowArtist receives the plain name after
            // the browser decodes the attribute.
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(AlbumArtist)));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(AlbumArtist)));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(AlbumArtist)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
} 
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
 // A ReleaseYear above zero writes a year link, such as ShowYear('2004'); otherwise an empty
 // paragraph takes its place so tiles keep the same height.
 if (ReleaseYear > 0) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: win" +
                    "dow.external.ShowYear(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            this.Write("\'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
} else { 
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
} 
            // The hover button div carries the album id, so page scripts can tie it to this tile.
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 
}

/// <summary>
/// Passes a top album entry with the artist line shown and span class span2.
/// </summary>
protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item) {

	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");

}

/// <summary>
/// Passes a paged album entry with the artist line shown, letting the caller choose the span class.
/// </summary>
protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass) {

	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);

}

/// <summary>
/// Passes a favourite album entry with the artist line shown and span class span2.
/// </summary>
protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item) {

	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");

}

/// <summary>
/// Passes an empty artist and writeArtist false, so the tile shows no artist line and uses the
/// short container.
/// </summary>
protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item) {

	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");

}

/// <summary>
/// Passes a relation entry's Artist text as the name to the clickable artist tile.
/// </summary>
protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item) {

	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);

}


/// <summary>
/// Passes a relation entry to the unavailable artist tile, which has no links.
/// </summary>
protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item) {

	WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);

}

/// <summary>
/// Writes a tile for an online album; the picture and name call ViewOnlineAlbum with the item id,
/// followed by the year and the track count.
/// </summary>
protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item) {
 
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.AlbumName)));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.AlbumName)));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.AlbumName)));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            this.Write("\'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.AlbumName)));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
 
}

/// <summary>
/// Writes a publisher tile; both links use PublisherID as id and pass it to ShowLabel, while the
/// hover button div takes the encoded publisher name as its id.
/// </summary>
protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item) {
	var publisherString = GeneralHelper.GetTranslatedString(316);

            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.PublisherName)));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.PublisherName)));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.PublisherName)));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.PublisherName)));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            // The count is followed by translated string 316, so a count of 8 is shown as 8, a
            // space and that label.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(publisherString));
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(item.PublisherName)));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
 
}

/// <summary>
/// Writes a fixed second-level heading reading "test".
/// </summary>
protected void TestMethodFluid() {
 
            this.Write("\t<h2>test</h2>\r\n");
 
}


/// <summary>
/// Writes the opening of an artist table with seven columns and leaves the tbody open, so the
/// caller must write rows and close tbody and table; its columns match the seven cells of
/// WriteArtistDetailItemGenNoCountry.
/// </summary>
protected void WriteArtistDetailTableHead(string tplPath) {
	var artistString = GeneralHelper.GetTranslatedString(17);
	var countString = GeneralHelper.GetTranslatedString(205);
	var formedString = GeneralHelper.GetTranslatedString(144);
	var disbandedString = GeneralHelper.GetTranslatedString(145);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(countString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 
}

 /// <summary>
 /// Writes the same seven-column head with each caption turned into a sort link; every link changes
 /// the search list sort and reloads ArtistSearchPanel from page 0, and the Sort* text is appended
 /// right after each caption.
 /// </summary>
 protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) {
	var artistString = GeneralHelper.GetTranslatedString(17);
	var countString = GeneralHelper.GetTranslatedString(205);
	var formedString = GeneralHelper.GetTranslatedString(144);
	var disbandedString = GeneralHelper.GetTranslatedString(145);

            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            // SortName goes directly after the caption inside the same link, so any marker text
            // the caller passes becomes part of the clickable caption.
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(countString));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 
}

 /// <summary>
 /// Writes a six-column artist head without the favourite column, matching the six cells of
 /// WriteArtistDetailItemGenNoFav; the tbody is left open for the caller.
 /// </summary>
 protected void WriteArtistDetailTableHeadNoFav(string tplPath) {
	var artistString = GeneralHelper.GetTranslatedString(17);
	var countString = GeneralHelper.GetTranslatedString(205);
	var formedString = GeneralHelper.GetTranslatedString(144);
	var disbandedString = GeneralHelper.GetTranslatedString(145);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(countString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 
}

 /// <summary>
 /// Writes a seven-column album head, favourite first and rating last, matching the cells of
 /// WriteAlbumDetailItemGen; the tbody is left open for the caller.
 /// </summary>
 protected void WriteAlbumDetailTableHead(string tplPath) {
	var albumString = GeneralHelper.GetTranslatedString(5);
	var artistString = GeneralHelper.GetTranslatedString(6);
	var typeString = GeneralHelper.GetTranslatedString(97);
	var countString = GeneralHelper.GetTranslatedString(205);
	var yearString = GeneralHelper.GetTranslatedString(284);
	var ratingString = GeneralHelper.GetTranslatedString(91);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumString));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(typeString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(countString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 
}

/// <summary>
/// Writes the album head with sortable captions; each link sets one sort on the album search list
/// and reloads AlbumsSearchPanel from page 0, and each sort argument is appended to its caption.
/// </summary>
protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating) {
	var albumString = GeneralHelper.GetTranslatedString(5);
	var artistString = GeneralHelper.GetTranslatedString(6);
	var typeString = GeneralHelper.GetTranslatedString(97);
	var countString = GeneralHelper.GetTranslatedString(205);
	var yearString = GeneralHelper.GetTranslatedString(284);
	var ratingString = GeneralHelper.GetTranslatedString(91);

            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumString));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(typeString));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(countString));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 
}

 /// <summary>
 /// Writes the six-column album head without the favourite column, matching
 /// WriteAlbumDetailItemNoFavGen.
 /// </summary>
 protected void WriteAlbumDetailTableHeadNoFav(string tplPath) {
	var albumString = GeneralHelper.GetTranslatedString(5);
	var artistString = GeneralHelper.GetTranslatedString(6);
	var typeString = GeneralHelper.GetTranslatedString(97);
	var countString = GeneralHelper.GetTranslatedString(205);
	var yearString = GeneralHelper.GetTranslatedString(284);
	var ratingString = GeneralHelper.GetTranslatedString(91);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumString));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(typeString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(countString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 
}

 /// <summary>
 /// Writes one album row of seven cells: favourite marker, album link, artist link, type text, item
 /// count, year text and rating image, in the order of WriteAlbumDetailTableHead.
 /// </summary>
 protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite) {
	var typeString = GeneralHelper.GetReleaseTypeText(releaseType);
	var year = GeneralHelper.GetYearLink(releaseYear);
	var fav = "&nbsp;";
	// The favourite cell holds a marker div for favourites and a non-breaking space otherwise.
	if (isFavourite) fav = "<div class=\"favourite\"></div>";

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(fav));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowA" +
                    "lbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(albumName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            // The album artist link uses the encoded name as id, so ShowArtist gets the plain
            // name; the album link uses the numeric id quoted.
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(albumArtist)));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(albumArtist)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(typeString));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            // The rating image path joins the template path, "\images/rating", the downsized
            // rating and ".png".
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
 
}

/// <summary>
/// Passes a top album entry to the album row writer.
/// </summary>
protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item) {

	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);

}

/// <summary>
/// Passes a paged album entry to the album row writer.
/// </summary>
protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item) {

	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);

}

/// <summary>
/// Writes the same album row without the favourite cell, giving six cells that match the
/// no-favourite head.
/// </summary>
protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating) {
	var typeString = GeneralHelper.GetReleaseTypeText(releaseType);
	var year = GeneralHelper.GetYearLink(releaseYear);

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbu" +
                    "mLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(albumName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(albumArtist)));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(albumArtist)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(typeString));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
 
}

/// <summary>
/// Passes a top album entry to the row writer without the favourite cell.
/// </summary>
protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item) {

	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);

}
/// <summary>
/// Passes a favourite list entry whose Count field fills the item count cell.
/// </summary>
protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item) {

	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);

}

/// <summary>
/// Writes an eight-cell artist row including a country link whose encoded country text is also its
/// id, passed to ShowCountry; the formed and disbanded years go through the year link helper.
/// </summary>
protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography) {
	var yearFormed = GeneralHelper.GetYearLink(formed);
	var yearDisbanded = GeneralHelper.GetYearLink(disbanded);
	var fav = "&nbsp;";
	if (isFavourite) fav = "<div class=\"favourite\"></div>";

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(fav));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(artistName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(country)));
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(country)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            // The picture and biography cells pass their flags and 16 by 16 sizes to the image
            // helper with paths relative to the page, not prefixed by tplPath.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
 
}

/// <summary>
/// Passes a paged artist entry to the eight-cell row writer that includes the country cell.
/// </summary>
protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item) {

	WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	
}

/// <summary>
/// Writes the seven-cell artist row without a country, matching WriteArtistDetailTableHead.
/// </summary>
protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
	var yearFormed = GeneralHelper.GetYearLink(formed);
	var yearDisbanded = GeneralHelper.GetYearLink(disbanded);
	var fav = "&nbsp;";
	// The favourite cell holds a marker div for favourites and a non-breaking space otherwise, so
	// the cell is never empty.
	if (isFavourite) fav = "<div class=\"favourite\"></div>";

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(fav));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(artistName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
 
}

/// <summary>
/// Passes a top artist entry to the seven-cell row writer without country.
/// </summary>
protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item) {

	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);

}

/// <summary>
/// Passes a paged artist entry to the seven-cell row writer without country.
/// </summary>
protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item) {

	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);

}

/// <summary>
/// Writes the six-cell artist row with neither favourite nor country cell, matching
/// WriteArtistDetailTableHeadNoFav.
/// </summary>
protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
	var yearFormed = GeneralHelper.GetYearLink(formed);
	var yearDisbanded = GeneralHelper.GetYearLink(disbanded);

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowAr" +
                    "tist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebUtility.HtmlEncode(artistName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
 
}

/// <summary>
/// Passes a paged artist entry to the seven-cell row writer without country, the same call as
/// WriteArtistDetailItemNoCountryPg.
/// </summary>
protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item) {

	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	
}

/// <summary>
/// Passes a favourite list entry to the six-cell row writer; its favourite flag is not used because
/// that row has no favourite cell.
/// </summary>
protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item) {

	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);

}

/// <summary>
/// Passes a top artist entry to the six-cell row writer without favourite and country cells.
/// </summary>
protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item) {

	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);

}
    
        #line default
        #line hidden
        #line 1 "C:\xampp\htdocs\Helium\Dev\FineTune\MIB\Dev\Helium.DB\PageTemplates\BSMIBArtistChartPage.tt"
        
        #line default
        #line hidden


/// <summary>
/// Set only by Initialize; stays null when neither the Session nor the call context supplies a list
/// of the right type.
/// </summary>
List<MostPlayedArtistHelper> _ChartDataField;

/// <summary>
/// Access the ChartData parameter of the template.
/// </summary>
private List<MostPlayedArtistHelper> ChartData
{
    get
    {
        return this._ChartDataField;
    }
}

/// <summary>
/// Set only by Initialize from the ChartImages entry; stays null when no source supplies a matching
/// list.
/// </summary>
List<TopArtistHelper> _ChartImagesField;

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
/// Set only by Initialize from the Title entry; stays null when no source supplies a string.
/// </summary>
string _TitleField;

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
/// Initialize the template
/// </summary>
public virtual void Initialize()
{
    // When errors are already recorded, none of the three parameters is read and all of them keep
    // their previous values.
    if ((this.Errors.HasErrors == false))
    {
bool ChartDataValueAcquired = false;
// The Session is checked first; a value stored there must be non-null, since GetType is called on
// it before the type test.
if (this.Session.ContainsKey("ChartData"))
{
    // On a type mismatch an error is recorded and the acquired flag stays false, so the call
    // context fallback below is still consulted and may set the field anyway.
    if ((typeof(List<MostPlayedArtistHelper>).IsAssignableFrom(this.Session["ChartData"].GetType()) == false))
    {
        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedArtistHelper>" +
                "\' of the parameter \'ChartData\' did not match the type of the data passed to the " +
                "template.");
    }
    else
    {
        // The list reference from the Session is stored as it is, so TransformText works on the
        // caller's own list.
        this._ChartDataField = ((List<MostPlayedArtistHelper>)(this.Session["ChartData"]));
        ChartDataValueAcquired = true;
    }
}
// The fallback runs only when the Session did not provide a usable value.
if ((ChartDataValueAcquired == false))
{
    // LogicalGetData returns what was stored under this name in the current logical call context,
    // or null when nothing was stored, in which case the field is left unchanged.
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ChartData");
    if ((data != null))
    {
        if ((typeof(List<MostPlayedArtistHelper>).IsAssignableFrom(data.GetType()) == false))
        {
            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedArt" +
                    "istHelper>\' of the parameter \'ChartData\' did not match the type of the data pass" +
                    "ed to the template.");
        }
        else
        {
            // A matching call context value is used in the same way as a Session value.
            this._ChartDataField = ((List<MostPlayedArtistHelper>)(data));
        }
    }
}
// ChartImages follows the same two-step lookup as ChartData: Session first, then call context,
// with an error recorded on a type mismatch.
bool ChartImagesValueAcquired = false;
if (this.Session.ContainsKey("ChartImages"))
{
    if ((typeof(List<TopArtistHelper>).IsAssignableFrom(this.Session["ChartImages"].GetType()) == false))
    {
        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHe" +
                "lper>\' of the parameter \'ChartImages\' did not match the type of the data passed" +
                " to the template.");
    }
    else
    {
        // Stores the Session list for the icon strip in TransformText.
        this._ChartImagesField = ((List<TopArtistHelper>)(this.Session["ChartImages"]));
        ChartImagesValueAcquired = true;
    }
}
if ((ChartImagesValueAcquired == false))
{
    // Fallback lookup of ChartImages in the logical call context when the Session gave nothing
    // usable.
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ChartImages");
    if ((data != null))
    {
        if ((typeof(List<TopArtistHelper>).IsAssignableFrom(data.GetType()) == false))
        {
            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtist" +
                    "Helper>\' of the parameter \'ChartImages\' did not match the type of the data pass" +
                    "ed to the template.");
        }
        else
        {
            this._ChartImagesField = ((List<TopArtistHelper>)(data));
        }
    }
}
// Title goes through the same lookup; any string value is accepted, including an empty one.
bool TitleValueAcquired = false;
if (this.Session.ContainsKey("Title"))
{
    if ((typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) == false))
    {
        this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the data" +
                " passed to the template.");
    }
    else
    {
        this._TitleField = ((string)(this.Session["Title"]));
        TitleValueAcquired = true;
    }
}
if ((TitleValueAcquired == false))
{
    // Fallback lookup of Title in the logical call context; a missing value leaves the field null.
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Title");
    if ((data != null))
    {
        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
        {
            this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the data" +
                    " passed to the template.");
        }
        else
        {
            this._TitleField = ((string)(data));
        }
    }
}
    }
}
/// <summary>
/// The constructor sets nothing, so Initialize must run before TransformText for the chart
/// parameters to be available.
/// </summary>
public BSMIBArtistChartPage() {
}
    }
    
    #line default
    #line hidden
}
