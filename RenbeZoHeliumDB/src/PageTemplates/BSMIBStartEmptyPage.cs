/*
 * Renders the page shown when the library is empty as one HTML string, and provides protected
 * writers for cards, table heads and rows, context menus and navigation sidebars. TransformText
 * writes the head through PageHeadEx, then the sidebar through WriteNavigation, then a breadcrumb
 * and an empty-library heading, then PageFooter, and returns the buffered text. Every writer
 * appends to the same output through Write, so the order of calls is the order of the markup.
 * Links in the output call window.external methods on the host or page-side MIB functions.
 * Initialize must run before Temp is read, because only Initialize fills its backing field, taking
 * the value from the session or the logical call context.
 */
#pragma warning disable 1591

namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Text;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "d:\Projects\Helium\Helium_DB\PageTemplates\BSMIBStartEmptyPage.tt"
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBStartEmptyPage : BSMIBStartEmptyPageBase
    {
        /// <summary>
        /// Backing store for Temp. Only Initialize assigns it, so it stays null when neither the
        /// session nor the logical call context supplies a string under that key.
        /// </summary>
        private string _TempField;

#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            // This write and the ones below put ten line breaks, one of them with a leading space,
            // ahead of the doctype. HTML allows whitespace before the doctype, so they only push
            // the markup down.
            this.Write("\r\n");

this.Write("\r\n");
this.Write("\r\n");
this.Write("\r\n");
this.Write("\r\n");
this.Write("\r\n");
this.Write("\r\n");
this.Write("\r\n");
this.Write(" \r\n");

					this.Write("\r\n");
_ = GeneralHelper.TemplatePath;
        // Opens the document with the doctype, a head whose scripts and stylesheets sit under the
        // template path, and a body tag with id fullwidth. It must come before any body markup,
        // because everything written afterwards lands inside that body.
        PageHeadEx(GeneralHelper.TemplatePath,"fullwidth","Start Page");
        
        
// Writes the sidebar of host navigation links straight after the opening body tag, so the sidebar
// comes before the main column in the page.
WriteNavigation();

        
            // The main column holds a breadcrumb row with one active item, followed by the
            // empty-library notice.
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\r\n\t\t\t<div c" +
                    "lass=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">" +
                    "\r\n\t\t\t\t\t<li class=\"active\">");
            // The breadcrumb label uses the same translation index as the first sidebar link that
            // WriteNavigation writes, so both show the same localized text.
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            // The heading is fixed text and is not passed through the translation lookup, unlike
            // the breadcrumb label above it.
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n" +
                    "\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<h3>Library is e" +
                    "mpty</h3>   \r\n\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n");
				
			

            // Closes the body and html elements that PageHeadEx opened. Without this call the
            // returned document ends inside the body.
            PageFooter();
            // GenerationEnvironment holds everything written since TransformText began, so the
            // returned string is the whole page.
            return this.GenerationEnvironment.ToString();
        }
        
        #line 1135 "d:\Projects\Helium\Helium_DB\PageTemplates\BSMIBStartEmptyPage.tt"

/// <summary>
/// Unlike GeneralHelper.GetTranslatedString, which it calls, this writes the looked-up string into
/// the output at the current position and returns nothing.
/// </summary>
protected void GetTranslatedString(int index)
{
	// The text is formatted by ToStringHelper and then written as it is, without HTML encoding.
	Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
}

/// <summary>
/// Formats any value through ToStringHelper and then HTML-escapes it; for example "Rock &amp; Roll"
/// comes out as "Rock &amp;amp; Roll". Callers use it both for element text and for attribute
/// values such as title, id, alt and src, because WebUtility.HtmlEncode also escapes double quotes.
/// </summary>
private string EncodeHtml(object value)
{
	return WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(value));
}

private string EncodeJsString(object value)
{
	// The value goes through the same formatting as EncodeHtml, so numbers and other non-strings
	// are turned into text before they are escaped.
	string text = ToStringHelper.ToStringWithCulture(value);
	// The initial capacity is the input length, which is the exact result size when nothing needs
	// escaping. Each escaped character adds five more characters.
	StringBuilder builder = new StringBuilder(text.Length);
	foreach (char c in text)
	{
		if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '-' || c == '_')
			builder.Append(c);
		else
			builder.Append("\\u").Append(((int)c).ToString("x4"));
	}
	return builder.ToString();
}

/// <summary>
/// Writes the doctype, the whole head and the opening body tag. The caller must call PageFooter
/// later to close body and html. Script and stylesheet URLs are tplPath followed by fixed relative
/// paths. tplPath and pageName are written without HTML encoding, so they must not contain double
/// quotes or markup.
/// </summary>
protected void PageHeadEx(string tplPath, string bodyID, string pageName)
{
	
    string chosenBodyTag = "";
	// Only the empty string gives a bare body tag. A null bodyID takes the else branch, and string
	// concatenation treats null as empty, which gives <body id="">.
	if (bodyID == string.Empty)
	{
		chosenBodyTag = "<body>";
	}
	else
	{
		// Any other value is placed into the id attribute exactly as given, with no encoding.
		chosenBodyTag = "<body id=\"" + bodyID + "\">";
	}

#line default
#line hidden
            // The content-type meta tag declares UTF-8, which matches the text the caller produces
            // from the returned string.
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"t" +
                    "ext/html; charset=UTF-8\"/>\r\n\t<title>");
            // The page title is the pageName argument; TransformText passes a fixed title here.
            this.Write(ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // Backslashes in the path become '|' before the path goes into a JavaScript string
            // literal, and the script line that follows turns them back. A path such as C:\tpl is
            // therefore emitted as C:|tpl and restored in the browser, instead of \t being read as
            // a tab escape.
            this.Write(ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n" +
                    "\t<script language=\"JavaScript\" src=\"");
            // The jQuery library is listed first. Browsers run ordinary script tags in document
            // order, so each later file can use what the earlier ones defined.
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=" +
                    "\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascr" +
                    "ipt\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScrip" +
                    "t\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> " +
                    "\r\n\r\n");
            // The body tag chosen above ends the head output, so anything written next is body
            // content.
            this.Write(ToStringHelper.ToStringWithCulture(chosenBodyTag));
            this.Write("\r\n");

}

/// <summary>
/// Produces the same output as PageHeadEx except for one extra stylesheet link to an external host
/// at the end of the head. The bodyID handling and the tplPath rules are the same.
/// </summary>
protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
{
	
    string chosenBodyTag = "";
	// As in PageHeadEx, an empty bodyID gives a bare body tag, and a null bodyID gives an empty id
	// attribute.
	if (bodyID == string.Empty)
	{
		chosenBodyTag = "<body>";
	}
	else
	{
		chosenBodyTag = "<body id=\"" + bodyID + "\">";
	}

#line default
#line hidden
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"t" +
                    "ext/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // Uses the same '|' substitution as PageHeadEx, which the inline script undoes in the
            // browser.
            this.Write(ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n" +
                    "\t<script language=\"JavaScript\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=" +
                    "\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascr" +
                    "ipt\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScrip" +
                    "t\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            // This remote stylesheet is the only part of the head that differs from PageHeadEx.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link " +
                    "href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</he" +
                    "ad> \r\n\r\n");
            this.Write(ToStringHelper.ToStringWithCulture(chosenBodyTag));
            this.Write("\r\n");

}

/// <summary>
/// Head variant whose body tag always carries the no-min-width class. It loads one script fewer,
/// without the scrollTo plugin, and it embeds an inline script that wires up collapsible panels.
/// The states argument is inserted verbatim as the first statements of the jQuery ready handler, so
/// it must be valid JavaScript. It runs before the click handlers below it are bound.
/// </summary>
protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
{
	
    string chosenBodyTag = "";
	// An empty bodyID gives only the class attribute; any other value, null included, adds an id
	// attribute after the class.
	if (bodyID == string.Empty)
	{
		chosenBodyTag = "<body class=\"no-min-width\">";
	}
	else
	{
		chosenBodyTag = "<body class=\"no-min-width\" id=\"" + bodyID + "\">";
	}

#line default
#line hidden

            // Unlike the other head writers, this output starts with a space and a line break
            // before the doctype.
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" conte" +
                    "nt=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // Backslashes go through the same '|' round trip as in the other head writers.
            this.Write(ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\","|")));
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScrip" +
                    "t\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(ToStringHelper.ToStringWithCulture( tplPath));
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<s" +
                    "cript language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            // The caller's script text is written unescaped inside the ready handler, ahead of the
            // handler bindings.
            this.Write(ToStringHelper.ToStringWithCulture(states));
            // When each 200 ms slide finishes, the panel's inline style is checked. If it contains
            // 'block', the panel is now open, so the header marker gets the active class and
            // window.external.SetCollapsedState receives the panel id and 0; otherwise the marker
            // loses that class and the host receives 1. The toggle helper instead tests whether
            // the image src ends in down.gif: if so it shows the block and reports 1, otherwise it
            // hides the block and reports 0. fixHeight caps an image's height and keeps its ratio,
            // so 200 by 400 with theSize 100 becomes 50 by 100. fixPath turns each doubled
            // backslash into a single one.
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").s" +
                    "lideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif" +
                    " (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHead" +
                    "er\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n" +
                    "\t\t\t\t\t\tel.addClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollap" +
                    "sedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tva" +
                    "r el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rnd" +
                    "Active\');\t\r\n\t\t\t\t\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetColl" +
                    "apsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".p" +
                    "anelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle" +
                    "(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block" +
                    "\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\")" +
                    ";\r\n\t\t\t\t\t\tel.addClass(\'active-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.Set" +
                    "CollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t" +
                    "\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass" +
                    "(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), " +
                    "1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(ke" +
                    "y, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r" +
                    "\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollaps" +
                    "edState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.s" +
                    "tyle.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}" +
                    "\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementB" +
                    "yId ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.hei" +
                    "ght)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunct" +
                    "ion fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</" +
                    "script>\r\n\r\n</head>\r\n\r\n");
            this.Write(ToStringHelper.ToStringWithCulture(chosenBodyTag));
            this.Write("\r\n");

}

/// <summary>
/// Closes body and html. Call it once, after one of the PageHead writers has opened them.
/// </summary>
protected void PageFooter()
{
    this.Write("</body>\r\n</html>\r\n");
}

/// <summary>
/// Writes one table row for a track, in this order: track number, an optional favourite cell, the
/// caller's artist markup, the title link, an action button, the year, a rating image and the
/// length. artString is written without encoding, so it may already hold links, while the title is
/// HTML-encoded. The row id, link id and button id all carry track.DetailID, and ShowTrack reads it
/// from this.id.
/// </summary>
protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{
    // The year cell links to the host's ShowYear with the numeric year; for example 1999 gives a
    // link labelled 1999 that passes '1999'.
    string strYear = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";

    // A year of zero or less is treated as unknown, so the linked cell is replaced by a blank
    // cell.
    if (track.Year <= 0)
    {
        strYear = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
    }

    string trRowClass = "";
    // The row whose DetailID equals activeTrackId gets the ActiveTrackRow class; every other row
    // gets an empty class attribute.
    if (activeTrackId == track.DetailID)
    {
        trRowClass = "ActiveTrackRow";
    }

#line default
#line hidden

            this.Write(" \r\n\t<tr id=\"");
            this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(ToStringHelper.ToStringWithCulture(trRowClass));
            this.Write("\">   \r\n\t<td>");
            this.Write(ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            this.Write("</td>\r\n\t");

	// The favourite column is written only when showFavourite is true, so the table head the
	// caller writes must have the matching number of columns.
	if (showFavourite)
	{

#line default
#line hidden
            this.Write("\t<td class=\"favourite\">");
            this.Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t");

	}

#line default
#line hidden
            this.Write("\t<td>");
            this.Write(ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t<td><a title=\"");
            this.Write(EncodeHtml( track.TitleString));
            // The did_ href is not followed when the onclick runs, because the handler returns
            // false after calling the host.
            this.Write("\" href=\"did_");
            this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(EncodeHtml(track.TitleString));
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  " +
                    "id=\"");
            this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            this.Write(ToStringHelper.ToStringWithCulture(strYear));
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            // The rating image is named rating, then the value GeneralHelper.DownsizeRating
            // returns for the raw rating, then .png, in the images folder under tplPath.
            this.Write("\\images\\rating");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t</tr>\r\n");

}

/// <summary>
/// Writes the track context menu. Each entry first calls closeAllMenus and then acts on the id held
/// in MIB.UI.ActiveId at click time. The favourite entry calls a page-side function rather than the
/// host. The div id actionWindow is what tells this menu apart from the album, artist and publisher
/// menus.
/// </summary>
protected void WriteGeneralContextMenu()
{
    this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul" +
            ">\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI" +
            ".ActiveId); return false;\">");
    // Labels come from the translation table by index. The album menu uses the same first three
    // indexes, so its first three entries carry the same labels as these.
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
    this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextBy" +
            "ID(MIB.UI.ActiveId); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastBy" +
            "ID(MIB.UI.ActiveId); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
    // Separator items are list entries holding only a non-breaking space, which split the menu
    // into groups.
    this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
            "lMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
    this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"close" +
            "AllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
    this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");

}

/// <summary>
/// Publisher menu with a single entry, which passes MIB.UI.ActiveId to the host's EditLabelProfile.
/// </summary>
protected void WriteGeneralPublisherContextMenu()
{
    this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_t" +
            "op\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelP" +
            "rofile(MIB.UI.ActiveId); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
    this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");

}

/// <summary>
/// Album menu with play, enqueue, playlist, picture download, favourite and tag-editing entries,
/// each acting on MIB.UI.ActiveId. Unlike the track and publisher menus, it writes no
/// ctxNonClickable div.
/// </summary>
protected void WriteGeneralAlbumContextMenu()
{
    this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclic" +
            "k=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumN" +
            "ext(MIB.UI.ActiveId); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(M" +
            "IB.UI.ActiveId); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
    this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
            "Menus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
    this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
            "eAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
    this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"close" +
            "AllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
    this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
            "llMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
    this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");

}

/// <summary>
/// Artist menu. When includeDiscover is true, one extra entry calls DiscoverArtist with 'id_' put
/// in front of the active id; every other entry passes the bare id.
/// </summary>
protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{
    this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclic" +
            "k=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
    this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"close" +
            "AllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
    this.Write("</a></li>\t\t\r\n\t\t");

	// With includeDiscover false, the menu goes straight from the favourite entry to the download
	// entries.
	if (includeDiscover)
	{

#line default
#line hidden
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(" +
                    "); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
            this.Write("</a></li>\r\n\t\t");

	}

#line default
#line hidden
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus" +
                    "(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); retu" +
                    "rn false;\">");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");

}

/// <summary>
/// Picture menu for one album. The download entry calls DownloadAlbumInfo with no argument, and the
/// replace entry puts albumId into the onclick as a quoted string.
/// </summary>
protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{
    this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
            "\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
    this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateA" +
            "lbumPicture(\'");
    this.Write(ToStringHelper.ToStringWithCulture(albumId));
    this.Write("\');\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
    this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

}

/// <summary>
/// Picture menu for one artist. artistId is an int, so it is written into both handlers directly:
/// unquoted for DownloadArtistPictureByID and quoted for AddUpdateArtistPicture.
/// </summary>
protected void WriteGeneralArtistPictureContextMenu(int artistId)
{
    this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"" +
            "#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
    this.Write(ToStringHelper.ToStringWithCulture(artistId));
    this.Write("); return false;\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
    this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
            "pdateArtistPicture(\'");
    this.Write(ToStringHelper.ToStringWithCulture(artistId));
    this.Write("\');\">");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
    this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

}

/// <summary>
/// Compact track row with a fixed favourite column and no track number or year, and with the length
/// before the rating, unlike WriteTrackRowEx. The active-track highlight and the id scheme are the
/// same as in WriteTrackRowEx.
/// </summary>
protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
{
    string trRowClass = "";
    // Only the track equal to activeTrackId gets the highlight class.
    if (activeTrackId == track.DetailID)
    {
        trRowClass = "ActiveTrackRow";
    }

#line default
#line hidden

            this.Write("\t<tr id=\"");
            this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(ToStringHelper.ToStringWithCulture(trRowClass));
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            this.Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t\t<td>");
            this.Write(ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            this.Write(EncodeHtml(track.TitleString));
            this.Write("\" href=\"did_");
            this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(EncodeHtml(track.TitleString));
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionBu" +
                    "tton\" id=\"");
            this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" s" +
                    "rc=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");

}

/// <summary>
/// Writes either a favourite marker div or a non-breaking space, so the cell has content in both
/// cases.
/// </summary>
protected void WriteFavouriteIcon(bool isFavourite)
{
    string strFav = "&nbsp;";

    if (isFavourite)
    {
        strFav = "<div class=\"favourite\"></div>";
    }

#line default
#line hidden

            this.Write(" \r\n\t");
            this.Write(ToStringHelper.ToStringWithCulture(strFav));
            this.Write("\r\n");
}

/// <summary>
/// Writes the text that GeneralHelper returns for a numeric release type code, without encoding.
/// </summary>
protected void WriteReleaseType(int value)
{
    string strReleaseType = GeneralHelper.GetReleaseTypeText(value);

#line default
#line hidden

            this.Write(" \r\n\t");
            this.Write(ToStringHelper.ToStringWithCulture(strReleaseType));
            this.Write("\r\n");
}

/// <summary>
/// Sidebar of eleven host navigation links. Each link calls a window.external method and returns
/// false so the # href is not followed, and each label is translated by index.
/// </summary>
protected void WriteNavigation()
{
    this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r" +
            "\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); ret" +
            "urn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
            "); return false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retur" +
            "n false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); re" +
            "turn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return" +
            " false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); ret" +
            "urn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); r" +
            "eturn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); re" +
            "turn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retur" +
            "n false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fa" +
            "lse;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
    this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

}

/// <summary>
/// Writes the same links as WriteNavigation but keeps the sidebar div open, so an album letter
/// filter and a release-type list can follow before it closes. Filter is the current letter and
/// Letters the available letters. ReleaseTypeFilter is the selected type id, which every letter
/// link passes back to ShowAlbumDetailsEx after a 0. PageCount decides whether the letter bar
/// appears.
/// </summary>
protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
{
    this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r" +
            "\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); ret" +
            "urn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
            "); return false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retur" +
            "n false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); re" +
            "turn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return" +
            " false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); ret" +
            "urn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); r" +
            "eturn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); re" +
            "turn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retur" +
            "n false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fa" +
            "lse;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
    // This closes the link list but not the sidebar div, which stays open for the filters and is
    // closed at the end of the method.
    this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");

	// The letter bar appears only when PageCount is above zero. When it does appear, Letters must
	// not be null, because the loop iterates over it directly.
	if (PageCount > 0)
	{

#line default
#line hidden
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n" +
                    "\t\t\t\t\t");

		string style = "";
		// The * entry stands for no letter filter. It is marked active only when Filter is the
		// empty string, so a null Filter leaves it inactive.
		if (Filter == "")
		{
			style = " class=\"span2 active\"";
		}
		else
		{
			style = " class=\"span2\"";
		}

#line default
#line hidden
            this.Write("\t\t\t\t\t<li");
            this.Write(ToStringHelper.ToStringWithCulture(style));
            // Clicking * first tells the host to use an empty letter filter, then reloads album
            // details with the current release type, so the type selection is kept.
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.e" +
                    "xternal.ShowAlbumDetailsEx(0, ");
            this.Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");

		{
			foreach(string letter in Letters)
			{
				style = "";
				// The == comparison is ordinal and case-sensitive, so a letter is active only on
				// an exact match; 'a' is not marked when Filter is 'A'.
				if (letter == Filter)
				{
					style = " class=\"span2 active\"";
				}
				else
				{
					style = " class=\"span2\"";
				}
	
#line default
#line hidden
            this.Write("\t\t\t\t\t<li");
            this.Write(ToStringHelper.ToStringWithCulture(style));
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            this.Write(EncodeJsString(letter));
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            this.Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">");
            this.Write(EncodeHtml(letter));
            this.Write("</a></li>\r\n\t\t\t\t\t");

			}
		}

#line default
#line hidden
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");

	}

#line default
#line hidden
            this.Write("\r\n\t\t");

	// A null ReleaseTypes skips the release-type list entirely, while an empty list still writes
	// an empty ul.
	if (ReleaseTypes != null)
	{

#line default
#line hidden
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");

		{
			foreach(NameIDClass value in ReleaseTypes)
			{
				string style = string.Empty;
				// Only the type whose ID equals ReleaseTypeFilter gets the active class; every
				// other item gets an empty class attribute.
				if (value.ID == ReleaseTypeFilter)
				{
					style = "active";
				}

#line default
#line hidden
            this.Write("\t\t\t<li class=\"");
            this.Write(ToStringHelper.ToStringWithCulture(style));
            // Each type link reloads album details with that type's id and does not call the
            // letter-filter method.
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            this.Write(ToStringHelper.ToStringWithCulture(value.ID));
            this.Write(");\">");
            this.Write(ToStringHelper.ToStringWithCulture(value.Name));
            this.Write("</a></li>\r\n\t\t\t");

			}
		}

#line default
#line hidden
            this.Write("\t\t</ul>\r\n\t\t");

	}

#line default
#line hidden
            // Closes the sidebar div that stayed open after the navigation links.
            this.Write("    </div>\r\n");

}

protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
{
    this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r" +
            "\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); ret" +
            "urn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
            "); return false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retur" +
            "n false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); re" +
            "turn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return" +
            " false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); ret" +
            "urn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); r" +
            "eturn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); re" +
            "turn false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retur" +
            "n false;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fa" +
            "lse;\"><span>");
    this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
    this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

}

/// <summary>
/// Builds one artist card: a linked thumbnail with a rating and favourite overlay, a name link, a
/// count followed by a translated unit word, and a hover button div whose id is ArtistId. Both
/// links pass 'id_' plus the number to ShowArtist, for example id_42.
/// </summary>
protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
    string favourite = "favourite";
    // Non-favourites keep the favourite span but add the hidden class, so every card has the same
    // overlay markup.
    if (!IsFavourite)
    {
        favourite = "favourite hidden";
    }

    string itemUnits = GeneralHelper.GetTranslatedString(191);

    int dnRating = GeneralHelper.DownsizeRating(Rating);

    string ratingcontainer = "ratingcontainer";
    // The rating overlay is hidden only for a card that is neither a favourite nor rated. A
    // non-favourite with a downsized rating of 0 is hidden, while a favourite with rating 0 keeps
    // the container, so its favourite mark still shows.
    if (!IsFavourite && dnRating == 0)
    {
        ratingcontainer = " ratingcontainer-hidden";
    }

#line default
#line hidden

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<a title=\"");
            this.Write(EncodeHtml(ArtistName));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            // The picture path is HTML-encoded because it sits inside the src attribute.
            this.Write(EncodeHtml(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(ToStringHelper.ToStringWithCulture(ratingcontainer));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(ToStringHelper.ToStringWithCulture(dnRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(ToStringHelper.ToStringWithCulture(favourite));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"cont" +
                    "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t" +
                    "\t\t\t<a title=\"");
            this.Write(EncodeHtml(ArtistName));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\');\">");
            this.Write(EncodeHtml(ArtistName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(ToStringHelper.ToStringWithCulture(itemUnits));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div c" +
                    "lass=\"ArtistHoverButtonF\" id=\"");
            this.Write(ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

/// <summary>
/// Artist card without any ShowArtist links. The picture, overlay and count rules match
/// WriteArtistGenericFluid, and the name sits in a span of class unavailable.
/// </summary>
protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
    string favourite = "favourite";
    if (!IsFavourite)
    {
        favourite = "favourite hidden";
    }

    string itemUnits = GeneralHelper.GetTranslatedString(191);

    int dnRating = GeneralHelper.DownsizeRating(Rating);

    string ratingcontainer = "ratingcontainer";
    if (!IsFavourite && dnRating == 0)
    {
        ratingcontainer = " ratingcontainer-hidden";
    }

#line default
#line hidden

            // A span takes the place of the thumbnail link, so clicking the picture calls nothing
            // on the host.
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(EncodeHtml(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(ToStringHelper.ToStringWithCulture(ratingcontainer));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(ToStringHelper.ToStringWithCulture(dnRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(ToStringHelper.ToStringWithCulture(favourite));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"cont" +
                    "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t" +
                    "\t\t\t<span class=\"unavailable\">");
            this.Write(EncodeHtml(ArtistName));
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t" +
                    "\t\t\t\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(ToStringHelper.ToStringWithCulture(itemUnits));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div c" +
                    "lass=\"ArtistHoverButtonF\" id=\"");
            this.Write(ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

/// <summary>
/// These one-line adapters pass the same fields from different item types to
/// WriteArtistGenericFluid, so the card markup is defined in one place.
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
/// Card whose links open the artist through the host's ViewOnlineArtist with item.MBID. The MBID is
/// escaped with EncodeJsString because it sits inside a single-quoted JavaScript argument. The card
/// has no rating overlay and no hover button.
/// </summary>
protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
{
#line default
#line hidden

            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<a title=\"");
            this.Write(EncodeHtml(item.Artist));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            this.Write(EncodeJsString(item.MBID));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(EncodeHtml(item.PictureFilename));
            this.Write("\" alt=\"");
            this.Write(EncodeHtml(item.Artist));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a" +
                    " href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            this.Write(EncodeJsString(item.MBID));
            this.Write("\'); \">");
            this.Write(EncodeHtml(item.Artist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

/// <summary>
/// Card for an entry of the similar-artist list. The link ids are the HTML-encoded artist name, and
/// GetSimilarData and ShowTracks read this.id, which the browser decodes back to the plain name, so
/// page script receives the name rather than ArtistID. ShowTracks also receives i and divId as
/// given. The count label is the fixed word "tracks", while the hover button uses ArtistID.
/// </summary>
protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
{
    string favourite = "favourite";
    if (!item.IsFavourite)
    {
        favourite = "favourite hidden";
    }

    string itemUnits = GeneralHelper.GetTranslatedString(191);

    int dnRating = GeneralHelper.DownsizeRating(item.Rating);

    string ratingcontainer = "ratingcontainer";
    if (!item.IsFavourite && dnRating == 0)
    {
        ratingcontainer = " ratingcontainer-hidden";
    }

#line default
#line hidden

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<a href=\"#\" id=\"");
            // The same encoded name serves as id, title and alt, so several elements on this card
            // share one id.
            this.Write(EncodeHtml(item.Artist));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(EncodeHtml(item.Artist));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(EncodeHtml(item.Artist));
            this.Write("\" src=\"");
            this.Write(EncodeHtml(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(ToStringHelper.ToStringWithCulture(ratingcontainer));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(ToStringHelper.ToStringWithCulture(dnRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(ToStringHelper.ToStringWithCulture(favourite));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"co" +
                    "ntentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#" +
                    "\" id=\"");
            this.Write(EncodeHtml(item.Artist));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(EncodeHtml(item.Artist));
            this.Write("\">");
            this.Write(EncodeHtml(item.Artist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"" +
                    "");
            this.Write(EncodeHtml(item.Artist));
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            this.Write(ToStringHelper.ToStringWithCulture(i));
            this.Write(", ");
            this.Write(ToStringHelper.ToStringWithCulture(divId));
            this.Write(", this.id); return false;\">");
            this.Write(ToStringHelper.ToStringWithCulture(item.TotalItems));
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"Arti" +
                    "stHoverButtonF\" id=\"");
            this.Write(ToStringHelper.ToStringWithCulture(item.ArtistID));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

/// <summary>
/// Shared album card. spanClass sets the grid class of the li, writeArtist controls the artist
/// line, and ReleaseYear chooses between a year link and a blank line. The favourite and
/// rating-overlay rules match the artist card: the rating is hidden only for a non-favourite whose
/// downsized rating is 0.
/// </summary>
protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
{
    
    string favourite = "favourite";
    if (!IsFavourite)
    {
        favourite = "favourite hidden";
    }

    int dnRating = GeneralHelper.DownsizeRating(Rating);

    string ratingcontainer = "ratingcontainer";
    if (!IsFavourite && dnRating == 0)
    {
        ratingcontainer = " ratingcontainer-hidden";
    }

#line default
#line hidden

            this.Write("\t\t\t\t\t<li class=\"");
            this.Write(ToStringHelper.ToStringWithCulture(spanClass));
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(EncodeHtml(AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            // AlbumId is written inside quotes, so ShowAlbumLink receives it as a string.
            this.Write(ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(EncodeHtml(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(ToStringHelper.ToStringWithCulture(ratingcontainer));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(Rating)));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(ToStringHelper.ToStringWithCulture(favourite));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");

					// Without the artist line, the content box gets an inline height of 10px.
					if (writeArtist)
					{

#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");

					}
					else
					{

#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">" +
                    "\r\n\t\t\t\t\t\t\t");

					}

#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(EncodeHtml(AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\')\">");
            this.Write(EncodeHtml(AlbumName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");

					if (writeArtist)
					{

#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(EncodeHtml(AlbumArtist));
            this.Write("\" href=\"#\" id=\"");
            this.Write(EncodeHtml(AlbumArtist));
            // The artist link passes the name through its id to ShowArtist, not a number with an
            // id_ prefix as the artist cards do.
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;" +
                    "\">");
            this.Write(EncodeHtml(AlbumArtist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");

					}

#line default
#line hidden
            this.Write(" \r\n\t\t\t\t\t\t\t\t");

					// For a year of zero or less a paragraph holding only a non-breaking space is
					// written instead, so the card keeps the same number of lines as a dated one.
					if (ReleaseYear > 0)
					{

#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: wi" +
                    "ndow.external.ShowYear(\'");
            this.Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
            this.Write("\'); \">");
            this.Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");

					}
					else
					{

#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");

					}

#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            this.Write(ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

/// <summary>
/// Adapters for top, favourite and recent albums always include the artist line. Only the
/// recent-album adapter lets the caller choose the span class; the others pass span2.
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
    // The no-artist adapter passes an empty artist name together with writeArtist false, so the
    // name is never written.
    WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
}

/// <summary>
/// Relation items map their Artist field onto the name parameter. The Unavailable variant below
/// produces the card without links.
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
/// Card built from an external release item. Both links call ViewOnlineAlbum with item.id escaped
/// for a JavaScript string. Year and TotalTracks go through EncodeHtml, which formats any value
/// before escaping it.
/// </summary>
protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
{
#line default
#line hidden

            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<a title=\"");
            this.Write(EncodeHtml(item.AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(EncodeJsString(item.id));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(EncodeHtml(item.AlbumName));
            this.Write("\" src=\"");
            this.Write(EncodeHtml(item.PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a" +
                    " title=\"");
            this.Write(EncodeHtml(item.AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(EncodeJsString(item.id));
            this.Write("\'); \">");
            this.Write(EncodeHtml(item.AlbumName));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(EncodeHtml(item.Year));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(EncodeHtml(item.TotalTracks));
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

}

/// <summary>
/// Publisher card. The link id is PublisherID and ShowLabel reads this.id, so the host receives the
/// number. The hover button div uses the encoded publisher name as its id instead, and the count is
/// followed by a translated unit word.
/// </summary>
protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
{
    string itemUnits = GeneralHelper.GetTranslatedString(316);

#line default
#line hidden

            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<a title=\"");
            this.Write(EncodeHtml(item.PublisherName));
            this.Write("\" href=\"#\" id=\"");
            this.Write(ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img" +
                    " alt=\"");
            this.Write(EncodeHtml(item.PublisherName));
            this.Write("\" src=\"");
            this.Write(EncodeHtml(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<" +
                    "a title=\"");
            this.Write(EncodeHtml(item.PublisherName));
            this.Write("\" href=\"#\" id=\"");
            this.Write(ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            this.Write(EncodeHtml(item.PublisherName));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(item.Count));
            this.Write(" ");
            this.Write(ToStringHelper.ToStringWithCulture(itemUnits));
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"" +
                    "");
            this.Write(EncodeHtml(item.PublisherName));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

}

/// <summary>
/// Writes a fixed test heading.
/// </summary>
protected void TestMethodFluid()
{
#line default
#line hidden
            this.Write("\t<h2>test</h2>\r\n");
}

#line 10949 "d:\Projects\Helium\Helium_DB\PageTemplates\BSMIBStartEmptyPage.tt"

/// <summary>
/// Opens a seven-column table for artist rows, with columns for favourite, name, count, formed,
/// disbanded, picture and biography. Rows from WriteArtistDetailItemGenNoCountry have seven cells
/// that match. The table and tbody stay open, so the caller writes the rows and then closes both.
/// </summary>
protected void WriteArtistDetailTableHead(string tplPath)
{
	
    string headerName = GeneralHelper.GetTranslatedString(17);
    string headerCount = GeneralHelper.GetTranslatedString(205);
    string headerFormed = GeneralHelper.GetTranslatedString(144);
    string headerDisbanded = GeneralHelper.GetTranslatedString(145);
 

#line default
#line hidden
            // The colgroup fixes the widths of the numeric and icon columns and leaves the name
            // column on auto, so the name column takes the remaining width.
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                    "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourit" +
                    "e\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"widt" +
                    "h: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t" +
                    "\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(ToStringHelper.ToStringWithCulture(headerName));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerCount));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerFormed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerDisbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

/// <summary>
/// Sortable version of the artist table head. Each sort string from the caller is written straight
/// after its header text. Clicking a header calls the host's sort method with 0 and then asks
/// MIBAjax.GetArtistSearchEx to reload ArtistSearchPanel from 0.
/// </summary>
protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
{
#line default
#line hidden
	
    string headerName = GeneralHelper.GetTranslatedString(17);
    string headerCount = GeneralHelper.GetTranslatedString(205);
    string headerFormed = GeneralHelper.GetTranslatedString(144);
    string headerDisbanded = GeneralHelper.GetTranslatedString(145);
 

#line default
#line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                    "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourit" +
                    "e\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"widt" +
                    "h: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t" +
                    "\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScri" +
                    "pt: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'Ar" +
                    "tistSearchPanel\', 0);\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerName));
            // The sort marker is written without encoding, so the caller can pass markup or an
            // empty string.
            this.Write(ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.externa" +
                    "l.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerCount));
            this.Write(ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerFormed));
            this.Write(ToStringHelper.ToStringWithCulture(SortFormed));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPan" +
                    "el\', 0);\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerDisbanded));
            this.Write(ToStringHelper.ToStringWithCulture(SortDisbanded));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");



}

/// <summary>
/// Six-column artist head without the favourite column, for the six-cell rows of
/// WriteArtistDetailItemGenNoFav. The table and tbody stay open for the caller.
/// </summary>
protected void WriteArtistDetailTableHeadNoFav(string tplPath)
{
	
    string headerName = GeneralHelper.GetTranslatedString(17);
    string headerCount = GeneralHelper.GetTranslatedString(205);
    string headerFormed = GeneralHelper.GetTranslatedString(144);
    string headerDisbanded = GeneralHelper.GetTranslatedString(145);
 

#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                    "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: au" +
                    "to;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
                    "\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col" +
                    " style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t" +
                    "\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(ToStringHelper.ToStringWithCulture(headerName));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerCount));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerFormed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerDisbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}




/// <summary>
/// Opens a seven-column album table whose columns are favourite, name, artist, release type, count,
/// year and rating, the same order as the cells of WriteAlbumDetailItemGen. The table and tbody
/// stay open for the caller's rows.
/// </summary>
protected void WriteAlbumDetailTableHead(string tplPath)
{
	
    
    string headerName = GeneralHelper.GetTranslatedString(5);
    string headerArtist = GeneralHelper.GetTranslatedString(6);
    string headerReleaseType = GeneralHelper.GetTranslatedString(97);
    string headerCount = GeneralHelper.GetTranslatedString(205);
    string headerYear = GeneralHelper.GetTranslatedString(284);
    string headerRating = GeneralHelper.GetTranslatedString(91);  


#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                    "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourit" +
                    "e\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"widt" +
                    "h: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<" +
                    "col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t" +
                    "\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(ToStringHelper.ToStringWithCulture(headerName));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(ToStringHelper.ToStringWithCulture(headerArtist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(ToStringHelper.ToStringWithCulture(headerReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerCount));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerYear));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(ToStringHelper.ToStringWithCulture(headerRating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

/// <summary>
/// Sortable album head. Each header shows its text followed by the caller's sort marker, and each
/// link sets the host's sort field before reloading AlbumsSearchPanel through
/// MIBAjax.GetAlbumSearchEx.
/// </summary>
protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
{

#line default
#line hidden
    
    
    string headerName = GeneralHelper.GetTranslatedString(5);
    string headerArtist = GeneralHelper.GetTranslatedString(6);
    string headerReleaseType = GeneralHelper.GetTranslatedString(97);
    string headerCount = GeneralHelper.GetTranslatedString(205);
    string headerYear = GeneralHelper.GetTranslatedString(284);
    string headerRating = GeneralHelper.GetTranslatedString(91);  


#line default
#line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                    "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourit" +
                    "e\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"widt" +
                    "h: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<" +
                    "col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t" +
                    "\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript:" +
                    " window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'Albums" +
                    "SearchPanel\', 0);\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerName));
            this.Write(ToStringHelper.ToStringWithCulture(sortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbum" +
                    "List_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerArtist));
            this.Write(ToStringHelper.ToStringWithCulture(sortArtist));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerReleaseType));
            this.Write(ToStringHelper.ToStringWithCulture(sortReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                    "rchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">" +
                    "");
            this.Write(ToStringHelper.ToStringWithCulture(headerCount));
            this.Write(ToStringHelper.ToStringWithCulture(sortItems));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\"" +
                    ">");
            this.Write(ToStringHelper.ToStringWithCulture(headerYear));
            this.Write(ToStringHelper.ToStringWithCulture(sortYear));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLi" +
                    "st_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerRating));
            this.Write(ToStringHelper.ToStringWithCulture(sortRating));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbod" +
                    "y>\r\n");


}

/// <summary>
/// Six-column album head without the favourite column, for rows written by
/// WriteAlbumDetailItemNoFavGen.
/// </summary>
protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
{
	
    
    string headerName = GeneralHelper.GetTranslatedString(5);
    string headerArtist = GeneralHelper.GetTranslatedString(6);
    string headerReleaseType = GeneralHelper.GetTranslatedString(97);
    string headerCount = GeneralHelper.GetTranslatedString(205);
    string headerYear = GeneralHelper.GetTranslatedString(284);
    string headerRating = GeneralHelper.GetTranslatedString(91); 



#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                    "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: au" +
                    "to;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
                    "\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col" +
                    " style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</co" +
                    "lgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(ToStringHelper.ToStringWithCulture(headerName));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(ToStringHelper.ToStringWithCulture(headerArtist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(ToStringHelper.ToStringWithCulture(headerReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerCount));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(headerYear));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(ToStringHelper.ToStringWithCulture(headerRating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

/// <summary>
/// Writes one album table row. GeneralHelper turns the release type byte into text and the year
/// into a year link, and the favourite cell holds either a marker div or a non-breaking space. The
/// album link passes albumId quoted to ShowAlbumLink, and the artist link passes the encoded name
/// through its id to ShowArtist.
/// </summary>
protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
{
    string itemReleaseType = GeneralHelper.GetReleaseTypeText(releaseType);
    string itemYearLink = GeneralHelper.GetYearLink(releaseYear);
    string favIcon = "&nbsp;";
    if (isFavourite)
    {
        favIcon = "<div class=\"favourite\"></div>";
    }

#line default
#line hidden

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(ToStringHelper.ToStringWithCulture(favIcon));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowA" +
                    "lbumLink(\'");
            this.Write(ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\')\">");
            this.Write(EncodeHtml(albumName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(EncodeHtml(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(EncodeHtml(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(ToStringHelper.ToStringWithCulture(itemReleaseType));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(itemYearLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            // Uses the same rating image naming as the track rows, with rating, then the downsized
            // value, then .png.
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

/// <summary>
/// Adapters for top and paged album items, both passing the same fields to WriteAlbumDetailItemGen.
/// </summary>
protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item)
{
    WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item)
{
    WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

/// <summary>
/// Writes the same row as WriteAlbumDetailItemGen without the favourite cell, leaving six cells.
/// </summary>
protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
{
    string itemReleaseType = GeneralHelper.GetReleaseTypeText(releaseType);
    string itemYearLink = GeneralHelper.GetYearLink(releaseYear);

#line default
#line hidden

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.exter" +
                    "nal.ShowAlbumLink(\'");
            this.Write(ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\')\">");
            this.Write(EncodeHtml(albumName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(EncodeHtml(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(EncodeHtml(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(ToStringHelper.ToStringWithCulture(itemReleaseType));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(itemYearLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item)
{
    WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
}

protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item)
{
    // Favourite-list items fill the count column from item.Count rather than from a TotalItems
    // field.
    WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
}

/// <summary>
/// Eight-cell artist row that includes a country link; the country name is the element id, and
/// ShowCountry reads it through this.id. Formed and disbanded years become links through
/// GetYearLink. The picture and biography cells come from GetImageLinkEx, which receives the flag,
/// an image path and a 16 by 16 size.
/// </summary>
protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
    string itemYearFormedLink = GeneralHelper.GetYearLink(formed);
    string itemYearDisbandedLink = GeneralHelper.GetYearLink(disbanded);

    string favIcon = "&nbsp;";
    if (isFavourite)
    {
        favIcon = "<div class=\"favourite\"></div>";
    }

#line default
#line hidden

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(ToStringHelper.ToStringWithCulture(favIcon));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(EncodeHtml(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            this.Write(EncodeHtml(country));
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            this.Write(EncodeHtml(country));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(itemYearFormedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(itemYearDisbandedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture,"images/picture.gif",16,16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography,"images/bio.gif",16,16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

/// <summary>
/// Maps a paged artist item onto the eight-cell row that includes the country.
/// </summary>
protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
{
    WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Seven-cell variant without the country column, matching WriteArtistDetailTableHead. ShowArtist
/// receives 'id_' followed by the number.
/// </summary>
protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
    string itemYearFormedLink = GeneralHelper.GetYearLink(formed);
    string itemYearDisbandedLink = GeneralHelper.GetYearLink(disbanded);

    string favIcon = "&nbsp;";
    if (isFavourite)
    {
        favIcon = "<div class=\"favourite\"></div>";
    }

#line default
#line hidden

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(ToStringHelper.ToStringWithCulture(favIcon));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(EncodeHtml(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(itemYearFormedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(itemYearDisbandedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture,"images/picture.gif",16,16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography,"images/bio.gif",16,16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

/// <summary>
/// These adapters map top and paged artist items onto the row without a country column.
/// </summary>
protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item)
{
    WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item)
{
    WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Six-cell row with neither a favourite nor a country column, for use under
/// WriteArtistDetailTableHeadNoFav.
/// </summary>
protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
    string itemYearFormedLink = GeneralHelper.GetYearLink(formed);
    string itemYearDisbandedLink = GeneralHelper.GetYearLink(disbanded);

#line default
#line hidden

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArt" +
                    "ist(\'id_");
            this.Write(ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(EncodeHtml(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(itemYearFormedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(ToStringHelper.ToStringWithCulture(itemYearDisbandedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture,"images/picture.gif",16,16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography,"images/bio.gif",16,16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}



protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item)
{
    WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Favourite-list items and top artist items are written through WriteArtistDetailItemGenNoFav, so
/// they have no favourite cell.
/// </summary>
protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item)
{
    WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item)
{
    WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}


#line default
#line hidden

        /// <summary>
        /// Access the Temp parameter of the template.
        /// </summary>
        private string Temp
        {
            // Returns whatever Initialize stored, or null if Initialize has not run or found no
            // string value.
            get
            {
                return this._TempField;
            }
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Initialize the template
        /// </summary>
        public virtual void Initialize()
        {
            // The parameter lookup is skipped once any error is already recorded, so Temp stays
            // null in that case.
            if ((this.Errors.HasErrors == false))
            {
                bool TempValueAssigned = false;
                // The session is checked first. A value of any other type records an error and
                // leaves TempValueAssigned false, so the call context is still consulted. For
                // example, with Session["Temp"] set to 5 the mismatch is recorded, and a string
                // "x" in the call context then becomes Temp.
                if (this.Session.ContainsKey("Temp"))
                {
                    // A null entry under the key throws here, because GetType is called on it.
                    // string is sealed, so only a real string passes this check.
                    if ((typeof(string).IsAssignableFrom(this.Session["Temp"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'Temp\' did not match the type of " +
                                "the data passed to the template.");
                    }
                    else
                    {
                        this._TempField = ((string)(this.Session["Temp"]));
                        TempValueAssigned = true;
                    }
                }
                // The call context is read only when the session gave no usable string.
                if ((TempValueAssigned == false))
                {
                    // The fallback reads data carried in the logical call context under the same
                    // key. A missing entry comes back as null and leaves the field unchanged.
                    object parameterValue = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Temp");
                    if ((parameterValue != null))
                    {
                        // A value of another type here also records the type error and leaves Temp
                        // null.
                        if ((typeof(string).IsAssignableFrom(parameterValue.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'Temp\' did not match the type of " +
                                    "the data passed to the template.");
                        }
                        else
                        {
                            this._TempField = ((string)(parameterValue));
                        }
                    }
                }
            }
        }
    }
    
    #line default
    #line hidden
}
