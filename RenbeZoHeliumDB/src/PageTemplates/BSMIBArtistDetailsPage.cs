/*
 * Builds the HTML for an artist browsing page shown in a host window; its links and buttons call
 * back into the host through window.external. Initialize must run first. It copies each named
 * parameter from Session, or else from the logical CallContext, into a private field after
 * checking its runtime type. TransformText reads those fields to write the head, artist menu,
 * sidebar, breadcrumb, filter panel, thumbnail grid and paging text. The protected Write helpers
 * emit reusable fragments, and the thin wrappers unpack a data item and forward to a shared
 * generic writer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenbeZo.Helium.DB.Data;

namespace RenbeZo.Helium.DB.PageTemplates
{
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "BSMIBArtistDetailsPage.tt"
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBArtistDetailsPage : BSMIBArtistDetailsPageBase
    {
    #line default
    #line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            // These writes emit only line breaks and spaces, so the output starts with whitespace
            // ahead of the doctype that PageHeadEx writes; they carry no data and can be trimmed
            // without changing what the page shows.
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n \r\n");
            this.Write(" \r\n"); 
            this.Write(" \r\n"); 
            this.Write(" \r\n"); 
            this.Write(" \r\n"); 
            this.Write(" \r\n"); 
            this.Write(" \r\n"); 
            this.Write(" \r\n"); 
            this.Write(" \r\n\r\n");
            this.Write(" \r\n"); 
            this.Write(" \r\n\r\n");
            this.Write("\r\n");


    #line 1 "BSMIBArtistDetailsPage.tt"
// tplPath is captured once and handed to every thumbnail writer in the artist loop near the end,
// while PageHeadEx below reads GeneralHelper.TemplatePath again itself, so both must resolve to
// the same folder for images and scripts to line up.
string tplPath = GeneralHelper.TemplatePath;

 // Opens the document with body id fullwidth and a fixed English title rather than a translated
 // string; PageFooter at the end closes the body and html elements opened here, so the two calls
 // must stay paired.
 PageHeadEx(GeneralHelper.TemplatePath, "fullwidth", "Artist Details Page");
            // This placeholder div is the same one that WriteGeneralContextMenu and
            // WriteGeneralPublisherContextMenu begin with; neither of those runs on this page, so
            // this is the only copy of it in the output.
            this.Write("<div id=\"ctxNonClickable\"></div>\t \r\n");
 // Passing true includes the discover entry in the artist action menu; the menu markup is written
 // once, before the sidebar and the thumbnail grid.
 WriteGeneralArtistContextMenu(true); 
 // The sidebar takes no page state, so it is identical whatever filter, sort or page is active.
 WriteNavigation(); 

// create offset depending on existence of Album Artist children
int offset = 204; 
// offset is a translation index, not a pixel value: 204 normally and 340 when AlbumArtistMode is
// true. WriteNavigation labels its ShowArtistRoot link with 204 and its ShowAlbumArtistRoot link
// with 340, so the breadcrumb reuses the sidebar label that matches the mode. Both crumb branches
// below still call ShowArtistRoot.
if (AlbumArtistMode) 
offset = 340; 

            // The breadcrumb row is 40px high; its first crumb always returns home through the
            // host's GoHome and returns false, so the # href is not followed.
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 40px;\">\r\n" +
                    "\t\t\t\t<ul class=\"breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            // GeneralHelper.GetTranslatedString returns the text, so it is wrapped in Write here;
            // the class's own GetTranslatedString(int) further down writes directly and returns
            // nothing.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t");

// Only an exactly empty Filter makes the section crumb the last, active one. Any other value, null
// included, takes the else branch and adds a third crumb. Example: Filter "B" gives Home / section
// label / B, with only B marked active.
if (Filter == "")
{
					
            // No divider span follows this crumb because it ends the list.
            this.Write("\t\t\t\t\t<li class=\"active\"><a href=\"#\" onclick=\"window.external.ShowArtistRoot();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(offset)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t");
 
}
else
{
					
            // With a filter set, the section crumb becomes an ordinary link followed by a divider,
            // and the filter value becomes the active crumb.
            this.Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(offset)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            // The filter is HTML-encoded because it is shown as text; HtmlText passes a null
            // Filter through as null.
            this.Write(HtmlText(Filter));
            this.Write("</li>\r\n\t\t\t\t\t");
 
}
            // The sort and filter controls sit in the same row as the breadcrumb.
            this.Write("\t\t\t\t</ul>\t\t\t\r\n\t\t\t\t<div class=\"orderby\">\r\n\t\t\t\t\t");
 // FilterActive only adds the filteractive class to the button. The panel below is hidden by its
 // own inline display:none whatever this flag says.
 string activeClass = ""; if (FilterActive) activeClass = "filteractive"; 
            this.Write("\t\t\t\t\t<a class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
            this.Write("\" title=\"");
            // FilterText goes into a double-quoted title attribute, so it is HTML-encoded to keep
            // a quote in it from ending the attribute early.
            this.Write(HtmlText(FilterText));
            this.Write("\" href=\"#\" id=\"filterbtn\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(353)));
            // The panel has id filterwrapper and starts hidden. The filterbtn anchor above has
            // href # and no inline handler, and the negative top margin lifts the block up beside
            // the breadcrumb row.
            this.Write("</a>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\r\n\t\t\t<div class=\"row-fluid\" id=\"filterwrapper\" style=\"height" +
                    ": 200px; display: none;\">\r\n\t\t\t\t<div class=\"span12\">\r\n\t\t\t\t\t<div class=\"filterblock span12" +
                    "\" style=\"width: 488px; padding: 15px; margin-top: -61px; float: right;\">\r\n\t\t\t\t\t\t\t\t\t\t\t" +
                    "\t\r\n\t\t\t\t\t\t<div class=\"letterfilter\" style=\"float: left; display: inline; width: 220" +
                    "px;\">\r\n\t\t\t\t\t\t\t<h2>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(361)));
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t");
 // The "*" entry clears the letter filter. It is marked active exactly when Filter is empty, which
 // is the same test the breadcrumb uses, so the two always agree.
 string clsAll = ""; if (Filter == "") clsAll = " class=\"span2 active\""; else clsAll = " class=\"span2\""; 
            this.Write("\t\t\t\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(clsAll));
            // Clearing the letter first updates the host's letter filter, then reloads page 0 with
            // the current ArtistFilter, so the selected artist type is kept across letter changes.
            // ArtistFilter is an int and is written unquoted.
            this.Write("><a href=\"JavaScript: window.external.ArtistList_FilterByChar(\'\'); window.ex" +
                    "ternal.ShowArtistDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t\t\t\t");
 // Letters must not be null, since foreach over a null list throws. Each entry equal to Filter
 // gets the active class, so duplicate entries would all be highlighted, and an empty list leaves
 // only the "*" entry.
 foreach (string item in Letters) { 
 string cls = ""; if (item == Filter) cls = " class=\"span2 active\""; else cls = " class=\"span2\""; 
            this.Write("\t\t\t\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(cls));
            // Same two-step call as the "*" entry, but with the letter as the first argument.
            this.Write("><a href=\"JavaScript: window.external.ArtistList_FilterByChar(\'");
            // The letter sits inside a single-quoted script argument within an href, so JsText
            // escapes it for script and then for HTML, while the visible link text below uses
            // HtmlText only. Example: an apostrophe becomes \' for the script and then \&#39; in
            // the attribute.
            this.Write(JsText(item));
            this.Write("\'); window.external.ShowArtistDetailsEx(0, ");
            // ArtistFilter is passed again so that changing the letter keeps the artist type.
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write(");\">");
            this.Write(HtmlText(item));
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div style=\"display: inl" +
                    "ine; float: left; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
            // This column holds the artist-type drop-down.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(362)));
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<select id=\"artisttypeFilter\">\r\n\t\t\t\t\t\t\t");
 
            	// One option per filter type. The option whose ID equals ArtistFilter gets the
            	// bare selected attribute; if none matches, nothing is marked and the browser
            	// shows the first option. FilterTypes must not be null.
            	foreach (NameIDClass item in FilterTypes) { 
            		string selected = string.Empty; 
            		if (item.ID == ArtistFilter) selected = "selected"; 
            	
            this.Write("\t\t\t\t\t\t\t\t<option value=\"");
            // The ID goes unencoded into the option value and the name is encoded as the visible
            // label, so IDs are expected to be plain numbers or text without quotes.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ID));
            this.Write("\" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(selected));
            this.Write(">");
            this.Write(HtmlText(item.Name));
            this.Write("</option>\r\n\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t</select>\r\n\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t<div style=\"display: in" +
                    "line; float: left; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(363)));
            // Each sort link tells the host how to sort, passing 0, then reloads page 0. Unlike
            // the letter links, these quote both arguments, so ShowArtistDetailsEx receives
            // strings here and numbers from the letter links.
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external." +
                    "ArtistList_SortByName(0); window.external.ShowArtistDetailsEx(\'0\', \'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write("\');\">");
 // This helper writes the label straight into the output, so it must stay between the link's
 // opening markup and the sort marker that follows.
 GetTranslatedString(17); 
            this.Write(" ");
            // SortName is written unencoded right after the label, so it can carry markup such as
            // an arrow; it comes from the caller, not from this page.
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.Artist" +
                    "List_SortByCount(0); window.external.ShowArtistDetailsEx(\'0\', \'");
            // The current ArtistFilter is quoted into each sort link so that sorting keeps the
            // type filter.
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write("\');\">");
 // Same direct-writing helper as above, for the count column label.
 GetTranslatedString(205); 
            this.Write(" ");
            // SortCount is appended after the label in the same way as SortName.
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.Artist" +
                    "List_SortByCountry(0); window.external.ShowArtistDetailsEx(\'0\', \'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write("\');\">");
 // Same direct-writing helper, for the country label.
 GetTranslatedString(34); 
            this.Write(" ");
            // SortCountry is the third sort marker; SortFormed and SortDisbanded are not read by
            // this method.
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCountry));
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t<a href=\"#\" class=\"bt" +
                    "n btn-small\" onclick=\"window.external.ResetArtistFilter(); return false;\">");
 // The reset button's label is written directly as well; ResetArtistFilter takes no arguments, and
 // return false keeps the browser from following #.
 GetTranslatedString(375); 
            this.Write("</a>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n" +
                    "\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\" style=\"position: relative; top: -40" +
                    "px;\">\r\n\t\t\t\t\t<h2>");
            // WriteLine adds a line break after the summary text. The summary depends only on
            // ListCount and PageCount and goes into the h2 unencoded.
            this.WriteLine(GeneralHelper.GetPageString(ListCount, PageCount));
            this.Write("</h2>\r\n\t\t\t\t\t<div class=\"row-fluid\"> \r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n" +
                    "\t\t\t\t\t\t");
 // Each artist in ArtistList becomes one span2 thumbnail through WriteArtistPagingItemFluid. An
 // empty list leaves an empty ul, and a null list throws at foreach.
 foreach (ArtistPagingItem item in ArtistList) {
                               WriteArtistPagingItemFluid(tplPath, item); 
 }
            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t</div>\r\n\r\n    \t\t\t\t");
            // The paging bar gets all paging state; CurrentPage, PageSize, AjaxVerb, ExtendedVerb
            // and Abbrevations are read only here in TransformText. Its result is written
            // unencoded.
            this.WriteLine(GeneralHelper.PagingStringEx(CurrentPage, PageCount, ListCount, PageSize, AjaxVerb, ExtendedVerb, Abbrevations));
            this.Write("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n");
 // Closes the body and html elements opened by PageHeadEx.
 PageFooter(); 
            // Returns the text accumulated in GenerationEnvironment by all the Write calls above
            // and in the helpers they invoked.
            return this.GenerationEnvironment.ToString();
        }
        
    #line 296 "BSMIBArtistDetailsPage.tt"

/// <summary>
/// Looks up a translated string and writes it at the current position instead of returning it.
/// TransformText uses it inside sort and reset links, where the label must appear in the middle of
/// the markup.
/// </summary>
protected void GetTranslatedString(int index)
{

            #line 299 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));

#line default
#line hidden

}

/// <summary>
/// Turns any value into a culture-aware string and HTML-encodes it with WebUtility.HtmlEncode, so
/// the result is fit for element text or a double-quoted attribute. Null in gives null out.
/// Example: AC&amp;DC becomes AC&amp;amp;DC, and a double quote becomes &amp;quot;.
/// </summary>
private string HtmlText(object value)
{
	if (value == null)
		return null;
	return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
}

/// <summary>
/// Prepares a value for a single-quoted JavaScript string that itself sits inside an HTML
/// attribute. Two layers of escaping are applied: script escaping first, HTML escaping last. Null
/// in gives null out.
/// </summary>
private string JsText(object value)
{
	if (value == null)
		return null;
	string text = this.ToStringHelper.ToStringWithCulture(value);
	// Order matters. Backslashes are doubled first, because each later replacement inserts a
	// backslash that must not be doubled again. Percent becomes \x25 so percent-decoding of a
	// javascript: URL cannot change the text. Apostrophes are escaped to stay inside the quotes,
	// and CR and LF become \r and \n. Example: it's 50% becomes it\'s 50\x25.
	text = text.Replace("\\", "\\\\").Replace("%", "\\x25").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
	// HTML encoding comes last, so the browser first decodes the attribute back to the
	// script-escaped text and then runs it; the backslash survives HtmlEncode unchanged.
	return System.Net.WebUtility.HtmlEncode(text);
}

/// <summary>
/// Writes the doctype, head and opening body tag for the standard layout. An empty bodyID gives a
/// bare body tag. Any other value, null included, goes through string.Format, which renders a null
/// argument as empty and so gives id="". jQuery is listed before the jQuery UI and scrollTo plugins
/// that need it.
/// </summary>
protected void PageHeadEx(string tplPath, string bodyID, string pageName)
{
	string body;
	
	// The comparison is with string.Empty only, so whitespace such as " " still produces an id
	// attribute.
	if (bodyID == string.Empty)
	{
		body = "<body>";
	}
	else
	{
		body = string.Format("<body id=\"{0}\">", bodyID);
	}


#line default
#line hidden
            // The content-type meta declares UTF-8 for the page.
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
                    "xt/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 319 "BSMIBArtistDetailsPage.tt"
// pageName is written without HTML encoding, so a title containing < or & reaches the markup as
// is.
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

#line default
#line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 321 "BSMIBArtistDetailsPage.tt"
// A raw backslash inside the JavaScript string literal would start an escape sequence, so
// backslashes are swapped for | here and the emitted script swaps them back. Example: C:\Tpl is
// written as C:|Tpl and restored to C:\Tpl in the page. A real | in the path would also turn into
// a backslash.
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

#line default
#line hidden
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n" +
                    "\t<script language=\"JavaScript\" src=\"");
            
            #line 324 "BSMIBArtistDetailsPage.tt"
// Script URLs join the raw template path with a forward-slash relative path. The path is not
// escaped for the attribute, so it must not contain a double quote.
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            // The page's own scripts follow the libraries, so they can use jQuery, scrollTo and
            // jQuery UI when they run.
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 325 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javasc" +
                    "ript\" src=\"");
            
            #line 326 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScri" +
                    "pt\" src=\"");
            
            #line 327 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 328 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 329 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 330 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 331 "BSMIBArtistDetailsPage.tt"
// Stylesheet hrefs join the path with a backslash followed by forward slashes, unlike the script
// src values above, which use a forward slash only.
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 332 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            // styles.css is listed after bootstrap.css, so its rules win over bootstrap's for
            // equal selectors.
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 333 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</he" +
                    "ad> \r\n\r\n");
            
            #line 337 "BSMIBArtistDetailsPage.tt"
// The opening body tag ends the head output. The caller writes the page content next and must
// finish with PageFooter.
this.Write(this.ToStringHelper.ToStringWithCulture(body));

#line default
#line hidden
            this.Write("\r\n");

}

/// <summary>
/// Writes the same head as PageHeadEx and uses the same rule for the body tag, plus one extra
/// stylesheet loaded from a remote HTTP address after the local ones.
/// </summary>
protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
{
	string body;
	
	// As in PageHeadEx, only an exactly empty bodyID drops the id attribute.
	if (bodyID == string.Empty)
	{
		body = "<body>";
	}
	else
	{
		body = string.Format("<body id=\"{0}\">", bodyID);
	}


#line default
#line hidden
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
                    "xt/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 355 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

#line default
#line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 357 "BSMIBArtistDetailsPage.tt"
// The same | swap as in PageHeadEx keeps backslashes out of the script string literal.
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

#line default
#line hidden
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n" +
                    "\t<script language=\"JavaScript\" src=\"");
            
            #line 360 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 361 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javasc" +
                    "ript\" src=\"");
            
            #line 362 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScri" +
                    "pt\" src=\"");
            
            #line 363 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 364 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 365 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 366 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 367 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 368 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 369 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            // The remote stylesheet comes last, so its rules override the local sheets for equal
            // selectors.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<lin" +
                    "k href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head" +
                    "> \r\n\r\n");
            
            #line 374 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(body));

#line default
#line hidden
            this.Write("\r\n");

}

/// <summary>
/// Head for a narrow layout. The body always gets class no-min-width, plus the id when bodyID is
/// not empty. It leaves out the scrollTo plugin and adds an inline script. toggle swaps an arrow
/// image and shows or hides a block. fixHeight scales an image down proportionally; for example,
/// 200x400 with theSize 100 becomes 50x100. fixPath turns each doubled backslash into a single one.
/// </summary>
protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
{
// Both branches keep the no-min-width class; only the id is optional.
string body; if (bodyID == string.Empty) 
{ body = "<body class=\"no-min-width\">"; } else { body = string.Format("<body class=\"no-min-width" +
        "\" id=\"{0}\">", bodyID); } 

#line default
#line hidden
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=" +
                    "\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 378 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

#line default
#line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 380 "BSMIBArtistDetailsPage.tt"
// The template path uses the same | round trip as the other head writers.
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

#line default
#line hidden
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n" +
                    "\t<script language=\"JavaScript\" src=\"");
            
            #line 382 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 383 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScri" +
                    "pt\" src=\"");
            
            #line 384 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 385 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 386 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 387 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 388 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 389 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            // This stylesheet link ends with > instead of />; both are accepted in HTML.
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            
            #line 390 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t" +
                    "<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            
            #line 396 "BSMIBArtistDetailsPage.tt"
// states is injected as raw script at the top of the document-ready handler, before the click
// bindings. It must be valid JavaScript; an empty string adds nothing.
this.Write(this.ToStringHelper.ToStringWithCulture(states));

#line default
#line hidden
            // Clicking an rndHeader slides the following rndPanel over 200 ms. Afterwards an
            // inline style containing block means the panel is open: the marker switches to
            // rndActive and the host is sent state 0 with the panel id. Otherwise it switches to
            // rndInactive and state 1 is sent. The panelHeader handler works the same way with
            // panelContent and active-panel. toggle reports 1 when it shows its block.
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n" +
                    "\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n" +
                    "\t\t\t\t\tvar sb = $(this).attr('style');\r\n" +
                    "\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n" +
                    "\t\t\t\t\t{\r\n" +
                    "\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n" +
                    "\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n" +
                    "\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n" +
                    "\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n" +
                    "\t\t\t\t\t}\r\n" +
                    "\t\t\t\t\telse\r\n" +
                    "\t\t\t\t\t{\r\n" +
                    "\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n" +
                    "\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n" +
                    "\t\t\t\t\t\tel.addClass('rndInactive');\r\n" +
                    "\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n" +
                    "\t\t\t\t\t}\r\n" +
                    "\t\t\t\t});\r\n" +
                    "\t\t\t});\r\n" +
                    "\r\n" +
                    "\t\t\t$(\".panelHeader\").click(function () {\r\n" +
                    "\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n" +
                    "\t\t\t\t\tvar sb = $(this).attr('style');\r\n" +
                    "\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n" +
                    "\t\t\t\t\t{\r\n" +
                    "\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n" +
                    "\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n" +
                    "\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n" +
                    "\t\t\t\t\t}\r\n" +
                    "\t\t\t\t\telse\r\n" +
                    "\t\t\t\t\t{\r\n" +
                    "\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n" +
                    "\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n" +
                    "\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n" +
                    "\t\t\t\t\t}\r\n" +
                    "\t\t\t\t});\r\n" +
                    "\t\t\t});\r\n" +
                    "\t\t});\t\r\n" +
                    "\r\n" +
                    "\t\tfunction toggle(key, blk, upImg, downImg){ \r\n" +
                    "\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n" +
                    "\t\t\t\tkey.src = upImg;\r\n" +
                    "\t\t\t\tblk.style.display=\"\";\r\n" +
                    "\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n" +
                    "\t\t\t} \r\n" +
                    "\t\t\telse { \r\n" +
                    "\t\t\t\tkey.src = downImg;\r\n" +
                    "\t\t\t\tblk.style.display=\"none\";\r\n" +
                    "\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n" +
                    "\t\t\t}\r\n" +
                    "\t\t};\r\n" +
                    "\t\r\n" +
                    "\t\tfunction fixHeight(obj, theSize) {\r\n" +
                    "\t\t\tif ( document.getElementById ) {\r\n" +
                    "\t\t\t\tif ( obj.height > theSize ) {\r\n" +
                    "\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n" +
                    "\t\t\t\t\tobj.height = theSize;\r\n" +
                    "\t\t\t\t}\r\n" +
                    "\t\t\t}\r\n" +
                    "\t\t}\r\n" +
                    "\t\t\t\r\n" +
                    "\t\tfunction fixPath(filename) {\r\n" +
                    "\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n" +
                    "\t\t}\t\r\n" +
                    "\t</script>\r\n" +
                    "\r\n" +
                    "</head>\r\n" +
                    "\r\n");
            
            #line 509 "BSMIBArtistDetailsPage.tt"
// The body tag is written after the head closes, as in the other head writers.
this.Write(this.ToStringHelper.ToStringWithCulture(body));

#line default
#line hidden
            this.Write("\r\n");

}

/// <summary>
/// Closes the body and html elements that every PageHead variant leaves open, so each page must end
/// with exactly one call.
/// </summary>
protected void PageFooter()
{

#line default
#line hidden
            this.Write("</body>\r\n</html>\r\n");

}

/// <summary>
/// Writes one track row. The row id is the track's DetailID, and the row gets ActiveTrackRow when
/// that id equals activeTrackId, so the matching track is highlighted. The favourite cell appears
/// only when showFavourite is true, so the table head must have the same column count.
/// </summary>
protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{
	// The year cell links to ShowYear with the year quoted. A zero or negative year replaces it
	// with an empty cell below. Example: Year 1999 gives a link calling ShowYear('1999'), while
	// Year 0 gives a cell holding only &nbsp;.
	string year = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" +
							track.Year + "');\">" + track.Year + "</a></td>"; 
	if (track.Year <= 0) {
		year = "<td class=\"right\" valign=\"top\">&nbsp;</td>"; 
	}

	string activeRow = "";
	// Only an exact id match marks the row; an activeTrackId that matches no DetailID leaves every
	// row's class empty.
	if (activeTrackId == track.DetailID)
		activeRow = "ActiveTrackRow";

#line default
#line hidden
            this.Write(" \r\n\t<tr id=\"");
            
            #line 550 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\" class=\"");
            
            #line 550 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(activeRow));

#line default
#line hidden
            this.Write("\">   \r\n\t<td>");
            
            #line 551 "BSMIBArtistDetailsPage.tt"
// The track position is written unencoded as the first cell.
this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));

#line default
#line hidden
            this.Write("</td>\r\n\t");
            
            #line 552 "BSMIBArtistDetailsPage.tt"
 // Leaving out this cell shifts every later column left by one, which is why the flag must match
 // the head the caller wrote.
 if (showFavourite) { 
            this.Write("\t<td class=\"favourite\">");
            
            #line 553 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

#line default
#line hidden
            this.Write("</td>\r\n\t");
            
            #line 554 "BSMIBArtistDetailsPage.tt"
 } 
            this.Write("\t<td>");
            
            #line 555 "BSMIBArtistDetailsPage.tt"
// artString is written as given, without encoding, so any markup in it is kept.
this.Write(this.ToStringHelper.ToStringWithCulture(artString));

#line default
#line hidden
            this.Write("</td>\r\n\t<td><a title=\"");
            
            #line 556 "BSMIBArtistDetailsPage.tt"
// The title is HTML-encoded each time it appears: once as the tooltip, once as the link text.
this.Write(HtmlText(track.TitleString));

#line default
#line hidden
            this.Write("\" href=\"did_");
            
            #line 556 "BSMIBArtistDetailsPage.tt"
// The did_ href is never followed because onclick returns false. ShowTrack reads the bare DetailID
// from the element's id instead.
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\" id=\"");
            
            #line 556 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 556 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(track.TitleString));

#line default
#line hidden
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"" +
                    "  id=\"");
            
            #line 559 "BSMIBArtistDetailsPage.tt"
// The action button also carries the DetailID as its id, so a handler on it can find the same
// track.
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            
            #line 562 "BSMIBArtistDetailsPage.tt"
// The year cell is written as built above; it already holds either the link or the empty cell.
this.Write(this.ToStringHelper.ToStringWithCulture(year));

#line default
#line hidden
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line 563 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\images\\rating");
            
            #line 563 "BSMIBArtistDetailsPage.tt"
// The rating image name is "rating" plus the downsized value. Example: a downsized 3 loads
// images\rating3.png under the template path.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));

#line default
#line hidden
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            
            #line 564 "BSMIBArtistDetailsPage.tt"
// Song length is the last cell, after the rating image.
this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

#line default
#line hidden
            this.Write("</td>\r\n\t</tr>\r\n");

}

/// <summary>
/// Writes the track action menu. Each entry closes open menus first, then acts on the value of
/// MIB.UI.ActiveId at click time. The play and queue entries call the host; the favourite entry
/// calls the page function UpdateFavouriteTrack.
/// </summary>
protected void WriteGeneralContextMenu()
{

#line default
#line hidden
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\"" +
                    ">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "AndPlay(MIB.UI.ActiveId); return false;\">");
            
            #line 571 "BSMIBArtistDetailsPage.tt"
// Indices 235, 236, 237 and 321 also label the matching entries of WriteGeneralAlbumContextMenu,
// so changing one of those strings changes both menus.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));

#line default
#line hidden
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eNextByID(MIB.UI.ActiveId); return false;\">");
            
            #line 572 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eLastByID(MIB.UI.ActiveId); return false;\">");
            
            #line 573 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;" +
                    "\">");
            
            #line 575 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));

#line default
#line hidden
            // The trailing "..." is appended outside the translated string, so translations should
            // not include their own ellipsis.
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            
            #line 577 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));

#line default
#line hidden
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");

}

/// <summary>
/// Writes a one-entry menu for publishers that hands the active id to EditLabelProfile. It starts
/// with its own ctxNonClickable placeholder, like the track menu.
/// </summary>
protected void WriteGeneralPublisherContextMenu()
{

#line default
#line hidden
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrow" +
                    "box_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ed" +
                    "itLabelProfile(MIB.UI.ActiveId); return false;\">");
            
            #line 587 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));

#line default
#line hidden
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");

}

/// <summary>
/// Writes the album action menu. Play, queue and playlist entries call host album methods; the
/// favourite entry goes through the page function UpdateFavouriteAlbum. Every entry uses
/// MIB.UI.ActiveId as the album id.
/// </summary>
protected void WriteGeneralAlbumContextMenu()
{

#line default
#line hidden
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
                    "\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return" +
                    " false;\">");
            
            #line 598 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAlbumNext(MIB.UI.ActiveId); return false;\">");
            
            #line 599 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAlbum(MIB.UI.ActiveId); return false;\">");
            
            #line 600 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;" +
                    "\">");
            
            #line 602 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));

#line default
#line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); ret" +
                    "urn false;\">");
            
            #line 604 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            
            #line 606 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));

#line default
#line hidden
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            
            #line 608 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));

#line default
#line hidden
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");

}

/// <summary>
/// Writes the artist action menu for the id in MIB.UI.ActiveId. TransformText passes true, so the
/// discover entry is shown on this page; with false the list goes straight from favourite to the
/// download entries.
/// </summary>
protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{

#line default
#line hidden
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
                    "\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); re" +
                    "turn false;\">");
            
            #line 618 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));

#line default
#line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            
            #line 620 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));

#line default
#line hidden
            this.Write("</a></li>\t\t\r\n\t\t");
            
            #line 621 "BSMIBArtistDetailsPage.tt"
 // DiscoverArtist receives the id with an id_ prefix, the same form used in ShowArtist links,
 // while the other entries pass the bare id.
 if (includeDiscover) { 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            
            #line 623 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t\t");
            
            #line 624 "BSMIBArtistDetailsPage.tt"
 } 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            
            #line 626 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));

#line default
#line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); ret" +
                    "urn false;\">");
            
            #line 628 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Add" +
                    "UpdateArtistPicture(MIB.UI.ActiveId);\">");
            
            #line 629 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));

#line default
#line hidden
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");

}

/// <summary>
/// Writes the album picture menu. The first entry calls DownloadAlbumInfo with no id; the second
/// passes albumId as a quoted string to AddUpdateAlbumPicture.
/// </summary>
protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{

#line default
#line hidden
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a " +
                    "href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            
            #line 635 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUp" +
                    "dateAlbumPicture(\'");
            
            #line 636 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

#line default
#line hidden
            this.Write("\');\">");
            
            #line 636 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

}

/// <summary>
/// Writes the artist picture menu. artistId is written unquoted into the download call and quoted
/// into the add-or-update call, so the host receives a number in one and a string in the other.
/// </summary>
protected void WriteGeneralArtistPictureContextMenu(int artistId)
{

#line default
#line hidden
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a " +
                    "href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            
            #line 642 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

#line default
#line hidden
            this.Write("); return false;\">");
            
            #line 642 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture(\'");
            
            #line 643 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

#line default
#line hidden
            this.Write("\');\">");
            
            #line 643 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

}

/// <summary>
/// Writes a compact track row. The favourite cell is always present, there is no position or year
/// cell, and song length comes before the rating image. Row id and ActiveTrackRow follow the same
/// rule as WriteTrackRowEx.
/// </summary>
protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
{
	string activeRow = "";
	// An exact match with activeTrackId is the only case that marks the row.
	if (activeTrackId == track.DetailID)
		activeRow = "ActiveTrackRow";

#line default
#line hidden
            this.Write("\t<tr id=\"");
            
            #line 657 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\" class=\"");
            
            #line 657 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(activeRow));

#line default
#line hidden
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            
            #line 658 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

#line default
#line hidden
            this.Write("</td>\r\n\t\t<td>");
            
            #line 659 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artString));

#line default
#line hidden
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            
            #line 660 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(track.TitleString));

#line default
#line hidden
            this.Write("\" href=\"did_");
            
            #line 660 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\" id=\"");
            
            #line 660 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 660 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(track.TitleString));

#line default
#line hidden
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionBut" +
                    "ton\" id=\"");
            
            #line 662 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            
            #line 665 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

#line default
#line hidden
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" sr" +
                    "c=\"");
            
            #line 666 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\images\\rating");
            
            #line 666 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));

#line default
#line hidden
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");

}

/// <summary>
/// Writes a favourite marker div, or a non-breaking space when isFavourite is false, so the output
/// is never empty.
/// </summary>
protected void WriteFavouriteIcon(bool isFavourite)
{
	string favouriteString = "&nbsp;";
	if (isFavourite)
		favouriteString = "<div class=\"favourite\"></div>";

#line default
#line hidden
            this.Write(" \r\n\t");
            
            #line 674 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteString));

#line default
#line hidden
            this.Write("\r\n");

}

/// <summary>
/// Writes the release type text that GeneralHelper gives for the value, unencoded.
/// </summary>
protected void WriteReleaseType(int value)
{
	string output = GeneralHelper.GetReleaseTypeText(value);

#line default
#line hidden
            this.Write(" \r\n\t");
            
            #line 680 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(output));

#line default
#line hidden
            this.Write("\r\n");

}

/// <summary>
/// Writes the left sidebar: a stacked list of section links, each calling a host Show method and
/// returning false so the # href is not followed. Labels come from the translation table in the
/// order written.
/// </summary>
protected void WriteNavigation()
{

#line default
#line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-me" +
                    "nu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><s" +
                    "pan>");
            
            #line 685 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRo" +
                    "ot(); return false;\"><span>");
            
            #line 686 "BSMIBArtistDetailsPage.tt"
// Index 204 labels the artist root link; TransformText's breadcrumb uses the same index when
// AlbumArtistMode is off.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArti" +
                    "stRoot(); return false;\"><span>");
            
            #line 687 "BSMIBArtistDetailsPage.tt"
// Index 340 labels the album-artist root link and matches the breadcrumb label used in
// AlbumArtistMode.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoo" +
                    "t(); return false;\"><span>");
            
            #line 688 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOve" +
                    "rview(); return false;\"><span>");
            
            #line 689 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot" +
                    "(); return false;\"><span>");
            
            #line 690 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylist" +
                    "Root(); return false;\"><span>");
            
            #line 691 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteR" +
                    "oot(); return false;\"><span>");
            
            #line 692 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherR" +
                    "oot(); return false;\"><span>");
            
            #line 693 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics()" +
                    "; return false;\"><span>");
            
            #line 694 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                    "turn false;\"><span>");
            
            #line 695 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

}

/// <summary>
/// Writes the sidebar links and then an album filter. Its parameters share names with class
/// members, so inside this method Filter, Letters and PageCount mean the arguments, not the page
/// fields.
/// </summary>
protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
{

#line default
#line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-me" +
                    "nu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><s" +
                    "pan>");
            
            #line 699 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRo" +
                    "ot(); return false;\"><span>");
            
            #line 700 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArti" +
                    "stRoot(); return false;\"><span>");
            
            #line 701 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoo" +
                    "t(); return false;\"><span>");
            
            #line 702 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOve" +
                    "rview(); return false;\"><span>");
            
            #line 703 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot" +
                    "(); return false;\"><span>");
            
            #line 704 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylist" +
                    "Root(); return false;\"><span>");
            
            #line 705 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteR" +
                    "oot(); return false;\"><span>");
            
            #line 706 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherR" +
                    "oot(); return false;\"><span>");
            
            #line 707 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics()" +
                    "; return false;\"><span>");
            
            #line 708 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                    "turn false;\"><span>");
            
            #line 709 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
            
            #line 712 "BSMIBArtistDetailsPage.tt"
 // The letter filter is written only when PageCount is above zero. With zero pages the sidebar
 // shows no letter list, and Letters is not read at all.
 if (PageCount > 0) { 
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n" +
                    "\t\t\t\t\t");
            
            #line 715 "BSMIBArtistDetailsPage.tt"
 // Same active rule as the artist page: "*" is active only when Filter is exactly empty.
 string cls1 = ""; if (Filter == "") cls1 = " class=\"span2 active\""; else cls1 = " class=\"span2\""; 
            this.Write("\t\t\t\t\t<li");
            
            #line 716 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(cls1));
            // Clearing the album letter reloads album page 0 with the current ReleaseTypeFilter,
            // which is an int written unquoted.
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.ext" +
                    "ernal.ShowAlbumDetailsEx(0, ");
            
            #line 716 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
            
            #line 717 "BSMIBArtistDetailsPage.tt"
 // Letters must not be null whenever PageCount is above zero.
 foreach (string item in Letters) { 
            
            #line 718 "BSMIBArtistDetailsPage.tt"
 string cls = ""; if (item == Filter) cls = " class=\"span2 active\""; else cls = " class=\"span2\""; 
            this.Write("\t\t\t\t\t<li");
            
            #line 719 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(cls));
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            
            #line 719 "BSMIBArtistDetailsPage.tt"
// JsText escapes the letter for the quoted script argument, and HtmlText is used for the visible
// text below.
this.Write(JsText(item));
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            
            #line 719 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">");
            
            #line 719 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item));
            this.Write("</a></li>\r\n\t\t\t\t\t");
            
            #line 720 "BSMIBArtistDetailsPage.tt"
 } 
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            
            #line 723 "BSMIBArtistDetailsPage.tt"
 } 
            this.Write("\r\n\t\t");
            
            #line 725 "BSMIBArtistDetailsPage.tt"
 // A null ReleaseTypes list skips the release-type tabs entirely; an empty list writes an empty
 // ul.
 if (ReleaseTypes != null) { 
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
            
            #line 727 "BSMIBArtistDetailsPage.tt"
 foreach (NameIDClass item in ReleaseTypes) { 
							string clsAct = string.Empty; 
							// The entry whose ID equals ReleaseTypeFilter gets the active class;
							// the others get an empty class attribute.
							if (item.ID == ReleaseTypeFilter) clsAct = "active";
							
            this.Write("\t\t\t<li class=\"");
            
            #line 731 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(clsAct));
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            
            #line 731 "BSMIBArtistDetailsPage.tt"
// Choosing a type reloads album page 0 with that type's ID and does not pass a letter.
this.Write(this.ToStringHelper.ToStringWithCulture(item.ID));
            this.Write(");\">");
            
            #line 731 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.Name));
            this.Write("</a></li>\r\n\t\t\t");
            
            #line 732 "BSMIBArtistDetailsPage.tt"
 } 
            this.Write("\t\t</ul>\r\n\t\t");
            
            #line 734 "BSMIBArtistDetailsPage.tt"
 } 
            this.Write("    </div>\r\n");

}

/// <summary>
/// Writes the sidebar link list, the same links as WriteNavigation.
/// </summary>
protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
{

#line default
#line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-me" +
                    "nu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><s" +
                    "pan>");
            
            #line 738 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRo" +
                    "ot(); return false;\"><span>");
            
            #line 739 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArti" +
                    "stRoot(); return false;\"><span>");
            
            #line 740 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoo" +
                    "t(); return false;\"><span>");
            
            #line 741 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOve" +
                    "rview(); return false;\"><span>");
            
            #line 742 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot" +
                    "(); return false;\"><span>");
            
            #line 743 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylist" +
                    "Root(); return false;\"><span>");
            
            #line 744 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteR" +
                    "oot(); return false;\"><span>");
            
            #line 745 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherR" +
                    "oot(); return false;\"><span>");
            
            #line 746 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics()" +
                    "; return false;\"><span>");
            
            #line 747 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                    "turn false;\"><span>");
            
            #line 748 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));

#line default
#line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

}

/// <summary>
/// Writes one span2 artist thumbnail. The image and the name both open ShowArtist with the id_
/// prefix, a rating strip overlays the image, and the count line reads "TotalItems label". The
/// hover button's id is the bare ArtistId.
/// </summary>
protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
	// Name and picture are encoded once here. The later writes pass them through
	// ToStringWithCulture without encoding again; encoding twice would show &amp; as text.
	ArtistName = HtmlText(ArtistName);
	PictureFilename = HtmlText(PictureFilename);
	string favouriteClass = "favourite";
	// Non-favourites keep the span but add the hidden class, so the markup has the same structure
	// either way.
	if (!IsFavourite)
		favouriteClass = "favourite hidden";

	// Translation 191 is written after TotalItems. Example: 12 items gives "12 " followed by that
	// label.
	string value = GeneralHelper.GetTranslatedString(191);
	int rating = GeneralHelper.DownsizeRating(Rating);
	string ratingCls = "ratingcontainer";
	// The rating strip is hidden only when the artist is not a favourite and the downsized rating
	// is 0. A favourite with rating 0 still shows the strip, so the favourite marker inside it
	// stays visible.
	if (!IsFavourite && rating == 0)
		ratingCls = " ratingcontainer-hidden";

#line default
#line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 768 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));

#line default
#line hidden
            // The link passes the artist as the string id_ plus ArtistId, for example id_42.
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 768 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

#line default
#line hidden
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 769 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));

#line default
#line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 770 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingCls));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 771 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            // The rating image path mixes a backslash after the template path with a forward
            // slash, as in the other thumbnail writers.
            this.Write("\\images/rating");
            
            #line 771 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rating));

#line default
#line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 772 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"conten" +
                    "tcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t" +
                    "\t<a title=\"");
            
            #line 776 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));

#line default
#line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 776 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

#line default
#line hidden
            this.Write("\');\">");
            
            #line 776 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));

#line default
#line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            
            #line 780 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));

#line default
#line hidden
            this.Write(" ");
            
            #line 780 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(value));

#line default
#line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div cl" +
                    "ass=\"ArtistHoverButtonF\" id=\"");
            
            #line 785 "BSMIBArtistDetailsPage.tt"
// The hover button uses the bare ArtistId as its id, without the id_ prefix used in the links.
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

#line default
#line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

/// <summary>
/// Writes the same thumbnail as WriteArtistGenericFluid, but with no links: the image sits in a
/// plain span and the name in a span with class unavailable. The rating, favourite and count rules
/// are unchanged.
/// </summary>
protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
	// Encoded once up front, as in the linked variant.
	ArtistName = HtmlText(ArtistName);
	PictureFilename = HtmlText(PictureFilename);
	string favouriteClass = "favourite";
	if (!IsFavourite)
		favouriteClass = "favourite hidden";

	string value = GeneralHelper.GetTranslatedString(191);
	int rating = GeneralHelper.DownsizeRating(Rating);
	string ratingCls = "ratingcontainer";
	// Same hiding rule for the rating strip as the linked variant.
	if (!IsFavourite && rating == 0)
		ratingCls = " ratingcontainer-hidden";

#line default
#line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r" +
                    "\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 807 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));

#line default
#line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 808 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingCls));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 809 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\images/rating");
            
            #line 809 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rating));

#line default
#line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 810 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"cont" +
                    "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<" +
                    "span class=\"unavailable\">");
            
            #line 814 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));

#line default
#line hidden
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t" +
                    "");
            
            #line 818 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));

#line default
#line hidden
            this.Write(" ");
            
            #line 818 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(value));

#line default
#line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div cl" +
                    "ass=\"ArtistHoverButtonF\" id=\"");
            
            #line 823 "BSMIBArtistDetailsPage.tt"
// The hover button is still written with the bare ArtistId.
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

#line default
#line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

/// <summary>
/// Unpacks a top-artist item into WriteArtistGenericFluid.
/// </summary>
protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Unpacks a favourite-list item into the same thumbnail writer.
/// </summary>
protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Unpacks a paging item; TransformText calls this once per entry in ArtistList.
/// </summary>
protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Writes a thumbnail for an artist that exists only online. The image and name open
/// ViewOnlineArtist with the MBID. There is no rating, favourite marker or hover button, since no
/// local artist id is involved.
/// </summary>
protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
{

#line default
#line hidden
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<a title=\"");
            
            #line 846 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.Artist));

#line default
#line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line 846 "BSMIBArtistDetailsPage.tt"
// The MBID is JsText-escaped because it sits in a single-quoted script argument inside the href.
this.Write(JsText(item.MBID));

#line default
#line hidden
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 847 "BSMIBArtistDetailsPage.tt"
// The picture is HTML-encoded here, at the point of use, instead of up front.
this.Write(HtmlText(item.PictureFilename));

#line default
#line hidden
            this.Write("\" alt=\"");
            
            #line 847 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.Artist));

#line default
#line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a hre" +
                    "f=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line 850 "BSMIBArtistDetailsPage.tt"
this.Write(JsText(item.MBID));

#line default
#line hidden
            this.Write("\'); \">");
            
            #line 850 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.Artist));

#line default
#line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

/// <summary>
/// Writes a similar-artist thumbnail. The artist name, HTML-encoded, becomes the anchor id; the
/// browser decodes it, so GetSimilarData and ShowTracks receive the plain name through this.id. i
/// and divId are written unquoted into ShowTracks.
/// </summary>
protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
{
	string favouriteClass = "favourite";
	// Favourite and rating classes follow the same rule as in WriteArtistGenericFluid.
	if (!item.IsFavourite)
		favouriteClass = "favourite hidden";

	string value = GeneralHelper.GetTranslatedString(191);
	int rating = GeneralHelper.DownsizeRating(item.Rating);
	string ratingCls = "ratingcontainer";
	if (!item.IsFavourite && rating == 0)
		ratingCls = " ratingcontainer-hidden";

#line default
#line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href" +
                    "=\"#\" id=\"");
            
            #line 874 "BSMIBArtistDetailsPage.tt"
// The encoded name is used as the id attribute, so two similar artists with the same name would
// give two elements with that id.
this.Write(HtmlText(item.Artist));

#line default
#line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 874 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.Artist));

#line default
#line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 875 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.Artist));

#line default
#line hidden
            this.Write("\" src=\"");
            
            #line 875 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.PictureFilename));

#line default
#line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 876 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingCls));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 877 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\images/rating");
            
            #line 877 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rating));

#line default
#line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 878 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"conte" +
                    "ntcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=" +
                    "\"");
            
            #line 883 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.Artist));

#line default
#line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 883 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.Artist));

#line default
#line hidden
            this.Write("\">");
            
            #line 883 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.Artist));

#line default
#line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            
            #line 886 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.Artist));

#line default
#line hidden
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            
            #line 886 "BSMIBArtistDetailsPage.tt"
// i and divId are ints, so writing them unquoted gives numeric script arguments.
this.Write(this.ToStringHelper.ToStringWithCulture(i));

#line default
#line hidden
            this.Write(", ");
            
            #line 886 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(divId));

#line default
#line hidden
            this.Write(", this.id); return false;\">");
            
            #line 886 "BSMIBArtistDetailsPage.tt"
// The word "tracks" is a fixed English literal, not a translated string.
this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));

#line default
#line hidden
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHove" +
                    "rButtonF\" id=\"");
            
            #line 889 "BSMIBArtistDetailsPage.tt"
// The hover button uses the local ArtistID, unlike the name-based ids of the links above.
this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));

#line default
#line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

/// <summary>
/// Writes one album thumbnail inside an li with the caller's spanClass. Name, picture and artist
/// are encoded up front. writeArtist controls both the artist line and the height of the content
/// box. A positive ReleaseYear becomes a year link; otherwise an empty paragraph keeps the rows
/// aligned.
/// </summary>
protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
{
	AlbumName = HtmlText(AlbumName);
	PictureFilename = HtmlText(PictureFilename);
	AlbumArtist = HtmlText(AlbumArtist);
	string favouriteClass = "favourite";
	if (!IsFavourite)
		favouriteClass = "favourite hidden";

	int rating = GeneralHelper.DownsizeRating(Rating);
	string ratingCls = "ratingcontainer";
	// The rating strip hides only for a non-favourite album whose downsized rating is 0.
	if (!IsFavourite && rating == 0)
		ratingCls = " ratingcontainer-hidden";

#line default
#line hidden
            this.Write("\t\t\t\t\t<li class=\"");
            
            #line 898 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));

#line default
#line hidden
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 899 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));

#line default
#line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line 899 "BSMIBArtistDetailsPage.tt"
// AlbumId is written as a quoted argument, so ShowAlbumLink receives the id as a string.
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

#line default
#line hidden
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 900 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));

#line default
#line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 901 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingCls));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 902 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\images/rating");
            
            #line 902 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rating));

#line default
#line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 903 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            
            #line 905 "BSMIBArtistDetailsPage.tt"
 // With an artist line the box keeps its normal height; without one an inline 10px height with
 // !important shrinks it.
 if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            
            #line 906 "BSMIBArtistDetailsPage.tt"
 } else { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r" +
                    "\n\t\t\t\t\t\t\t");
            
            #line 907 "BSMIBArtistDetailsPage.tt"
 } 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 908 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));

#line default
#line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line 908 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

#line default
#line hidden
            this.Write("\')\">");
            
            #line 908 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));

#line default
#line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 910 "BSMIBArtistDetailsPage.tt"
 if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 911 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));

#line default
#line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 911 "BSMIBArtistDetailsPage.tt"
// The encoded artist name is used as the anchor id, and ShowArtist reads it back as the plain name
// through this.id.
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));

#line default
#line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 911 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));

#line default
#line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 913 "BSMIBArtistDetailsPage.tt"
 } 
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
            
            #line 914 "BSMIBArtistDetailsPage.tt"
 // Zero or negative years write a paragraph holding only &nbsp;, so every thumbnail has the same
 // number of lines. Example: ReleaseYear 2004 gives a link calling ShowYear('2004').
 if (ReleaseYear > 0) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: w" +
                    "indow.external.ShowYear(\'");
            
            #line 916 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));

#line default
#line hidden
            this.Write("\'); \">");
            
            #line 916 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));

#line default
#line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 918 "BSMIBArtistDetailsPage.tt"
 } else { 
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 920 "BSMIBArtistDetailsPage.tt"
 } 
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            
            #line 922 "BSMIBArtistDetailsPage.tt"
// The album hover button's id is the bare AlbumId.
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

#line default
#line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

/// <summary>
/// Unpacks a top-album item with the artist line on and span2 width.
/// </summary>
protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item)
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

/// <summary>
/// Same as WriteAlbumItemFluid, but the caller chooses the li class, for example to change the grid
/// width.
/// </summary>
protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass)
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
}

/// <summary>
/// Unpacks a favourite-album item with the artist line on and span2 width.
/// </summary>
protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item)
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item)
{
	// Passes an empty artist and writeArtist false, so the artist line is left out and the content
	// box is shortened.
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
}

/// <summary>
/// Forwards a relation item to the linked artist thumbnail, using its Artist field as the name.
/// </summary>
protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Forwards the same fields to the unlinked variant.
/// </summary>
protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
{
	WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Writes a thumbnail for an online release. The image and name open ViewOnlineAlbum with the
/// item's id, and the year and track count are listed below. There is no rating or hover button.
/// </summary>
protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
{

#line default
#line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a " +
                    "title=\"");
            
            #line 950 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.AlbumName));

#line default
#line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line 950 "BSMIBArtistDetailsPage.tt"
// The release id is JsText-escaped for the quoted script argument.
this.Write(JsText(item.id));

#line default
#line hidden
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 951 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.AlbumName));

#line default
#line hidden
            this.Write("\" src=\"");
            
            #line 951 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.PictureFilename));

#line default
#line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a tit" +
                    "le=\"");
            
            #line 954 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.AlbumName));

#line default
#line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line 954 "BSMIBArtistDetailsPage.tt"
this.Write(JsText(item.id));

#line default
#line hidden
            this.Write("\'); \">");
            
            #line 954 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.AlbumName));

#line default
#line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 955 "BSMIBArtistDetailsPage.tt"
// Year is passed through HtmlText, so it is encoded whatever its type.
this.Write(HtmlText(item.Year));

#line default
#line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 956 "BSMIBArtistDetailsPage.tt"
// TotalTracks is followed by the English word "tracks", which is not translated.
this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));

#line default
#line hidden
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

}

/// <summary>
/// Writes a publisher thumbnail. The encoded PublisherID becomes the anchor id, and ShowLabel reads
/// it back as the plain value through this.id. The count line pairs item.Count with translation
/// 316.
/// </summary>
protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
{

	string count = GeneralHelper.GetTranslatedString(316);

#line default
#line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a " +
                    "title=\"");
            
            #line 970 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.PublisherName));

#line default
#line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 970 "BSMIBArtistDetailsPage.tt"
// The same id is written on both the image link and the name link.
this.Write(HtmlText(item.PublisherID));

#line default
#line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img al" +
                    "t=\"");
            
            #line 971 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.PublisherName));

#line default
#line hidden
            this.Write("\" src=\"");
            
            #line 971 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.PictureFilename));

#line default
#line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a tit" +
                    "le=\"");
            
            #line 974 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.PublisherName));

#line default
#line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 974 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.PublisherID));

#line default
#line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            
            #line 974 "BSMIBArtistDetailsPage.tt"
this.Write(HtmlText(item.PublisherName));

#line default
#line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 975 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));

#line default
#line hidden
            this.Write(" ");
            
            #line 975 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(count));

#line default
#line hidden
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            
            #line 977 "BSMIBArtistDetailsPage.tt"
// The hover button's id is the publisher name, not the PublisherID used by the links.
this.Write(HtmlText(item.PublisherName));

#line default
#line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

}

/// <summary>
/// Writes a fixed "test" heading and nothing else.
/// </summary>
protected void TestMethodFluid()
{

#line default
#line hidden
            this.Write("\t<h2>test</h2>\r\n");

}

/// <summary>
/// Opens an artist table: the colgroup widths, a header row and an open tbody that the caller fills
/// with rows and closes. The columns are favourite, name, count, formed, disbanded, picture icon
/// and biography icon, matching the order of WriteArtistDetailItemGen minus its country cell.
/// </summary>
protected void WriteArtistDetailTableHead(string tplPath)
{
	string artist = GeneralHelper.GetTranslatedString(17);	// name
	string count = GeneralHelper.GetTranslatedString(205); // count
	string formed = GeneralHelper.GetTranslatedString(144);	// formed 
	string disbanded = GeneralHelper.GetTranslatedString(145); // disbanded

            // Seven col elements are written here, one per header cell below; keeping the two
            // lists in step keeps the widths aligned.
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(count));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            // Icon headers join the template path with a backslash and then a forward slash.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

/// <summary>
/// Same table head as WriteArtistDetailTableHead, but the name, count, formed and disbanded headers
/// are links. Each tells the host how to sort the search list, then reloads ArtistSearchPanel page
/// 0. The Sort strings are written unencoded straight after their labels.
/// </summary>
protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
{
	string artist = GeneralHelper.GetTranslatedString(17);	// name
	string count = GeneralHelper.GetTranslatedString(205);	// count
	string formed = GeneralHelper.GetTranslatedString(144);	// formed 
	string disbanded = GeneralHelper.GetTranslatedString(145); // disbanded

            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            // The marker follows the label with no space between, so a caller wanting a gap must
            // include it in SortName.
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.exte" +
                    "rnal.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPa" +
                    "nel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(count));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.exte" +
                    "rnal.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchP" +
                    "anel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formed));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.exte" +
                    "rnal.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSear" +
                    "chPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbanded));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

/// <summary>
/// Artist table head without the favourite column, for rows written by
/// WriteArtistDetailItemGenNoFav.
/// </summary>
protected void WriteArtistDetailTableHeadNoFav(string tplPath)
{
	string artist = GeneralHelper.GetTranslatedString(17);	// name
	string count = GeneralHelper.GetTranslatedString(205);	// count
	string formed = GeneralHelper.GetTranslatedString(144); // formed 
	string disbanded = GeneralHelper.GetTranslatedString(145); // disbanded

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(count));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

/// <summary>
/// Opens an album table: favourite, album, artist, release, count, year and rating columns, then an
/// open tbody. The column order matches WriteAlbumDetailItemGen.
/// </summary>
protected void WriteAlbumDetailTableHead(string tplPath)
{
	// Translation indices are read into locals once, then written into the header cells in column
	// order.
	string album 	= GeneralHelper.GetTranslatedString(5);		// album
	string artist	= GeneralHelper.GetTranslatedString(6);		// artist
	string release	= GeneralHelper.GetTranslatedString(97);	// release
	string items 	= GeneralHelper.GetTranslatedString(205);		// count
	string year		= GeneralHelper.GetTranslatedString(284);	// year
	string rating	= GeneralHelper.GetTranslatedString(91);	// rating

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(album));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(release));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(items));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r" +
                    "\n");

}

/// <summary>
/// Sortable album head. Each header link sets the search list's sort order in the host and reloads
/// AlbumsSearchPanel page 0, and the caller's marker string follows each label unencoded.
/// </summary>
protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
{
	string album 	= GeneralHelper.GetTranslatedString(5);		// album
	string artist	= GeneralHelper.GetTranslatedString(6);	// artist
	string release	= GeneralHelper.GetTranslatedString(97);	// release
	string items 	= GeneralHelper.GetTranslatedString(205);	// count
	string year		= GeneralHelper.GetTranslatedString(284);	// year
	string rating	= GeneralHelper.GetTranslatedString(91);	// rating

            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(album));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbu" +
                    "mList_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbu" +
                    "mList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(release));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);" +
                    "\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(items));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">" +
                    "");
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>" +
                    "\r\n");

}

/// <summary>
/// Album table head without the favourite column, matching WriteAlbumDetailItemNoFavGen.
/// </summary>
protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
{
	string album 	= GeneralHelper.GetTranslatedString(5);		// album
	string artist	= GeneralHelper.GetTranslatedString(6);		// artist
	string release	= GeneralHelper.GetTranslatedString(97);	// release
	string items 	= GeneralHelper.GetTranslatedString(205);		// count
	string year		= GeneralHelper.GetTranslatedString(284);	// year
	string rating	= GeneralHelper.GetTranslatedString(91);	// rating

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(album));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(release));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(items));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r" +
                    "\n");

}

/// <summary>
/// Writes one album table row. Name and artist are HTML-encoded, the release type and year come
/// from GeneralHelper as ready markup, and the favourite cell holds a marker div or &amp;nbsp;. The
/// rating image uses the downsized rating as its file number.
/// </summary>
protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
{
	albumName = HtmlText(albumName);
	albumArtist = HtmlText(albumArtist);
	string releaseValue = GeneralHelper.GetReleaseTypeText(releaseType);
	// GetYearLink's result is written unencoded into the year cell.
	string yearValue = GeneralHelper.GetYearLink(releaseYear);

	string favouriteString = "&nbsp;";
	
	if (isFavourite)
		favouriteString = "<div class=\"favourite\"></div>";

#line default
#line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 1297 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteString));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAl" +
                    "bumLink(\'");
            
            #line 1298 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

#line default
#line hidden
            this.Write("\')\">");
            
            #line 1298 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumName));

#line default
#line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 1299 "BSMIBArtistDetailsPage.tt"
// The encoded artist name is the anchor id, and ShowArtist reads it back as the plain name through
// this.id.
this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));

#line default
#line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 1299 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));

#line default
#line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1300 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(releaseValue));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1301 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1302 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(yearValue));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" a" +
                    "lt=\"\" src=\"");
            
            #line 1303 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\images/rating");
            
            #line 1303 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));

#line default
#line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

/// <summary>
/// Unpacks a top-album item into the row writer.
/// </summary>
protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item)
{
	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

/// <summary>
/// Unpacks an album paging item into the same row writer.
/// </summary>
protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item)
{
	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

/// <summary>
/// Same row as WriteAlbumDetailItemGen without the favourite cell, for tables opened by a NoFav
/// head.
/// </summary>
protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
{
	albumName = HtmlText(albumName);
	albumArtist = HtmlText(albumArtist);
	string releaseValue = GeneralHelper.GetReleaseTypeText(releaseType);
	string yearValue = GeneralHelper.GetYearLink(releaseYear);

#line default
#line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.extern" +
                    "al.ShowAlbumLink(\'");
            
            #line 1322 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

#line default
#line hidden
            this.Write("\')\">");
            
            #line 1322 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumName));

#line default
#line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 1323 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));

#line default
#line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 1323 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));

#line default
#line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1324 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(releaseValue));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1325 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1326 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(yearValue));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" a" +
                    "lt=\"\" src=\"");
            
            #line 1327 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\images/rating");
            
            #line 1327 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));

#line default
#line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

/// <summary>
/// Unpacks a top-album item into the no-favourite row.
/// </summary>
protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item)
{
	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
}

/// <summary>
/// Unpacks a favourite-list item into the no-favourite row, passing item.Count as the count column.
/// </summary>
protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item)
{
	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
}

/// <summary>
/// Writes one artist table row: favourite cell, name link with the id_ prefix, count, country link,
/// formed and disbanded year links, and picture and biography icons. The icons come from
/// GetImageLinkEx using the two flags.
/// </summary>
protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	artistName = HtmlText(artistName);
	// The encoded country is both the anchor id and its text, and ShowCountry reads the plain
	// value back through this.id.
	country = HtmlText(country);

	// Formed and disbanded years go through GetYearLink, and its markup is written unencoded.
	string yearFormed = GeneralHelper.GetYearLink(formed);
	string yearDisbanded = GeneralHelper.GetYearLink(disbanded);

	string favouriteString = "&nbsp;";
	
	if (isFavourite)
		favouriteString = "<div class=\"favourite\"></div>";

#line default
#line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 1350 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteString));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 1351 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

#line default
#line hidden
            this.Write("\');\">");
            
            #line 1351 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistName));

#line default
#line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1352 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line 1353 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(country));

#line default
#line hidden
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            
            #line 1353 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(country));

#line default
#line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1354 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(yearFormed));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1355 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1356 "BSMIBArtistDetailsPage.tt"
// The icon cells hold GetImageLinkEx output for a 16x16 image, chosen by the hasPicture and
// hasBiography flags.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1357 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

/// <summary>
/// Unpacks an artist paging item into the full row, country included.
/// </summary>
protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Same row as WriteArtistDetailItemGen without the country cell; this matches the columns of
/// WriteArtistDetailTableHead.
/// </summary>
protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	artistName = HtmlText(artistName);

	string yearFormed = GeneralHelper.GetYearLink(formed);
	string yearDisbanded = GeneralHelper.GetYearLink(disbanded);

	string favouriteString = "&nbsp;";
	
	if (isFavourite)
		favouriteString = "<div class=\"favourite\"></div>";

#line default
#line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 1375 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteString));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 1376 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

#line default
#line hidden
            this.Write("\');\">");
            
            #line 1376 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistName));

#line default
#line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1377 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1378 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(yearFormed));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1379 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1380 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1381 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

/// <summary>
/// Unpacks a top-artist item into the row without country.
/// </summary>
protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Unpacks an artist paging item into the row without country.
/// </summary>
protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Row without the favourite and country cells, matching WriteArtistDetailTableHeadNoFav.
/// </summary>
protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	artistName = HtmlText(artistName);

	string yearFormed = GeneralHelper.GetYearLink(formed);
	string yearDisbanded = GeneralHelper.GetYearLink(disbanded);

#line default
#line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArti" +
                    "st(\'id_");
            
            #line 1404 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

#line default
#line hidden
            this.Write("\');\">");
            
            #line 1404 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistName));

#line default
#line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1405 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1406 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(yearFormed));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1407 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1408 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1409 "BSMIBArtistDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

#line default
#line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

/// <summary>
/// Same call as WriteArtistDetailItemNoCountryPg, so both names give identical rows.
/// </summary>
protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Renders a favourite-list artist through the no-favourite row.
/// </summary>
protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item)
{
	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Renders a top-artist item through the no-favourite row.
/// </summary>
protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item)
{
	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

#line default
#line hidden

#line 85 "BSMIBArtistDetailsPage.tt"

    /// <summary>
    /// To access the 'ArtistList' parameter of the template use <see cref="ArtistListAccessor"/>
    /// This property store the value of the argument 'ArtistList'.
    /// </summary>
    private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem> ArtistList
    {
        // Each private property below only returns its backing field, and only Initialize writes
        // those fields. Before Initialize runs, or when a parameter is missing, each one holds its
        // type's default: null, 0 or false.
        get
        {
            return this._ArtistListField;
        }
    }
    /// <summary>
    /// TransformText enumerates this list once for the thumbnail grid.
    /// </summary>
    private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem> _ArtistListField;
    /// <summary>
    /// CurrentPage is passed only to the paging bar.
    /// </summary>
    private int CurrentPage
    {
        get
        {
            return this._CurrentPageField;
        }
    }
    private int _CurrentPageField;
    /// <summary>
    /// PageCount feeds both the page summary heading and the paging bar.
    /// </summary>
    private int PageCount
    {
        get
        {
            return this._PageCountField;
        }
    }
    private int _PageCountField;
    /// <summary>
    /// ListCount is the total entry count given to the summary and the paging bar.
    /// </summary>
    private int ListCount
    {
        get
        {
            return this._ListCountField;
        }
    }
    private int _ListCountField;
    private int PageSize
    {
        get
        {
            return this._PageSizeField;
        }
    }
    private int _PageSizeField;
    private string AjaxVerb
    {
        get
        {
            return this._AjaxVerbField;
        }
    }
    private string _AjaxVerbField;
    /// <summary>
    /// Each entry in FilterTypes becomes one option in the artist-type select.
    /// </summary>
    private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes
    {
        get
        {
            return this._FilterTypesField;
        }
    }
    private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _FilterTypesField;
    /// <summary>
    /// ArtistFilter selects the matching option and is repeated in every letter and sort link, so
    /// reloads keep the chosen type.
    /// </summary>
    private int ArtistFilter
    {
        get
        {
            return this._ArtistFilterField;
        }
    }
    private int _ArtistFilterField;
    private string Title
    {
        get
        {
            return this._TitleField;
        }
    }
    private string _TitleField;
    private string ExtendedVerb
    {
        get
        {
            return this._ExtendedVerbField;
        }
    }
    private string _ExtendedVerbField;
    /// <summary>
    /// Letters supplies one filter link each and must be set before TransformText runs.
    /// </summary>
    private System.Collections.Generic.List<string> Letters
    {
        get
        {
            return this._LettersField;
        }
    }
    private System.Collections.Generic.List<string> _LettersField;
    /// <summary>
    /// Filter drives both the breadcrumb and the active letter link; only an exactly empty value
    /// means no filter.
    /// </summary>
    private string Filter
    {
        get
        {
            return this._FilterField;
        }
    }
    private string _FilterField;
    /// <summary>
    /// AlbumArtistMode only changes which translation index labels the breadcrumb's section crumb.
    /// </summary>
    private bool AlbumArtistMode
    {
        get
        {
            return this._AlbumArtistModeField;
        }
    }
    private bool _AlbumArtistModeField;
    /// <summary>
    /// The three sort strings used by TransformText are appended unencoded after their sort labels.
    /// </summary>
    private string SortName
    {
        get
        {
            return this._SortNameField;
        }
    }
    private string _SortNameField;
    private string SortCount
    {
        get
        {
            return this._SortCountField;
        }
    }
    private string _SortCountField;
    private string SortCountry
    {
        get
        {
            return this._SortCountryField;
        }
    }
    private string _SortCountryField;
    private string SortFormed
    {
        get
        {
            return this._SortFormedField;
        }
    }
    private string _SortFormedField;
    private string SortDisbanded
    {
        get
        {
            return this._SortDisbandedField;
        }
    }
    private string _SortDisbandedField;
    /// <summary>
    /// FilterActive only decides whether the filter button gets the filteractive class.
    /// </summary>
    private bool FilterActive
    {
        get
        {
            return this._FilterActiveField;
        }
    }
    private bool _FilterActiveField;
    /// <summary>
    /// FilterText is the encoded tooltip of the filter button.
    /// </summary>
    private string FilterText
    {
        get
        {
            return this._FilterTextField;
        }
    }
    private string _FilterTextField;
    /// <summary>
    /// The Abbrevations list is handed to the paging bar as is.
    /// </summary>
    private System.Collections.Generic.List<string> Abbrevations
    {
        get
        {
            return this._AbbrevationsField;
        }
    }
    private System.Collections.Generic.List<string> _AbbrevationsField;

    /// <summary>
    /// Initialize method is called only once.
    /// </summary>
    public virtual void Initialize()
    {
        // Nothing is read when errors are already recorded, so every field keeps its default. For
        // each parameter, a Session entry of a matching type wins. Otherwise the logical
        // CallContext value of the same name is tried, and a wrong type there also records an
        // error.
        if ((this.Errors.HasErrors == false))
        {
            bool ArtistListValueAcquired = false;
            // ContainsKey only tests for the key; a key stored with a null value would throw at
            // the GetType call on the next line.
            if (this.Session.ContainsKey("ArtistList"))
            {
                // IsAssignableFrom on the runtime type also accepts a subclass of
                // List<ArtistPagingItem>, but an array of items is rejected.
                if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem>).IsAssignableFrom(this.Session["ArtistList"].GetType()) == false))
                {
                    // Error records the problem and leaves the field unset; the following steps
                    // still run.
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem>" +
                            "\' of the parameter \'ArtistList\' did not match the type of the data passed to the templa" +
                            "te.");
                }
                else
                {
                    this._ArtistListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem>)(this.Session["ArtistList"]));
                    // Only a successful Session read sets this flag, so the CallContext fallback
                    // below runs both when the key is absent and when the Session value had the
                    // wrong type.
                    ArtistListValueAcquired = true;
                }
            }
            if ((ArtistListValueAcquired == false))
            {
                // A null or missing CallContext value is skipped quietly, leaving the field at its
                // default.
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistList");
                if ((data != null))
                {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem>" +
                                "\' of the parameter \'ArtistList\' did not match the type of the data passed to the templa" +
                                "te.");
                    }
                    else
                    {
                        this._ArtistListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem>)(data));
                    }
                }
            }
            bool CurrentPageValueAcquired = false;
            if (this.Session.ContainsKey("CurrentPage"))
            {
                // The boxed value's runtime type must be Int32 itself. Example:
                // Session["CurrentPage"] = 2 passes, while 2L is a boxed Int64 and records an
                // error.
                if ((typeof(int).IsAssignableFrom(this.Session["CurrentPage"].GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of th" +
                            "e data passed to the template.");
                }
                else
                {
                    this._CurrentPageField = ((int)(this.Session["CurrentPage"]));
                    CurrentPageValueAcquired = true;
                }
            }
            // If the Session value had the wrong type and CallContext has an int, the field is
            // still set, but the error stays recorded.
            if ((CurrentPageValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("CurrentPage");
                if ((data != null))
                {
                    if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of th" +
                                "e data passed to the template.");
                    }
                    else
                    {
                        this._CurrentPageField = ((int)(data));
                    }
                }
            }
            bool PageCountValueAcquired = false;
            if (this.Session.ContainsKey("PageCount"))
            {
                if ((typeof(int).IsAssignableFrom(this.Session["PageCount"].GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of the" +
                            " data passed to the template.");
                }
                else
                {
                    this._PageCountField = ((int)(this.Session["PageCount"]));
                    PageCountValueAcquired = true;
                }
            }
            if ((PageCountValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageCount");
                if ((data != null))
                {
                    if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of the" +
                                " data passed to the template.");
                    }
                    else
                    {
                        this._PageCountField = ((int)(data));
                    }
                }
            }
            bool ListCountValueAcquired = false;
            if (this.Session.ContainsKey("ListCount"))
            {
                if ((typeof(int).IsAssignableFrom(this.Session["ListCount"].GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of th" +
                            "e data passed to the template.");
                }
                else
                {
                    this._ListCountField = ((int)(this.Session["ListCount"]));
                    ListCountValueAcquired = true;
                }
            }
            if ((ListCountValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ListCount");
                if ((data != null))
                {
                    if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of th" +
                                "e data passed to the template.");
                    }
                    else
                    {
                        this._ListCountField = ((int)(data));
                    }
                }
            }
            bool PageSizeValueAcquired = false;
            if (this.Session.ContainsKey("PageSize"))
            {
                if ((typeof(int).IsAssignableFrom(this.Session["PageSize"].GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of th" +
                            "e data passed to the template.");
                }
                else
                {
                    this._PageSizeField = ((int)(this.Session["PageSize"]));
                    PageSizeValueAcquired = true;
                }
            }
            if ((PageSizeValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageSize");
                if ((data != null))
                {
                    if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of th" +
                                "e data passed to the template.");
                    }
                    else
                    {
                        this._PageSizeField = ((int)(data));
                    }
                }
            }
            bool AjaxVerbValueAcquired = false;
            if (this.Session.ContainsKey("AjaxVerb"))
            {
                // For string parameters a Session value of any other type, such as an int, records
                // an error instead of being converted.
                if ((typeof(string).IsAssignableFrom(this.Session["AjaxVerb"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of t" +
                            "he data passed to the template.");
                }
                else
                {
                    this._AjaxVerbField = ((string)(this.Session["AjaxVerb"]));
                    AjaxVerbValueAcquired = true;
                }
            }
            if ((AjaxVerbValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AjaxVerb");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of t" +
                                "he data passed to the template.");
                    }
                    else
                    {
                        this._AjaxVerbField = ((string)(data));
                    }
                }
            }
            bool FilterTypesValueAcquired = false;
            if (this.Session.ContainsKey("FilterTypes"))
            {
                if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["FilterTypes"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDCla" +
                            "ss>\' of the parameter \'FilterTypes\' did not match the type of the data passed to the t" +
                            "emplate.");
                }
                else
                {
                    this._FilterTypesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["FilterTypes"]));
                    FilterTypesValueAcquired = true;
                }
            }
            if ((FilterTypesValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterTypes");
                if ((data != null))
                {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDCla" +
                                "ss>\' of the parameter \'FilterTypes\' did not match the type of the data passed to the t" +
                                "emplate.");
                    }
                    else
                    {
                        this._FilterTypesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
                    }
                }
            }
            bool ArtistFilterValueAcquired = false;
            if (this.Session.ContainsKey("ArtistFilter"))
            {
                if ((typeof(int).IsAssignableFrom(this.Session["ArtistFilter"].GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'ArtistFilter\' did not match the type of" +
                            " the data passed to the template.");
                }
                else
                {
                    this._ArtistFilterField = ((int)(this.Session["ArtistFilter"]));
                    ArtistFilterValueAcquired = true;
                }
            }
            if ((ArtistFilterValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistFilter");
                if ((data != null))
                {
                    if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'ArtistFilter\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else
                    {
                        this._ArtistFilterField = ((int)(data));
                    }
                }
            }
            bool TitleValueAcquired = false;
            if (this.Session.ContainsKey("Title"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the" +
                            " data passed to the template.");
                }
                else
                {
                    this._TitleField = ((string)(this.Session["Title"]));
                    TitleValueAcquired = true;
                }
            }
            if ((TitleValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Title");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the" +
                                " data passed to the template.");
                    }
                    else
                    {
                        this._TitleField = ((string)(data));
                    }
                }
            }
            bool ExtendedVerbValueAcquired = false;
            if (this.Session.ContainsKey("ExtendedVerb"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["ExtendedVerb"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'ExtendedVerb\' did not match the type" +
                            " of the data passed to the template.");
                }
                else
                {
                    this._ExtendedVerbField = ((string)(this.Session["ExtendedVerb"]));
                    ExtendedVerbValueAcquired = true;
                }
            }
            if ((ExtendedVerbValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ExtendedVerb");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'ExtendedVerb\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else
                    {
                        this._ExtendedVerbField = ((string)(data));
                    }
                }
            }
            bool LettersValueAcquired = false;
            if (this.Session.ContainsKey("Letters"))
            {
                if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(this.Session["Letters"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Lett" +
                            "ers\' did not match the type of the data passed to the template.");
                }
                else
                {
                    this._LettersField = ((System.Collections.Generic.List<string>)(this.Session["Letters"]));
                    LettersValueAcquired = true;
                }
            }
            if ((LettersValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Letters");
                if ((data != null))
                {
                    if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Lett" +
                                "ers\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._LettersField = ((System.Collections.Generic.List<string>)(data));
                    }
                }
            }
            bool FilterValueAcquired = false;
            if (this.Session.ContainsKey("Filter"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["Filter"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of th" +
                            "e data passed to the template.");
                }
                else
                {
                    this._FilterField = ((string)(this.Session["Filter"]));
                    FilterValueAcquired = true;
                }
            }
            if ((FilterValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Filter");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of th" +
                                "e data passed to the template.");
                    }
                    else
                    {
                        this._FilterField = ((string)(data));
                    }
                }
            }
            bool AlbumArtistModeValueAcquired = false;
            if (this.Session.ContainsKey("AlbumArtistMode"))
            {
                // Booleans must be stored as bool; a string such as "true" fails this check.
                if ((typeof(bool).IsAssignableFrom(this.Session["AlbumArtistMode"].GetType()) == false))
                {
                    this.Error("The type \'System.Boolean\' of the parameter \'AlbumArtistMode\' did not match the ty" +
                            "pe of the data passed to the template.");
                }
                else
                {
                    this._AlbumArtistModeField = ((bool)(this.Session["AlbumArtistMode"]));
                    AlbumArtistModeValueAcquired = true;
                }
            }
            if ((AlbumArtistModeValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AlbumArtistMode");
                if ((data != null))
                {
                    if ((typeof(bool).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Boolean\' of the parameter \'AlbumArtistMode\' did not match the ty" +
                                "pe of the data passed to the template.");
                    }
                    else
                    {
                        this._AlbumArtistModeField = ((bool)(data));
                    }
                }
            }
            bool SortNameValueAcquired = false;
            if (this.Session.ContainsKey("SortName"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["SortName"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type of t" +
                            "he data passed to the template.");
                }
                else
                {
                    this._SortNameField = ((string)(this.Session["SortName"]));
                    SortNameValueAcquired = true;
                }
            }
            if ((SortNameValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortName");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type of t" +
                                "he data passed to the template.");
                    }
                    else
                    {
                        this._SortNameField = ((string)(data));
                    }
                }
            }
            bool SortCountValueAcquired = false;
            if (this.Session.ContainsKey("SortCount"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["SortCount"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'SortCount\' did not match the type of" +
                            " the data passed to the template.");
                }
                else
                {
                    this._SortCountField = ((string)(this.Session["SortCount"]));
                    SortCountValueAcquired = true;
                }
            }
            if ((SortCountValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortCount");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortCount\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else
                    {
                        this._SortCountField = ((string)(data));
                    }
                }
            }
            bool SortCountryValueAcquired = false;
            if (this.Session.ContainsKey("SortCountry"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["SortCountry"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'SortCountry\' did not match the type " +
                            "of the data passed to the template.");
                }
                else
                {
                    this._SortCountryField = ((string)(this.Session["SortCountry"]));
                    SortCountryValueAcquired = true;
                }
            }
            if ((SortCountryValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortCountry");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortCountry\' did not match the type " +
                                "of the data passed to the template.");
                    }
                    else
                    {
                        this._SortCountryField = ((string)(data));
                    }
                }
            }
            bool SortFormedValueAcquired = false;
            if (this.Session.ContainsKey("SortFormed"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["SortFormed"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'SortFormed\' did not match the type o" +
                            "f the data passed to the template.");
                }
                else
                {
                    this._SortFormedField = ((string)(this.Session["SortFormed"]));
                    SortFormedValueAcquired = true;
                }
            }
            if ((SortFormedValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortFormed");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortFormed\' did not match the type o" +
                                "f the data passed to the template.");
                    }
                    else
                    {
                        this._SortFormedField = ((string)(data));
                    }
                }
            }
            bool SortDisbandedValueAcquired = false;
            if (this.Session.ContainsKey("SortDisbanded"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["SortDisbanded"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'SortDisbanded\' did not match the ty" +
                            "pe of the data passed to the template.");
                }
                else
                {
                    this._SortDisbandedField = ((string)(this.Session["SortDisbanded"]));
                    SortDisbandedValueAcquired = true;
                }
            }
            if ((SortDisbandedValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortDisbanded");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortDisbanded\' did not match the ty" +
                                "pe of the data passed to the template.");
                    }
                    else
                    {
                        this._SortDisbandedField = ((string)(data));
                    }
                }
            }
            bool FilterActiveValueAcquired = false;
            if (this.Session.ContainsKey("FilterActive"))
            {
                if ((typeof(bool).IsAssignableFrom(this.Session["FilterActive"].GetType()) == false))
                {
                    this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the typ" +
                            "e of the data passed to the template.");
                }
                else
                {
                    this._FilterActiveField = ((bool)(this.Session["FilterActive"]));
                    FilterActiveValueAcquired = true;
                }
            }
            if ((FilterActiveValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterActive");
                if ((data != null))
                {
                    if ((typeof(bool).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the typ" +
                                "e of the data passed to the template.");
                    }
                    else
                    {
                        this._FilterActiveField = ((bool)(data));
                    }
                }
            }
            bool FilterTextValueAcquired = false;
            if (this.Session.ContainsKey("FilterText"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["FilterText"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'FilterText\' did not match the type" +
                            " of the data passed to the template.");
                }
                else
                {
                    this._FilterTextField = ((string)(this.Session["FilterText"]));
                    FilterTextValueAcquired = true;
                }
            }
            if ((FilterTextValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterText");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'FilterText\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else
                    {
                        this._FilterTextField = ((string)(data));
                    }
                }
            }
            bool AbbrevationsValueAcquired = false;
            // Abbrevations is the last parameter read.
            if (this.Session.ContainsKey("Abbrevations"))
            {
                if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(this.Session["Abbrevations"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Abbr" +
                            "evations\' did not match the type of the data passed to the template.");
                }
                else
                {
                    this._AbbrevationsField = ((System.Collections.Generic.List<string>)(this.Session["Abbrevations"]));
                    AbbrevationsValueAcquired = true;
                }
            }
            if ((AbbrevationsValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Abbrevations");
                if ((data != null))
                {
                    if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Abbr" +
                                "evations\' did not match the type of the data passed to the template.");
                        return;
                    }
                    this._AbbrevationsField = ((System.Collections.Generic.List<string>)(data));
                }
            }
        }
    }
}
}
#line default
#line hidden
