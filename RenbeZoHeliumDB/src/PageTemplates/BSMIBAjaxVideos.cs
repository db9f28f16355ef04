/*
 * Renders the HTML fragment for a videos panel: a translated heading, then either one titled
 * embedded player per entry in the video list or a plain "No videos available" line. Initialize
 * must run before TransformText, because it fills the private list field from the Session
 * dictionary or, failing that, from the logical call context. TransformText appends everything
 * through Write and returns the accumulated GenerationEnvironment text. The remaining protected
 * helpers emit page heads, footers, track table rows and context menus for other layouts into the
 * same output buffer; TransformText calls only GetTranslatedString.
 */
namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Runtime.Caching;
    using System.Web;
    using RenbeZo.Helium.DB.Data;
    using System.Linq;

	
	/// <summary>
	/// Class to produce the template output
	/// </summary>
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
	public class BSMIBAjaxVideos : BSMIBAjaxVideosBase
	{
#line 1 ".\GeneralTopMIBAjax.tt"

		
		/// <summary>
		/// Backing store for VideosList; it stays null until Initialize finds a compatible list,
		/// and TransformText reads it without a null check.
		/// </summary>
		private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DoubleString> _VideosListField;
		



#line default
#line hidden
public virtual string TransformText() {
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write("\r\n");
            
            #line 10 ".\GeneralTopMIBAjax.tt"

_ = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;

            
            #line default
            #line hidden
            this.Write("\r\n\r\n<h2>");
            
            #line 12 ".\BSMIBAjaxVideos.tt"

// Writes the translated heading text for string index 227 straight into the output through the
// helper below, since that helper returns nothing.
GetTranslatedString(227); 

            
            #line default
            #line hidden
            this.Write("</h2>\r\n<div class=\"main-info-container\"> \r\n");
            
            #line 14 ".\BSMIBAjaxVideos.tt"

	// A null list is not treated as empty here: if Initialize never assigned the field, reading
	// Count throws a NullReferenceException instead of printing the fallback text.
	if (VideosList.Count > 0)
	{

            
            #line default
            #line hidden
            this.Write("<div class=\"VideoContainer\">\r\n");
            
            #line 16 ".\BSMIBAjaxVideos.tt"

		// Each DoubleString becomes one VideoItem block, with String1 used as the visible heading
		// and String2 as the trailing part of the embed address. Entries keep the list order.
		foreach (DoubleString dl in VideosList)
		{

            
            #line default
            #line hidden
            this.Write("\t<div class=\"VideoItem\">\r\n\t\t<h3>");
            
            #line 18 ".\BSMIBAjaxVideos.tt"
// The title is HTML-encoded, so a title such as "Tom & Jerry" is written as "Tom &amp; Jerry" and
// cannot open tags inside the h3.
this.Write(this.ToStringHelper.ToStringWithCulture(HttpUtility.HtmlEncode(dl.String1)));
            
            #line default
            #line hidden
            this.Write("</h3>\r\n\t\t<iframe width=\"315\" height=\"255\" src=\"http://www.youtube.com/embed/");
            
            #line 19 ".\BSMIBAjaxVideos.tt"
// String2 is appended directly after the fixed embed path inside the src attribute. HtmlEncode
// keeps quotes from closing the attribute, but it does not URL-encode the value.
this.Write(this.ToStringHelper.ToStringWithCulture(HttpUtility.HtmlEncode(dl.String2)));
            
            #line default
            #line hidden
            this.Write("\" frameborder=\"0\" allowfullscreen></iframe>\r\n\t</div>\r\n");
            
            #line 21 ".\BSMIBAjaxVideos.tt"

		}

            
            #line default
            #line hidden
            this.Write("</div>\r\n");
            
            #line 23 ".\BSMIBAjaxVideos.tt"

	}
	else
	{

            
            #line default
            #line hidden
            // This fallback text is a fixed English literal, unlike the translated heading above.
            this.Write("No videos available \r\n");
            
            #line 26 ".\BSMIBAjaxVideos.tt"

	}

            
            #line default
            #line hidden
            this.Write("</div>\r\n");
            // Returns the whole buffer, which includes anything already written to
            // GenerationEnvironment before this call, not only this call's text.
            return this.GenerationEnvironment.ToString();
        }

/// <summary>
/// Despite its name this returns nothing: it looks up the translation for the given index in
/// GeneralHelper and writes it into the output at the current position.
/// </summary>
protected void GetTranslatedString(int index)

{
	this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
}
/// <summary>
/// Opens a full HTML document for the standard layout: doctype, title, a templatepath script
/// variable, the shared script and stylesheet includes under tplPath, and finally the opening body
/// tag. PageFooter closes what this opens.
/// </summary>
protected void PageHeadEx(string tplPath, string bodyID, string pageName) 
{ 
  string curBdy; 

	// Only an exact empty string gives a bare body tag. A null bodyID goes to the else branch,
	// where string.Format turns null into an empty id attribute.
	if (bodyID == string.Empty)
	{
		curBdy = "<body>";
	}
	else
	{
		curBdy = string.Format("<body id=\"{0}\">", bodyID);
	}
	this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; " +
			"charset=UTF-8\"/>\r\n\t<title>");
	// The page name is written unencoded, so any markup in it becomes part of the title element.
	this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
	this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
	// Backslashes are swapped for "|" before they go into the JavaScript string literal, so they
	// are not read as escape sequences, and the next script line turns them back. For example
	// "C:\tpl" is written as "C:|tpl" and becomes "C:\tpl" again in the browser. A null tplPath
	// throws here.
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
	this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scri" +
			"pt language=\"JavaScript\" src=\"");
	// Script files are addressed with forward slashes after the raw tplPath, while the stylesheets
	// below use a backslash before "css".
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
			"\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
			" src=\"");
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
	this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n" +
			"\r\n");
	this.Write(this.ToStringHelper.ToStringWithCulture(curBdy));
	this.Write("\r\n");
}
/// <summary>
/// Same head as PageHeadEx, including the same bodyID handling and templatepath round trip, with
/// one extra external stylesheet link added at the end of the head.
/// </summary>
protected void PageHeadOnline(string tplPath, string bodyID, string pageName) 
{ 
  string curBdy; 

	if (bodyID == string.Empty)
	{
		curBdy = "<body>";
	}
	else
	{
		curBdy = string.Format("<body id=\"{0}\">", bodyID);
	}
	this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; " +
			"charset=UTF-8\"/>\r\n\t<title>");
	this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
	this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
	this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scri" +
			"pt language=\"JavaScript\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
			"\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
			" src=\"");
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
	this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href" +
			"=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r" +
			"\n");
	this.Write(this.ToStringHelper.ToStringWithCulture(curBdy));
	this.Write("\r\n");
}
/// <summary>
/// Head for the RSB layout: every body tag carries the no-min-width class, the scrollTo script is
/// not included, and an inline script wires up collapsible panels. Its output starts with a space
/// and a line break before the doctype.
/// </summary>
protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) 
{ 
  string curBdy; 
  
	if (bodyID == string.Empty)
	{
		curBdy = "<body class=\"no-min-width\">";
	}
	else
	{
		// With bodyID "main" this yields <body class="no-min-width" id="main">.
		curBdy = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
	}
	// Unlike the other two head methods, this one opens with a space and a line break ahead of the
	// doctype.
	this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"" +
			"text/html; charset=UTF-8\"/>\r\n\t<title>");
	this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
	this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
	this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scri" +
			"pt language=\"JavaScript\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
			" src=\"");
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
	this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<s" +
			"cript language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
	// The states text is inserted as raw script at the top of the document-ready handler, so it
	// runs before the click handlers below are bound. It must be valid JavaScript, because a
	// syntax error there stops the whole ready block.
	this.Write(this.ToStringHelper.ToStringWithCulture(states));
	// After each slide animation the handlers read the panel's style: if it contains "block" the
	// panel is shown, its header marker is switched to the active class and SetCollapsedState is
	// sent 0 for the panel id, otherwise the marker is cleared and 1 is sent. The toggle function
	// instead reports 1 when it shows a block and 0 when it hides it.
	this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\")" +
			".slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t" +
			"\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeade" +
			"r\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t" +
			"\t\tel.addClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this)." +
			"attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev" +
			"(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t\t" +
			"\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"i" +
			"d\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(functi" +
			"on () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t" +
			"\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t" +
			"\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'a" +
			"ctive-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0" +
			");\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader" +
			"\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.externa" +
			"l.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t" +
			"\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.l" +
			"ength-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twi" +
			"ndow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = do" +
			"wnImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name" +
			", 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.g" +
			"etElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/ob" +
			"j.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n" +
			"\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r" +
			"\n\t</script>\r\n\r\n</head>\r\n\r\n");
	this.Write(this.ToStringHelper.ToStringWithCulture(curBdy));
	this.Write("\r\n");
}
/// <summary>
/// Closes the body and html elements opened by any of the PageHead methods; it writes nothing else.
/// </summary>
protected void PageFooter() 
{ 
	this.Write("</body>\r\n</html>\r\n");
}
/// <summary>
/// Writes one table row for a track in the full track list. The column order is track number, an
/// optional favourite cell, the artist markup, the linked title, the action button, year, rating
/// image and length. Callers' header rows have to match this order and the showFavourite choice.
/// </summary>
protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite) 
{  
  	string strTemp2;
  	// Only a positive year becomes a clickable cell, so Year 1999 gives a link calling
  	// ShowYear('1999'). Zero or negative values still produce an empty cell, which keeps the
  	// column count the same in every row.
  	if (track.Year > 0)
  	{
  		strTemp2 = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear(\'" + track.Year +  "\');\">" + track.Year + "</a></td>";
  	}
  	else
  	{
  		strTemp2 = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
  	}

	if (track.IsSubtrack)
	{
		string.Concat("PlaySubtrackItem(", iterator, ",");
	}
	  	string itemId = "";
	// At most the row whose DetailID equals activeTrackId is marked ActiveTrackRow. Every other
	// row still gets a class attribute, but an empty one.
	if (activeTrackId == track.DetailID)
	{
		itemId = "ActiveTrackRow";
	}	
    
	this.Write(" \r\n\t<tr id=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\" class=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(itemId));
	this.Write("\">   \r\n\t<td>");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
	this.Write("</td>\r\n\t");
// When showFavourite is false the favourite column is left out completely, so the row has one cell
// fewer.
if (showFavourite) { 
	this.Write("\t<td class=\"favourite\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
	this.Write("</td>\r\n\t");
 } 
	this.Write("\t<td>");
	// The artist string is written without encoding, so callers pass ready-made markup or text
	// that is already escaped.
	this.Write(this.ToStringHelper.ToStringWithCulture(artString));
	this.Write("</td>\r\n\t<td><a title=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(HttpUtility.HtmlEncode(track.TitleString)));
	this.Write("\" href=\"did_");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\" id=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	// The click handler passes the anchor id, which is the DetailID, to ShowTrack and returns
	// false. That stops the browser from following the "did_" href, so the href is used only when
	// script is not handling the click.
	this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(HttpUtility.HtmlEncode(track.TitleString)));
	this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  " +
			"id=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
	this.Write(this.ToStringHelper.ToStringWithCulture(strTemp2));
	this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images\\rating");
	// DownsizeRating maps the track rating to the number in the image file name, so a result of 3
	// selects rating3.png under the template's images folder.
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
	this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
	this.Write("</td>\r\n\t</tr>\r\n");
}
/// <summary>
/// Emits the hidden track action menu and an element with id ctxNonClickable. Every item first
/// closes open menus and then acts on MIB.UI.ActiveId, the id the page script records for the
/// clicked action button. Item labels come from fixed translation indexes.
/// </summary>
protected void WriteGeneralContextMenu() 
{ 
	this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r" +
			"\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
			"AndPlay(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
	this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNex" +
			"tByID(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
	this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLast" +
			"ByID(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
	this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
			"seAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
	this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
			"loseAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
	this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}
/// <summary>
/// Publisher variant of the action menu with a single item that opens the label profile for
/// MIB.UI.ActiveId. It writes its own ctxNonClickable element too, so rendering it on the same page
/// as WriteGeneralContextMenu repeats that id.
/// </summary>
protected void WriteGeneralPublisherContextMenu() 
{ 
	this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox" +
			"_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLa" +
			"belProfile(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
	this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
}
/// <summary>
/// Album action menu: play, enqueue next or last, add to playlist, download picture, toggle
/// favourite and edit tags, all applied to MIB.UI.ActiveId. The play and enqueue labels reuse the
/// same translation indexes as the track menu.
/// </summary>
protected void WriteGeneralAlbumContextMenu() 
{ 
	this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick" +
			"=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
	this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbu" +
			"mNext(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
	this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
			"(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
	this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"close" +
			"AllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
	this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
			"loseAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return fa" +
			"lse;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
			"eAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
	this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
			"seAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
	this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}
/// <summary>
/// Artist action menu. The discover item is present only when includeDiscover is true, and it
/// prefixes the active id with "id_" before passing it on, unlike the other items.
/// </summary>
protected void WriteGeneralArtistContextMenu(bool includeDiscover) 
{ 
	this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclic" +
			"k=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;" +
			"\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
	this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
			"seAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
	this.Write("</a></li>\t\t\r\n\t\t");
if (includeDiscover) { 
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(" +
			"); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
	this.Write("</a></li>\r\n\t\t");
 } 
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus();" +
			" window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
	this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
			"oseAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return f" +
			"alse;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpda" +
			"teArtistPicture(MIB.UI.ActiveId);\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
	this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
}
/// <summary>
/// Menu for an album picture. The download item takes no id, while the update item embeds albumId
/// as a quoted string literal in the handler.
/// </summary>
protected void WriteGeneralAlbumPictureContextMenu(int albumId) 
{ 
	this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
			"\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdate" +
			"AlbumPicture(\'");
	this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
	this.Write("\');\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
	this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}
/// <summary>
/// Menu for an artist picture. artistId is written as a bare number for the download call and as a
/// quoted string for the update call.
/// </summary>
protected void WriteGeneralArtistPictureContextMenu(int artistId) 
{ 
	this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"" +
			"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
	this.Write("); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpda" +
			"teArtistPicture(\'");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
	this.Write("\');\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
	this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}
/// <summary>
/// Compact track row: the favourite cell is always present, there is no track-number or year cell,
/// and the length comes before the rating image. The active-row marking works as in
/// WriteTrackRowEx.
/// </summary>
protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId) 
{
	string itemId = "";
	if (activeTrackId == track.DetailID)
	{
		itemId = "ActiveTrackRow";
	}	
	if (track.IsSubtrack)
	{
		string.Concat("PlaySubtrackItem(", iterator, ",");
	}
	this.Write("\t<tr id=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\" class=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(itemId));
	this.Write("\">\r\n\t\t<td class=\"favourite\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
	this.Write("</td>\r\n\t\t<td>");
	this.Write(this.ToStringHelper.ToStringWithCulture(artString));
	this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(HttpUtility.HtmlEncode(track.TitleString)));
	this.Write("\" href=\"did_");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\" id=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(HttpUtility.HtmlEncode(track.TitleString)));
	this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton" +
			"\" id=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
	this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"" +
			"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images\\rating");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
	this.Write(".png\"/></td>\r\n\t</tr>\r\n");
}
protected void WriteFavouriteIcon(bool isFavourite) 
{
  	// The non-breaking space keeps the cell from being empty when the item is not a favourite.
  	string strTemp = "&nbsp;";
  	if (isFavourite)
  	{
   		strTemp = "<div class=\"favourite\"></div>";
  	}
 
	this.Write(" \r\n\t");
	this.Write(this.ToStringHelper.ToStringWithCulture(strTemp));
	this.Write("\r\n");
}
protected void WriteReleaseType(int value) 
{
  	// GeneralHelper turns the numeric release type into its display text, which is written without
  	// encoding.
  	string strTemp = GeneralHelper.GetReleaseTypeText(value);
	this.Write(" \r\n\t");
	this.Write(this.ToStringHelper.ToStringWithCulture(strTemp));
	this.Write("\r\n");
}

		#line 1 "BSMIBAjaxVideoItem.tt"
		/// <summary>
		/// Read-only view of the list that Initialize stores. It has no setter, so the only way to
		/// supply data is through Session or the call context before Initialize runs.
		/// </summary>
		private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DoubleString>  VideosList {
			get {
				return this._VideosListField;
			}
		}


		#line default
		#line hidden
		/// <summary>
		/// Fills the template parameter once no errors have been recorded. The Session dictionary
		/// is checked first and the logical call context only when Session gave no usable value. A
		/// value of the wrong type records an error and leaves the field unset. When neither source
		/// holds the key, nothing is recorded and the field stays null, so TransformText would
		/// later fail on Count.
		/// </summary>
		public virtual void Initialize() {
			if ((this.Errors.HasErrors == false)) {
				bool VideosListValueAcquired = false;
				if (this.Session.ContainsKey("VideosList")) {
					// IsAssignableFrom accepts List<DoubleString> itself and any type derived from
					// it. A Session entry whose value is null would throw on GetType here rather
					// than fall through to the call context.
					if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DoubleString>).IsAssignableFrom(this.Session["VideosList"].GetType()) == false)) {
						this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DoubleStrin" +
                        "g>\' of the parameter \'VideosList\' did not match the type of the data passed to" +
                        " the template.");
					}
					else {
						// The list is stored by reference, so changes made to it by the caller
						// before TransformText runs show up in the output.
						this._VideosListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DoubleString>)(this.Session["VideosList"]));
						VideosListValueAcquired = true;
					}
				}
				// A Session key holding the wrong type has already recorded an error, but it also
				// leaves this flag false, so the call context is still consulted. A matching value
				// found there is stored, although the recorded error remains.
				if ((VideosListValueAcquired == false)) {
					// LogicalGetData reads a value placed with LogicalSetData under the same name;
					// that value flows along the logical call context across calls and threads
					// started from it. A missing entry returns null and is skipped.
					object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("VideosList");
					if ((data != null)) {
						if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DoubleString>).IsAssignableFrom(data.GetType()) == false)) {
							this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DoubleStrin" +
                            "g>\' of the parameter \'VideosList\' did not match the type of the data passed to" +
                            " the template.");
						}
						else {
							this._VideosListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DoubleString>)(data));
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Does nothing: all state is set by Initialize, which callers have to invoke themselves
		/// before TransformText.
		/// </summary>
		public BSMIBAjaxVideos() {
		}
	}
}
