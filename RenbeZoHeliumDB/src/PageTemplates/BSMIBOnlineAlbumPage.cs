/*
 * Renders a complete HTML page for one online album: a page head, the shared sidebar, a
 * breadcrumb, an album header with a buy button, a track table with preview links, and the closing
 * tags. Initialize copies five parameters (ReleaseInfo, TrackList, ReleaseId, StoreId, PartnerId)
 * into private fields. It reads each one from the Session dictionary or, failing that, from the
 * logical call context, and it has to run before TransformText, which reads the fields through
 * read-only properties. TransformText emits everything through Write and returns the accumulated
 * GenerationEnvironment text. The many protected Write helpers form a shared set of page heads,
 * sidebars, context menus, grid tiles, table heads and table rows. TransformText itself calls only
 * PageHeadOnline, WriteNavigation, PageFooter and EncodeJsString.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Imploded.APIs.APIBase.Audio;
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.PageTemplates
{
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBOnlineAlbumPage : BSMIBOnlineAlbumPageBase
    {
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            // Several bare line breaks are emitted before the page head, so the output begins with
            // whitespace ahead of the doctype that PageHeadOnline writes.
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n \r\n");
            this.Write("\r\n");
                // The template root is read once and reused for the head's script and style paths
                // and for each track's play icon further down.
                string templatePath = GeneralHelper.TemplatePath; 

// Opens the document: doctype, head with scripts and styles, and an open body tag whose id is
// fullwidth. Everything written after this call lands inside that body.
PageHeadOnline(templatePath, "fullwidth", "Online Album Page");

// The sidebar is written right after the body tag and before the main container, so it is the
// first block in the body markup.
WriteNavigation(); 

            // The breadcrumb's first entry calls GoHome on the hosting window.external object and
            // returns false, so the link's # target is not followed.
            this.Write(" \r\n\r\n    <div class=\"main\">\r\n        <div class=\"container-fluid\">\r\n\r\n\t\t" +
                    "\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadc" +
                    "rumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");
// The home label uses the same translation index as the GoHome entry in the sidebar, so both
// always show the same text.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
// Album values from the release info are HTML-encoded at each insertion, so characters such as <
// or & in a title show as text. The title appears twice: once in the breadcrumb and once as the
// heading.
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(ReleaseInfo.Title)));
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\" s" +
                    "tyle=\"height: 190px;\">\r\n\t\t\t\t<div class=\"header-container span12\">   \r\n\t\t\t\t" +
                    "\t<div class=\"inner-container\"> \r\n\t\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t" +
                    "\t<div class=\"span3\"> \r\n\t\t\t\t\t\t\t\t<img src=\"");
// The cover path goes into a double-quoted src attribute. HtmlEncode turns a double quote into
// &quot;, so a quote in the path cannot end the attribute early.
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(ReleaseInfo.PictureFile)));
            this.Write("\" style=\"margin-bottom: 10px;\" class=\"thumbnail\"/> \r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t" +
                    "<div class=\"span9\">\r\n\t\t\t\t\t\t\t\t<h1>");
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(ReleaseInfo.Title)));
            this.Write("</h1>\r\n\r\n\t\t\t\t\t\t\t\t<div class=\"main-info-container\">  \r\n\t\t\t\t\t\t\t\t\t<b>From" +
                    " </b>");
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(ReleaseInfo.Artist)));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t\t");
 // The year line, label included, is written only for a positive year. For example, 1999 prints
 // Year: 1999, while 0 or a negative value prints nothing at all.
 if (ReleaseInfo.ReleaseYear > 0){ 
            this.Write("\t\t\t\t\t\t\t\t\t\t<b>Year: </b>");
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseInfo.ReleaseYear));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t\t");
 }
            this.Write("\t\t\t\t\t\t\t\t\t");
 // The publisher line is skipped when Publisher is null or empty. The price and format lines below
 // have no such test and are written in every case.
 if (!String.IsNullOrEmpty(ReleaseInfo.Publisher)){ 
            this.Write("\t\t\t\t\t\t\t\t\t\t<b>Publisher: </b>");
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(ReleaseInfo.Publisher)));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t\t");
 }
            this.Write("\t\t\t\t\t\t\t\t\t<b>Price: </b>");
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(ReleaseInfo.Price)));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t\t<b>Format: </b>");
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(ReleaseInfo.Format)));
            this.Write(", ");
// Format and bitrate share one line, joined by a comma and followed by a fixed unit label. For
// example, a format of mp3 with a bitrate of 320 yields mp3, 320 kBps.
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(ReleaseInfo.Bitrate)));
            // The release, partner and store identifiers are attached to the buy button only as
            // data attributes, and StoreId is emitted as data-country. Nothing in this C# code
            // acts on them after writing.
            this.Write(" kBps<br/>\r\n\r\n\t\t\t\t\t\t\t\t\t<button class=\"sd-buybutton\" data-releaseid=\"");
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(ReleaseId)));
            this.Write("\" data-partner=\"");
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(PartnerId)));
            this.Write("\" data-country=\"");
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(StoreId)));
            this.Write("\">Buy Album</button>\r\n\t\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t" +
                    "</div>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\r\n\t\t\t<div class" +
                    "=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<h" +
                    "2>Tracks</h2>\r\n\t\t\t\t\t<table width=\"100%\" class=\"tracklist online\">\r\n\t\t\t\t\t<colg" +
                    "roup>\r\n\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t<col style=\"width: auto;\"/" +
                    ">\r\n\t\t\t\t\t\t<col style=\"width: 70px;\"/>\r\n\t\t\t\t\t\t<col style=\"width: 28px;\"/>\r\n" +
                    "\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t<thead>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<th>Title</th>\r\n\t\t" +
                    "\t\t\t\t<th>Artist</th>\r\n\t\t\t\t\t\t<th class=\"right\">Length</th>\r\n\t\t\t\t\t\t<th>&nbs" +
                    "p;</th>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t</thead>\r\n\t\t\t\t\t<tbody>\r\n\t\t");
 // Writes one table row per track in TrackList, in list order. An empty list leaves only the
 // header row, and TrackList must be set because foreach over a null list throws.
 foreach (Imploded.APIs.APIBase.Audio.TrackItem7Digital item in TrackList){ 
            this.Write("\t\t\t<tr id=\"");
// The row id is the preview title, so two tracks with the same preview title produce two rows with
// the same id.
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.PreviewTitle)));
            this.Write("\">\r\n\t\t\t\t<td>");
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.Title)));
            this.Write("</td>\r\n\t\t\t\t<td>");
// Title and artist cells are HTML-encoded, so track names containing markup characters are shown
// literally.
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            this.Write("</td>\r\n\t\t\t\t<td class=\"right\">");
// The length cell is the string returned by DateTimeHelper.FormatTime, written as is, with false
// passed for every row.
this.Write(DateTimeHelper.FormatTime(item.Duration, false));
            this.Write("</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t<a href=\"#\" id=\"");
// The play anchor's id holds the preview URL. The onClick handler passes this.id, so the URL
// reaches PlayFileFromUrl through the DOM and is not repeated inside the script text.
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.PreviewUrl)));
            this.Write("\" onClick=\"window.external.PlayFileFromUrl(this.id, \'");
this.Write(WebUtility.HtmlEncode(EncodeJsString(this.ToStringHelper.ToStringWithCulture(item.PreviewTitle))));
            this.Write("\'); return false;\">\r\n\t\t\t\t\t\t<img height=\"16\" width=\"16\" border=\"0\" src=\"");
// The icon path joins the template root with a backslash and then a forward slash; for a root of
// C:\tpl this gives C:\tpl\images/play.png.
this.Write(this.ToStringHelper.ToStringWithCulture(templatePath));
            this.Write("\\images/play.png\" style=\"margin-top: 4px;\"/>\r\n\t\t\t\t\t</a>\r\n\t\t\t\t</td>\r\n\t\t\t" +
                    "</tr>\r\n\t");
 } 
            // Both script tags come after the table, so the buy button markup is already in the
            // document when these scripts are fetched and run.
            this.Write("\t\t\t\t\t</tbody>\r\n\t\t\t\t\t</table>\r\n\r\n\r\n\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t</d" +
                    "iv>\r\n\t</div>\r\n\t<script type=\"text/javascript\" src=\"http://underscorejs.org/unde" +
                    "rscore-min.js\"></script>\r\n\t<script type=\"text/javascript\" src=\"http://instant.7d" +
                    "igital.com/scripts/7d-buyitnow.min.js\"></script>\r\n");

// Writes the closing body and html tags for the body opened by PageHeadOnline.
PageFooter();

            // Returns the text built up in GenerationEnvironment, including every fragment written
            // by the helper methods called above.
            return this.GenerationEnvironment.ToString();
        }

        private static string EncodeJsString(string value)
        {
            if (value == null)
                return string.Empty;
            // Capacity starts at the input length. Each escaped character grows from one to six
            // characters, so the builder may still reallocate for text with many escapes.
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (char.IsLetterOrDigit(c) || c == ' ' || c == '.' || c == '-' || c == '_')
                    sb.Append(c);
                else
                    sb.AppendFormat("\\u{0:x4}", (int)c);
            }
            return sb.ToString();
        }

/// <summary>
/// Writes the translated string for index straight into the output instead of returning it, so it
/// can only be used as a statement, never inside an expression.
/// </summary>
protected void GetTranslatedString(int index)
	{
	              this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index))); 
	}
/// <summary>
/// Writes the doctype, the head and an opening body tag for a page under template root tplPath. The
/// head holds a templatepath JavaScript variable, seven script includes and three stylesheets, all
/// resolved against tplPath. An empty bodyID gives a plain &lt;body&gt;, and any other value
/// becomes the id. A null bodyID is not equal to String.Empty, so it yields &lt;body id=""&gt;.
/// </summary>
protected void PageHeadEx(String tplPath, String bodyID, String pageName)
{
	String bodyTag;
	if (bodyID == String.Empty)
		bodyTag = "<body>";
	else
    	bodyTag = String.Format("<body id=\"{0}\">", bodyID);

	  this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/" +
                    "html; charset=UTF-8\"/>\r\n\t<title>");
 	         // pageName becomes the document title exactly as passed.
 	         this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
 	  this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
 	  	// Backslashes in the root are replaced with pipes before they go into the JavaScript
 	  	// string, and the emitted script turns them back, because a raw backslash would start an
 	  	// escape sequence in the literal. For example, C:\tpl is written as C:|tpl and
 	  	// templatepath ends up as C:\tpl. A pipe already present in the root is also turned into a
 	  	// backslash.
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", @"|"))); 
 	  this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
 	         // Script and style URLs are plain concatenations of the root and a relative path.
 	         // Scripts use a forward slash after the root, and stylesheets use a backslash.
 	         this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
 	  // jQuery is included first because the scrollTo plugin, jQuery UI and bootstrap scripts that
 	  // follow load in document order and build on it.
 	  this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
 	  this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" " +
                    "src=\"");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
 	  this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" s" +
                    "rc=\"");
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
 	  this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r" +
                    "\n");
 	         // The body tag is written last and left open; PageFooter writes the matching closing
 	         // tags.
 	         this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
 	  this.Write("\r\n");
}

/// <summary>
/// Writes the same head as PageHeadEx, with the same empty-id rule for the body tag, plus one extra
/// stylesheet from an external host after the local ones. TransformText uses this variant.
/// </summary>
protected void PageHeadOnline(String tplPath, String bodyID, String pageName)
{
	String bodyTag;
	if (bodyID == String.Empty)
		bodyTag = "<body>";
	else
    	bodyTag = String.Format("<body id=\"{0}\">", bodyID);

	  this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/" +
                    "html; charset=UTF-8\"/>\r\n\t<title>");
 	         this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
 	  this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", @"|"))); 
 	  this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
 	         this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
 	  this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
 	  this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" " +
                    "src=\"");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
 	  this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" s" +
                    "rc=\"");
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
 	  // The external stylesheet is linked after bootstrap.css and styles.css, so where selectors
 	  // have equal specificity its rules take precedence in the CSS cascade.
 	  this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link hre" +
                    "f=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r" +
                    "\n\r\n");
 	         this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
 	  this.Write("\r\n");
}

/// <summary>
/// Writes a head for panel pages. The body always carries the no-min-width class, with an id added
/// only for a non-empty bodyID, and the scrollTo plugin is not among the scripts. A document-ready
/// handler runs the states script and binds the panel clicks. Helper functions follow: fixHeight
/// shrinks an image taller than theSize while keeping its proportions (200 by 100 with theSize 50
/// becomes 100 by 50), and fixPath turns each doubled backslash into one.
/// </summary>
protected void PageHeadRSB(String tplPath, String bodyID, String pageName, string states)
{
	String bodyTag;
	if (bodyID == String.Empty)
		bodyTag = "<body class=\"no-min-width\">";
	else
    	bodyTag = String.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);

	  this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"" +
                    "text/html; charset=UTF-8\"/>\r\n\t<title>");
 	         this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
 	  this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", @"|"))); 
 	  this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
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
 	  this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scrip" +
                    "t language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
 	  	// states is inserted without encoding, so it must already be valid JavaScript statements.
 	  	// An empty string leaves the ready handler with only the panel bindings.
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(states)); 
 	  // Each .rndHeader or .panelHeader click slides the element right after it over 200 ms. When
 	  // the slide ends, a style attribute containing block means the panel is now visible: the
 	  // header marker turns active and SetCollapsedState receives the panel id with 0, while any
 	  // other style sends 1. The toggle function reports the other way round: if the key image src
 	  // ends in the eight characters down.gif, it shows the block, switches to upImg and reports
 	  // 1; otherwise it hides the block and reports 0.
 	  this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideTo" +
                    "ggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexO" +
                    "f(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find" +
                    "(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.add" +
                    "Class(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this)." +
                    "attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev" +
                    "(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t" +
                    "\t\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).a" +
                    "ttr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(fun" +
                    "ction () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tv" +
                    "ar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t" +
                    "\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass(" +
                    "\'active-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).att" +
                    "r(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\"." +
                    "panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t\t" +
                    "\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});" +
                    "\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif " +
                    "(key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk." +
                    "style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t" +
                    "\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindo" +
                    "w.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeigh" +
                    "t(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSiz" +
                    "e ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;" +
                    "\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filena" +
                    "me.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
 	         this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
 	  this.Write("\r\n");
}

/// <summary>
/// Closes the body and html elements opened by one of the PageHead methods. It writes nothing else,
/// so any closing scripts must be written before it.
/// </summary>
protected void PageFooter()
{
	  this.Write("</body>\r\n</html>\r\n");
}

/// <summary>
/// Writes one table row for a local track: track number, an optional favourite cell, the artist
/// markup, a title link, a context-menu button, a year cell, a rating image and the length.
/// artString, the favourite string and the title are written as passed, with no encoding step.
/// </summary>
protected void WriteTrackRowEx(String tplPath, String artString, TrackHelper track, int iterator, int activeTrackId, Boolean showFavourite)
	{
		// The year cell is built as a finished HTML string first. A positive year such as 1987
		// becomes a ShowYear('1987') link labelled 1987, while 0 or below replaces it with an
		// empty right-aligned cell.
		String Buttons = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
		if (track.Year <= 0)
			Buttons = "<td class=\"right\" valign=\"top\">&nbsp;</td>";

		String hideTr = "";
		// Only the row whose DetailID equals activeTrackId gets the ActiveTrackRow class; every
		// other row gets an empty class attribute. An activeTrackId that matches no track marks no
		// row.
		if (activeTrackId == track.DetailID)
				hideTr = "ActiveTrackRow";

		   this.Write(" \r\n\t<tr id=\"");
		    // DetailID appears four times in the row: as the row id, after did_ in the link href,
		    // as the link id and as the menu button id. For example, 57 gives href did_57 and id
		    // 57.
		    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		    this.Write("\" class=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(hideTr));
		    this.Write("\">   \r\n\t<td>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
		    this.Write("</td>\r\n\t");
 // With showFavourite false the favourite cell is left out entirely, so the enclosing table must
 // be laid out with one column fewer.
 if (showFavourite){ 
		    this.Write("\t<td class=\"favourite\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
		    this.Write("</td>\r\n\t");
 } 
		    this.Write("\t<td>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(artString));
		    this.Write("</td>\r\n\t<td><a title=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
		    this.Write("\" href=\"did_");
		    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		    this.Write("\" id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		    // ShowTrack receives the DetailID through this.id, and return false keeps the browser
		    // from following the did_ href.
		    this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
		    this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButt" +
                    "on\"  id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		    this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
		    this.Write(this.ToStringHelper.ToStringWithCulture(Buttons));
		    this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		    // The rating image name is built from the template root, a backslash path and the
		    // downsized rating. For example, a DownsizeRating result of 4 gives
		    // root\images\rating4.png.
		    this.Write("\\images\\rating");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
		    this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
		    this.Write("</td>\r\n\t</tr>\r\n");
}
/// <summary>
/// Writes the hidden track menu together with a ctxNonClickable element. Every entry first calls
/// closeAllMenus and then passes the current MIB.UI.ActiveId, so the menu acts on whatever id that
/// variable holds at click time.
/// </summary>
protected void WriteGeneralContextMenu()
{
	  this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<" +
                    "ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPla" +
                    "y(MIB.UI.ActiveId); return false;\">");
 	         // The first three entries here use the same translation indexes as the first three
 	         // entries of the album menu, and the playlist and favourite entries also share their
 	         // indexes with it, so changing one of those texts changes both menus.
 	         this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
 	  this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextB" +
                    "yID(MIB.UI.ActiveId); return false;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
 	  this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastBy" +
                    "ID(MIB.UI.ActiveId); return false;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
 	  this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"close" +
                    "AllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
 	  this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                    "eAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
 	  this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}
/// <summary>
/// Writes a one-entry publisher menu, preceded by its own ctxNonClickable element; the entry calls
/// EditLabelProfile with the current MIB.UI.ActiveId.
/// </summary>
protected void WriteGeneralPublisherContextMenu()
{
	  this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_t" +
                    "op\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabe" +
                    "lProfile(MIB.UI.ActiveId); return false;\">");
 	         this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
 	  this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
}
/// <summary>
/// Writes the album menu under the id actionWindowAlbum, without a ctxNonClickable element. Each
/// entry calls a different host method with MIB.UI.ActiveId, except the favourite entry, which
/// calls the page function UpdateFavouriteAlbum.
/// </summary>
protected void WriteGeneralAlbumContextMenu()
{
	  this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclic" +
                    "k=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
 	         this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
 	  this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNe" +
                    "xt(MIB.UI.ActiveId); return false;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
 	  this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(M" +
                    "IB.UI.ActiveId); return false;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
 	  this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                    "eAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
 	  this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                    "eAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return fals" +
                    "e;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
 	  this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"close" +
                    "AllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
 	  this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
 	  this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}
/// <summary>
/// Writes the artist menu under the id actionWindowArtist. Most entries call host methods with
/// MIB.UI.ActiveId, and the favourite entry calls the page function UpdateFavouriteArtist.
/// </summary>
protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{
	  this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" oncli" +
                    "ck=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false" +
                    ";\">");
 	         this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
 	  this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
                    "seAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
 	  this.Write("</a></li>\t\t\r\n\t\t");
 // The discover entry is written only when includeDiscover is true, and it adds an id_ prefix.
 // With MIB.UI.ActiveId 42 it calls DiscoverArtist('id_42'), while the other entries pass 42
 // unchanged.
 if (includeDiscover) {
 	  this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); " +
                    "window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
 	  this.Write("</a></li>\r\n\t\t");
 } 
 	  this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); " +
                    "window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
 	  this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
                    "seAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return fa" +
                    "lse;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
 	  this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdate" +
                    "ArtistPicture(MIB.UI.ActiveId);\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
 	  this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
}
/// <summary>
/// albumId is fixed when the markup is written, whereas the general menus read MIB.UI.ActiveId at
/// click time. It is passed to AddUpdateAlbumPicture as a quoted string, so 17 becomes '17', while
/// DownloadAlbumInfo takes no argument.
/// </summary>
protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{
	  this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
                    "\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
 	         this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
 	  this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlb" +
                    "umPicture(\'");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
 	  this.Write("\');\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
 	  this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}
/// <summary>
/// artistId is written twice: unquoted as a number for DownloadArtistPictureByID and quoted for
/// AddUpdateArtistPicture. For 17 the calls read DownloadArtistPictureByID(17) and
/// AddUpdateArtistPicture('17').
/// </summary>
protected void WriteGeneralArtistPictureContextMenu(int artistId)
{
	  this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
                    "\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
 	         this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
 	  this.Write("); return false;\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
 	  this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdat" +
                    "eArtistPicture(\'");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
 	  this.Write("\');\">");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
 	  this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}
/// <summary>
/// Writes a shorter track row than WriteTrackRowEx. It always has a favourite cell, has no track
/// number or year cell, and puts the length before the rating image. Active-row marking and the
/// repeated DetailID ids work as in WriteTrackRowEx.
/// </summary>
protected void WriteTrackRowSummaryEx(String tplPath, String artString, TrackHelper track, int iterator, int activeTrackId)
	{
		String hideTr = "";
		if (activeTrackId == track.DetailID)
				hideTr = "ActiveTrackRow";

		   this.Write("\t<tr id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		    this.Write("\" class=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(hideTr));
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
		    this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButt" +
                    "on\" id=\"");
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
/// Writes a favourite div when isFavourite is true and a non-breaking space otherwise, so the
/// content is never empty.
/// </summary>
protected void WriteFavouriteIcon(bool isFavourite)
{
	String img = "&nbsp;";
	if (isFavourite)
		img = "<div class=\"favourite\"></div>";

	   this.Write(" \r\n\t");
	    this.Write(this.ToStringHelper.ToStringWithCulture(img));
	    this.Write("\r\n");
}

/// <summary>
/// Looks up the display text for a release type value and writes it between whitespace. The text
/// each number maps to is decided entirely by GetReleaseTypeText.
/// </summary>
protected void WriteReleaseType(int value)
{
	String txt = GeneralHelper.GetReleaseTypeText(value);

	   this.Write(" \r\n\t");
	    this.Write(this.ToStringHelper.ToStringWithCulture(txt));
	    this.Write("\r\n");
}
/// <summary>
/// Writes the sidebar with eleven fixed entries. Each entry calls a parameterless host method on
/// window.external, returns false and takes its label from a translation index. The same eleven
/// entries are written again in WriteNavigationAndAlbumFilter and WriteNavigationAndArtistFilter,
/// so the three lists match only if each one is edited.
/// </summary>
protected void WriteNavigation()
{
	  this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-me" +
                    "nu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><spa" +
                    "n>");
 	         this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
 	  this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); retu" +
                    "rn false;\"><span>");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
 	  this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot()" +
                    "; return false;\"><span>");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
 	  this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retu" +
                    "rn false;\"><span>");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
 	  this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview()" +
                    "; return false;\"><span>");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
 	  this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); retu" +
                    "rn false;\"><span>");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
 	  this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); r" +
                    "eturn false;\"><span>");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
 	  this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot();" +
                    " return false;\"><span>");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
 	  this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot()" +
                    "; return false;\"><span>");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
 	  this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); ret" +
                    "urn false;\"><span>");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
 	  this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return f" +
                    "alse;\"><span>");
 	  	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
 	  this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
}

/// <summary>
/// Writes the same eleven sidebar entries and then, inside the same sidebar div, an optional letter
/// filter and an optional release-type list. Each letter link first calls AlbumList_FilterByChar
/// with its letter and then ShowAlbumDetailsEx(0, ReleaseTypeFilter), so choosing a letter keeps
/// the current release type and passes 0 as the first argument.
/// </summary>
protected void WriteNavigationAndAlbumFilter(String Filter, List<String> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
	{
		    this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-" +
                    "side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fals" +
                    "e;\"><span>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
		    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(" +
                    "); return false;\"><span>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
		    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
                    "oot(); return false;\"><span>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
		    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); " +
                    "return false;\"><span>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
		    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview" +
                    "(); return false;\"><span>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
		    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); r" +
                    "eturn false;\"><span>");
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
		    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics();" +
                    " return false;\"><span>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
		    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retu" +
                    "rn false;\"><span>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
		    // The navigation list is closed before the filters, which stay inside the sidebar div
		    // until the final closing tag.
		    this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 // The letter block is written only when PageCount is above 0; with 0 or less, Letters is not read
 // at all.
 if (PageCount > 0){ 
		    this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t" +
                    "\t\t");
 String act = "";
 // The * entry clears the filter by passing an empty string, and it is marked active only when
 // Filter is exactly empty; a null Filter leaves it inactive.
 if (Filter == ""){ 
 						act = " class=\"span2 active\""; 
 				} 
				else { 
						act = " class=\"span2\"";
				} 
		    this.Write("\t\t\t\t\t<li");
		    this.Write(this.ToStringHelper.ToStringWithCulture(act));
		    this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external." +
                    "ShowAlbumDetailsEx(0, ");
		    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
		    this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
 // Letters are matched to Filter by exact, case-sensitive comparison. With Letters A, B, C and
 // Filter B, only B gets span2 active and the others get plain span2. Letters must be set whenever
 // PageCount is above 0.
 foreach(string s in Letters){ 
							act = "";
							if (s == Filter)
								{ 
 								act = " class=\"span2 active\""; 
								} 
							else { 
								act = " class=\"span2\"";
							} 
		    this.Write("\t\t\t\t\t<li");
		    this.Write(this.ToStringHelper.ToStringWithCulture(act));
		    this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
		    this.Write(this.ToStringHelper.ToStringWithCulture(s));
		    this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
		    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
		    this.Write(");\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(s));
		    this.Write("</a></li>\r\n\t\t\t\t\t");
 } 
		    // The letter block closes here. The release-type list below is decided separately,
		    // whether or not letters were written.
		    this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
		    this.Write("\r\n\t\t");
 // A null ReleaseTypes skips the release-type block entirely, while an empty list writes an empty
 // ul.
 if (ReleaseTypes != null) { 
		    this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
 foreach (NameIDClass rt in ReleaseTypes) { 
									String active = string.Empty; 
									// The entry whose ID equals ReleaseTypeFilter gets the active
									// class. Each link calls ShowAlbumDetailsEx with 0 and its own
									// ID and does not call AlbumList_FilterByChar.
									if(rt.ID == ReleaseTypeFilter){ 
										active = "active"; 
									} 
		    this.Write("\t\t\t<li class=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(active));
		    this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
		    this.Write(this.ToStringHelper.ToStringWithCulture(rt.ID));
		    this.Write(");\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(rt.Name));
		    this.Write("</a></li>\r\n\t\t\t");
 } 
		    this.Write("\t\t</ul>\r\n\t\t");
 } 
		    // Closes the sidebar div opened at the start, after both optional blocks.
		    this.Write("    </div>\r\n");
}

/// <summary>
/// Writes the same eleven-entry sidebar as WriteNavigation and closes it, producing identical
/// output.
/// </summary>
protected void WriteNavigationAndArtistFilter(String Filter, List<String> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
	{
		    this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-" +
                    "side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fals" +
                    "e;\"><span>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
		    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(" +
                    "); return false;\"><span>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
		    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
                    "oot(); return false;\"><span>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
		    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); " +
                    "return false;\"><span>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
		    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview" +
                    "(); return false;\"><span>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
		    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); r" +
                    "eturn false;\"><span>");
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
		    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics();" +
                    " return false;\"><span>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
		    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retu" +
                    "rn false;\"><span>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
		    this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
}
	
/// <summary>
/// Writes one artist tile as a span2 list item. The picture and the name both link to ShowArtist
/// with an id_ prefix, so ArtistId 42 yields ShowArtist('id_42'). The tile also has a rating
/// overlay, an item count followed by a translated label, and a hover-button div whose id is the
/// bare ArtistId.
/// </summary>
protected void WriteArtistGenericFluid(string tplPath, Boolean IsFavourite, Int32 Rating, String ArtistName, Int32 ArtistId, String PictureFilename, Int32 TotalItems)
	{
		String favClass = "favourite";
		// The favourite marker span is always written; for a non-favourite it only gains the
		// hidden class.
		if (!IsFavourite)
			favClass = "favourite hidden";

		String txtString = GeneralHelper.GetTranslatedString(191);
		Int32 newRating = GeneralHelper.DownsizeRating(Rating);
		
		String commStar = "ratingcontainer";
		// The rating overlay is hidden only when the artist is not a favourite and the downsized
		// rating is 0. A favourite with rating 0, or a rated non-favourite, keeps it visible. The
		// leading space in the hidden value has no effect inside the class attribute.
		if (!IsFavourite && 0 == newRating)
		{
			commStar = " ratingcontainer-hidden";
		}																							
		    this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a title=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
		    this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
		    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
		    this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
		    this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(commStar));
		    this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		    this.Write("\\images/rating");
		    // The overlay image name uses the downsized value; for example a DownsizeRating result
		    // of 3 selects root\images/rating3.png.
		    this.Write(this.ToStringHelper.ToStringWithCulture(newRating));
		    this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
		    this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"conte" +
                    "ntcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t" +
                    "\t\t\t\t\t<a title=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
		    this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
		    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
		    this.Write("\');\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
		    this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
		    // Count and label are separated by a single space, so 12 is followed by one space and
		    // the translated text.
		    this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
		    this.Write(" ");
		    this.Write(this.ToStringHelper.ToStringWithCulture(txtString));
		    this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
                    "=\"ArtistHoverButtonF\" id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
		    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

/// <summary>
/// Writes the same tile as WriteArtistGenericFluid, with the same favourite and rating rules, but
/// without links. The picture sits in a plain span and the name in a span with the unavailable
/// class, so clicking the tile calls no host method. The hover-button div carrying ArtistId is
/// still written.
/// </summary>
protected void WriteArtistGenericFluidUnavailable(string tplPath, Boolean IsFavourite, Int32 Rating, String ArtistName, Int32 ArtistId, String PictureFilename, Int32 TotalItems)
	{
		String favClass = "favourite";
		if (!IsFavourite)
			favClass = "favourite hidden";

		String txtString = GeneralHelper.GetTranslatedString(191);
		Int32 newRating = GeneralHelper.DownsizeRating(Rating);
		
		String commStar = "ratingcontainer";
		if (!IsFavourite && 0 == newRating)
		{
			commStar = " ratingcontainer-hidden";
		}																							
		    this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
		    this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(commStar));
		    this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		    this.Write("\\images/rating");
		    this.Write(this.ToStringHelper.ToStringWithCulture(newRating));
		    this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
		    this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"conte" +
                    "ntcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t" +
                    "\t\t\t\t\t<span class=\"unavailable\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
		    this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t" +
                    "\t\t\t");
		    this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
		    this.Write(" ");
		    this.Write(this.ToStringHelper.ToStringWithCulture(txtString));
		    this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
                    "=\"ArtistHoverButtonF\" id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
		    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

/// <summary>
/// Copies the matching fields of a TopArtistHelper into WriteArtistGenericFluid. The favourite,
/// paging and relation variants below do the same for their own item types.
/// </summary>
protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item)
	{
		this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
	}
	
protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item)
	{
		this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
	}

protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item)
	{
		this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
	}
	
/// <summary>
/// Writes a tile for a related artist outside the collection. Both links call ViewOnlineArtist with
/// the MBID, which is JavaScript-escaped and then HTML-encoded in the same way as the preview
/// titles, and all other values are HTML-encoded. The tile has no rating, no favourite marker and
/// no hover button.
/// </summary>
protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, DiscographyArtistItem item)
	{
		    this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a title=\"");
		    this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.Artist)));
		    this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
		    this.Write(WebUtility.HtmlEncode(EncodeJsString(this.ToStringHelper.ToStringWithCulture(item.MBID))));
		    this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
		    this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)));
		    this.Write("\" alt=\"");
		    this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.Artist)));
		    this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<" +
                    "a href=\"JavaScript: window.external.ViewOnlineArtist(\'");
		    this.Write(WebUtility.HtmlEncode(EncodeJsString(this.ToStringHelper.ToStringWithCulture(item.MBID))));
		    this.Write("\'); \">");
		    this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.Artist)));
		    this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

/// <summary>
/// Writes a tile for a similar artist. The artist name is the element id that MIB.UI.GetSimilarData
/// and MIB.UI.ShowTracks receive through this.id, so two tiles with the same name share an id. The
/// track link also passes i and divId as numbers, so i 3 and divId 1 give ShowTracks(3, 1,
/// this.id). Favourite and rating rules match WriteArtistGenericFluid, and the hover div uses the
/// numeric ArtistID.
/// </summary>
protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
	{
		String favClass = "favourite";
		if (!item.IsFavourite)
			favClass = "favourite hidden";

		String txtString = GeneralHelper.GetTranslatedString(191);
		Int32 newRating = GeneralHelper.DownsizeRating(item.Rating);		

		String commStar = "ratingcontainer";
		if (!item.IsFavourite && 0 == newRating)
		{
			commStar = " ratingcontainer-hidden";
		}

		    this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a href=\"#\" id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		    this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		    this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		    this.Write("\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
		    this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(commStar));
		    this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		    this.Write("\\images/rating");
		    this.Write(this.ToStringHelper.ToStringWithCulture(newRating));
		    this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
		    this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"con" +
                    "tentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\"" +
                    " id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		    this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		    this.Write("\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		    this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		    this.Write("\" onclick=\"MIB.UI.ShowTracks(");
		    this.Write(this.ToStringHelper.ToStringWithCulture(i));
		    this.Write(", ");
		    this.Write(this.ToStringHelper.ToStringWithCulture(divId));
		    this.Write(", this.id); return false;\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
		    this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButt" +
                    "onF\" id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
		    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

/// <summary>
/// Writes one album tile inside an li of class spanClass. The picture and the title link to
/// ShowAlbumLink with the quoted AlbumId, followed by an optional artist line, a year line and a
/// hover-button div whose id is AlbumId. The favourite marker and rating overlay follow the same
/// rules as the artist tiles, and no item count is shown.
/// </summary>
protected void WriteAlbumItemGenericFluid(string tplPath, Boolean IsFavourite, Int32 Rating, String AlbumName, Int32 AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
	{
		String favClass = "favourite";
		if (!IsFavourite)
			favClass = "favourite hidden";		
		
		Int32 newRating = GeneralHelper.DownsizeRating(Rating);
		
		String commStar = "ratingcontainer";
		if (!IsFavourite && 0 == newRating)
		{
			commStar = " ratingcontainer-hidden";
		}
		    this.Write("\t\t\t\t\t<li class=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
		    this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
		    this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
		    // AlbumId is passed as a quoted string, so ShowAlbumLink receives '42' rather than 42.
		    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
		    this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
		    this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(commStar));
		    this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		    this.Write("\\images/rating");
		    this.Write(this.ToStringHelper.ToStringWithCulture(newRating));
		    this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
		    this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 // Without the artist line, the text container is pinned to 10px with !important, and the same
 // flag skips the artist paragraph further down.
 if (writeArtist) { 
		    this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else { 
		    this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t" +
                    "\t\t\t\t\t\t");
 } 
		    this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
		    this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
		    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
		    this.Write("\')\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
		    this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
		    this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
		    this.Write("\" href=\"#\" id=\"");
		    // The artist name is both the link id and, through this.id, the value ShowArtist
		    // receives. Here it gets a plain name, whereas the artist tiles pass an id_ prefixed
		    // number.
		    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
		    this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
		    this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
		    this.Write(" \r\n\t\t\t\t\t\t\t\t");
 // A positive year such as 2004 becomes a ShowYear('2004') link. For 0 or below, a paragraph
 // holding only &nbsp; is written instead.
 if (ReleaseYear > 0) { 
		    this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window" +
                    ".external.ShowYear(\'");
		    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
		    this.Write("\'); \">");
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
/// This adapter always turns the artist line on and uses span2. WriteAlbumRecentItemFluid lets the
/// caller choose spanClass, and WriteAlbumItemNoArtistFluid turns the artist line off.
/// </summary>
protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item)
	{
		this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2"); 
	}

protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass)
	{
		this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass); 
	}

protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item)
	{
		this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2"); 
	}

protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item)
	{
		// An empty artist name is passed here because, with writeArtist false, AlbumArtist is
		// never written.
		this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2"); 
	}

protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
	{
		this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems); 
	}


protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
	{
		this.WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems); 
	}

/// <summary>
/// Writes a tile for an online release. Both links call ViewOnlineAlbum with item.id,
/// JavaScript-escaped and then HTML-encoded, and the name, year and track count follow as text
/// lines. Every value is HTML-encoded, and no rating or favourite state is shown.
/// </summary>
protected void WriteOnlineAlbumFluid(string tplPath, ReleaseItem7Digital item)
	{
		    this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
		    this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.AlbumName)));
		    this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
		    this.Write(WebUtility.HtmlEncode(EncodeJsString(this.ToStringHelper.ToStringWithCulture(item.id))));
		    this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
		    this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.AlbumName)));
		    this.Write("\" src=\"");
		    this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)));
		    this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=" +
                    "\"");
		    this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.AlbumName)));
		    this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
		    this.Write(WebUtility.HtmlEncode(EncodeJsString(this.ToStringHelper.ToStringWithCulture(item.id))));
		    this.Write("\'); \">");
		    this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.AlbumName)));
		    this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
		    // Year and TotalTracks are written in every case, so an empty or zero year still gets
		    // its own line.
		    this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.Year)));
		    this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
		    this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.TotalTracks)));
		    this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
}

/// <summary>
/// Writes a publisher tile. The PublisherID is the link id that ShowLabel receives through this.id,
/// and the count is followed by a translated label. The hover-button div takes the publisher name
/// as its id, not the PublisherID used by the links.
/// </summary>
protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
	{
		String txtString = GeneralHelper.GetTranslatedString(316);
		    this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a title=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
		    this.Write("\" href=\"#\" id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
		    this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<" +
                    "img alt=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
		    this.Write("\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
		    this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t" +
                    "<a title=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
		    this.Write("\" href=\"#\" id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
		    this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
		    this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
		    this.Write(" ");
		    this.Write(this.ToStringHelper.ToStringWithCulture(txtString));
		    this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
		    this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
}

protected void TestMethodFluid()
	{
		  this.Write("\t<h2>test</h2>\r\n");
}

/// <summary>
/// Opens an artist table with seven columns: favourite, name, count, formed, disbanded, and the
/// picture and biography icons. It stops after &lt;tbody&gt;, so rows with the same seven cells,
/// such as those from WriteArtistDetailItemGenNoCountry, and the closing tags must follow.
/// </summary>
protected void WriteArtistDetailTableHead(String tplPath)
	{
		// Column labels are looked up on every call; the sort and no-favourite variants below use
		// the same four translation indexes.
		String artistText = GeneralHelper.GetTranslatedString(17);
		String countText = GeneralHelper.GetTranslatedString(205);
		String formedText = GeneralHelper.GetTranslatedString(144);
		String disbandedText = GeneralHelper.GetTranslatedString(145);
		
		    this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\"" +
                    ">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t" +
                    "\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/" +
                    ">\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 10" +
                    "5px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
                    "th: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r" +
                    "\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(artistText));
		    this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(countText));
		    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
		    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
		    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		    this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<t" +
                    "h><img class=\"icon\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		    this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr> " +
                    " \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Writes the same columns as WriteArtistDetailTableHead, but each text header is a link. The link
/// first calls a SearchArtistList_SortBy host method with 0 and then reloads ArtistSearchPanel
/// through MIBAjax.GetArtistSearchEx. Each Sort argument is written directly after its label with
/// no separator, so an empty string adds nothing to that header.
/// </summary>
protected void WriteArtistDetailTableHeadWithSort(String tplPath, String SortName, String SortCount, String SortFormed, String SortDisbanded)
	{
		String artistText = GeneralHelper.GetTranslatedString(17);
		String countText = GeneralHelper.GetTranslatedString(205);
		String formedText = GeneralHelper.GetTranslatedString(144);
		String disbandedText = GeneralHelper.GetTranslatedString(145);
		
		    this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\"" +
                    ">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t" +
                    "\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/" +
                    ">\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 10" +
                    "5px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
                    "th: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r" +
                    "\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.ext" +
                    "ernal.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\'" +
                    ", 0);\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(artistText)); 
		    this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
		    this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.exter" +
                    "nal.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(countText)); 
		    this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
		    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\',"+
                    " 0);\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
		    this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
		    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
		    this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
		    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		    this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<t" +
                    "h><img class=\"icon\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		    this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr> " +
                    " \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Writes a six-column variant without the favourite column; its columns line up with the cells
/// written by WriteArtistDetailItemGenNoFav.
/// </summary>
protected void WriteArtistDetailTableHeadNoFav(String tplPath)
	{
		String artistText = GeneralHelper.GetTranslatedString(17);
		String countText = GeneralHelper.GetTranslatedString(205);
		String formedText = GeneralHelper.GetTranslatedString(144);
		String disbandedText = GeneralHelper.GetTranslatedString(145);
		
		    this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\"" +
                    ">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t" +
                    "\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"widt" +
                    "h: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(artistText));
		    this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(countText));
		    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
		    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
		    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		    this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<t" +
                    "h><img class=\"icon\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		    this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr> " +
                    " \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Opens an album table with seven columns: favourite, title, artist, release type, count, year and
/// rating. The columns match the cells of WriteAlbumDetailItemGen, and the method leaves
/// &lt;tbody&gt; open for those rows.
/// </summary>
protected void WriteAlbumDetailTableHead(String tplPath)
	{
		String titleText = GeneralHelper.GetTranslatedString(5); 
		String artistText = GeneralHelper.GetTranslatedString(6);
		String releaseTypeText = GeneralHelper.GetTranslatedString(97);
		String countText = GeneralHelper.GetTranslatedString(205);
		String yearText = GeneralHelper.GetTranslatedString(284);
		String ratingText = GeneralHelper.GetTranslatedString(91);
	
		    this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\"" +
                    ">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t" +
                    "\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: " +
                    "50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"r" +
                    "ating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(titleText));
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
/// Each header link calls a SearchAlbumList_SortBy host method with 0 and then reloads
/// AlbumsSearchPanel through MIBAjax.GetAlbumSearchEx. The sort strings are appended directly to
/// their labels, as in the artist version.
/// </summary>
protected void WriteAlbumDetailTableHeadWithSort(String tplPath, String sortName, String sortArtist, String sortReleaseType, String sortItems, String sortYear, String sortRating)
	{
		String titleText = GeneralHelper.GetTranslatedString(5); 
		String artistText = GeneralHelper.GetTranslatedString(6);
		String releaseTypeText = GeneralHelper.GetTranslatedString(97);
		String countText = GeneralHelper.GetTranslatedString(205);
		String yearText = GeneralHelper.GetTranslatedString(284);
		String ratingText = GeneralHelper.GetTranslatedString(91);
	
		    this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\"" +
                    ">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t" +
                    "\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: " +
                    "50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"r" +
                    "ating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.ext" +
                    "ernal.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0" +
                    ");\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(titleText)); 
		    this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
		    this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLi" +
                    "st_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(artistText)); 
		    this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
		    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLi" +
                    "st_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText)); 
		    this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
		    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">" +
                    "");
		    this.Write(this.ToStringHelper.ToStringWithCulture(countText)); 
		    this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
		    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(yearText)); 
		    this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
		    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLi" +
                    "st_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(ratingText));
		    this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
		    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Writes a six-column variant without the favourite column, matching the rows from
/// WriteAlbumDetailItemNoFavGen.
/// </summary>
protected void WriteAlbumDetailTableHeadNoFav(String tplPath)
	{
		String titleText = GeneralHelper.GetTranslatedString(5); 
		String artistText = GeneralHelper.GetTranslatedString(6);
		String releaseTypeText = GeneralHelper.GetTranslatedString(97);
		String countText = GeneralHelper.GetTranslatedString(205);
		String yearText = GeneralHelper.GetTranslatedString(284);
		String ratingText = GeneralHelper.GetTranslatedString(91);
	
		    this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\"" +
                    ">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t" +
                    "\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width" +
                    ": 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t" +
                    "\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(titleText));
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
/// Writes one album row: a favourite cell, a title link to ShowAlbumLink with the quoted albumId,
/// an artist link whose id is the artist name, the release type text, the item count, a year cell
/// and a rating image. The favourite cell holds &amp;nbsp; when isFavourite is false, so the row
/// always has seven cells.
/// </summary>
protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, Boolean isFavourite)
	{
		String relType = GeneralHelper.GetReleaseTypeText(releaseType);		
		// GetYearLink builds the year cell content; the formed and disbanded cells of the artist
		// rows use the same helper.
		String yearLink = GeneralHelper.GetYearLink(releaseYear);

		String favString = "&nbsp;";
		if (isFavourite)
			favString = "<div class=\"favourite\"></div>";

		    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(favString));
		    this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbum" +
                    "Link(\'");
		    this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
		    this.Write("\')\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
		    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
		    this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
		    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(relType));
		    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
		    this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"" +
                    "\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		    this.Write("\\images/rating");
		    // The image path mixes separators; for example, a downsized rating of 2 gives
		    // root\images/rating2.png.
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
		    this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

/// <summary>
/// Adapters from TopAlbumHelper and AlbumPagingItem; both read fields with the same names and
/// produce the same row layout.
/// </summary>
protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item)
	{
		this.WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
	}

protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item)
	{
		this.WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
	}

/// <summary>
/// Writes the same row as WriteAlbumDetailItemGen without the favourite cell, six cells in all.
/// </summary>
protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
	{
		String relType = GeneralHelper.GetReleaseTypeText(releaseType);		
		String yearLink = GeneralHelper.GetYearLink(releaseYear);

		    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.exter" +
                    "nal.ShowAlbumLink(\'");
		    this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
		    this.Write("\')\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
		    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
		    this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
		    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(relType));
		    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
		    this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"" +
                    "\" src=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		    this.Write("\\images/rating");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
		    this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item)
	{
		this.WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
	}

/// <summary>
/// This adapter passes item.Count as the item count, where the other adapters use TotalItems.
/// </summary>
protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item)
	{
		this.WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
	}

/// <summary>
/// Writes an artist row with eight cells: favourite, a name link to ShowArtist with an id_ prefix,
/// item count, a country link, formed and disbanded year cells, and picture and biography icon
/// cells. The country name is both the link id and, through this.id, the value ShowCountry
/// receives.
/// </summary>
protected void WriteArtistDetailItemGen(string tplPath, int artistId, Boolean isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, Boolean hasPicture, Boolean hasBiography)
	{
		String formedLink = GeneralHelper.GetYearLink(formed);
		String disbandedLink = GeneralHelper.GetYearLink(disbanded);

		String favString = "&nbsp;";
		if (isFavourite)
			favString = "<div class=\"favourite\"></div>";

		    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(favString));
		    this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
		    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		    this.Write("\');\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
		    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		    this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
		    this.Write(this.ToStringHelper.ToStringWithCulture(country));
		    this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(country));
		    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(formedLink));
		    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(disbandedLink));
		    this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
		    // The picture and biography cells come from GetImageLinkEx, with the has flag, a
		    // relative image path and a fixed 16 by 16 size.
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
		    this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
		    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
		    this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
	{
		this.WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

/// <summary>
/// Writes the same row as WriteArtistDetailItemGen without the country cell. Its seven cells match
/// WriteArtistDetailTableHead.
/// </summary>
protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, Boolean isFavourite, string artistName, int totalItems, int formed, int disbanded, Boolean hasPicture, Boolean hasBiography)
	{
		String formedLink = GeneralHelper.GetYearLink(formed);
		String disbandedLink = GeneralHelper.GetYearLink(disbanded);

		String favString = "&nbsp;";
		if (isFavourite)
			favString = "<div class=\"favourite\"></div>";

		    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
		    this.Write(this.ToStringHelper.ToStringWithCulture(favString));
		    this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
		    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		    this.Write("\');\">");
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

protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item)
	{
		this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item)
	{
		this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

/// <summary>
/// Writes a six-cell row without favourite or country cells, matching
/// WriteArtistDetailTableHeadNoFav.
/// </summary>
protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, Boolean hasPicture, Boolean hasBiography)
	{
		String formedLink = GeneralHelper.GetYearLink(formed);
		String disbandedLink = GeneralHelper.GetYearLink(disbanded);

		    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArti" +
                    "st(\'id_");
		    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		    this.Write("\');\">");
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
/// Calls the same method with the same arguments as WriteArtistDetailItemNoCountryPg, so both
/// produce identical rows for the same item.
/// </summary>
protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item)
	{
		this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

/// <summary>
/// No favourite flag is passed, because this row layout has no favourite cell; the favourite-root
/// adapter below does the same.
/// </summary>
protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item)
	{
		this.WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item)
	{
		this.WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}
	
        /// <summary>
        /// Access the ReleaseInfo parameter of the template.
        /// </summary>
        private Imploded.APIs.APIBase.Audio.AlbumInformation ReleaseInfo
        {
            get
            {
                // Holds null until Initialize stores a value of the matching type. TransformText
                // reads its fields directly, so it must be supplied before rendering.
                return this._ReleaseInfoField;
            }
        }
        
        /// <summary>
        /// Access the TrackList parameter of the template.
        /// </summary>
        private System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.TrackItem7Digital> TrackList
        {
            get
            {
                // TransformText iterates this list to write the track rows.
                return this._TrackListField;
            }
        }
        
        /// <summary>
        /// Access the ReleaseId parameter of the template.
        /// </summary>
        private string ReleaseId
        {
            get
            {
                return this._ReleaseIdField;
            }
        }
        
        /// <summary>
        /// Access the StoreId parameter of the template.
        /// </summary>
        private string StoreId
        {
            get
            {
                // Emitted as the buy button's data-country attribute.
                return this._StoreIdField;
            }
        }
        
        /// <summary>
        /// Access the PartnerId parameter of the template.
        /// </summary>
        private string PartnerId
        {
            get
            {
                return this._PartnerIdField;
            }
        }
        
        /// <summary>
        /// Initialize method
        /// </summary>
        public virtual void Initialize()
        {
            // Nothing is read when an error has already been recorded, so every field keeps its
            // previous value, which is null on a fresh instance.
            if ((this.Errors.HasErrors == false))
            {
                bool ReleaseInfoValueAcquired = false;
                // All five parameters are resolved the same way. A Session entry is tried first,
                // and its runtime type must be assignable to the declared type, so a derived type
                // is accepted.
                if (this.Session.ContainsKey("ReleaseInfo"))
                {
                    // On a type mismatch an error is recorded and the Session value is dropped.
                    // The acquired flag stays false, so the logical call context below is still
                    // consulted and may fill the field while the error remains.
                    if ((typeof(Imploded.APIs.APIBase.Audio.AlbumInformation).IsAssignableFrom(this.Session["ReleaseInfo"].GetType()) == false))
                    {
                        this.Error("The type \'Imploded.APIs.APIBase.Audio.AlbumInformation\' of the param" +
                                "eter \'ReleaseInfo\' did not match the type of the data passed to the templat" +
                                "e.");
                    }
                    else
                    {
                        this._ReleaseInfoField = ((Imploded.APIs.APIBase.Audio.AlbumInformation)(this.Session["ReleaseInfo"]));
                        ReleaseInfoValueAcquired = true;
                    }
                }
                if ((ReleaseInfoValueAcquired == false))
                {
                    // Fallback to the value stored under the same name in the logical call
                    // context. A null there leaves the field untouched, and a wrong type records
                    // an error.
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ReleaseInfo");
                    if ((data != null))
                    {
                        if ((typeof(Imploded.APIs.APIBase.Audio.AlbumInformation).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'Imploded.APIs.APIBase.Audio.AlbumInformation\' of the param" +
                                    "eter \'ReleaseInfo\' did not match the type of the data passed to the templat" +
                                    "e.");
                        }
                        else
                        {
                            this._ReleaseInfoField = ((Imploded.APIs.APIBase.Audio.AlbumInformation)(data));
                        }
                    }
                }
                bool TrackListValueAcquired = false;
                if (this.Session.ContainsKey("TrackList"))
                {
                    // TrackList must be a List of TrackItem7Digital or a subclass of that list.
                    // Any other collection type, such as an array of the same items, fails the
                    // check.
                    if ((typeof(System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.TrackItem7Digital>).IsAssignableFrom(this.Session["TrackList"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.Tra" +
                                "ckItem7Digital>\' of the parameter \'TrackList\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else
                    {
                        this._TrackListField = ((System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.TrackItem7Digital>)(this.Session["TrackList"]));
                        TrackListValueAcquired = true;
                    }
                }
                if ((TrackListValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TrackList");
                    if ((data != null))
                    {
                        if ((typeof(System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.TrackItem7Digital>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.Tra" +
                                    "ckItem7Digital>\' of the parameter \'TrackList\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else
                        {
                            this._TrackListField = ((System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.TrackItem7Digital>)(data));
                        }
                    }
                }
                bool ReleaseIdValueAcquired = false;
                if (this.Session.ContainsKey("ReleaseId"))
                {
                    // The three identifiers must be strings; a value of any other type, a number
                    // for example, is rejected and not converted.
                    if ((typeof(string).IsAssignableFrom(this.Session["ReleaseId"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'ReleaseId\' did not match" +
                                " the type of the data passed to the template.");
                    }
                    else
                    {
                        this._ReleaseIdField = ((string)(this.Session["ReleaseId"]));
                        ReleaseIdValueAcquired = true;
                    }
                }
                if ((ReleaseIdValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ReleaseId");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'ReleaseId\' did not match" +
                                    " the type of the data passed to the template.");
                        }
                        else
                        {
                            this._ReleaseIdField = ((string)(data));
                        }
                    }
                }
                bool StoreIdValueAcquired = false;
                if (this.Session.ContainsKey("StoreId"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["StoreId"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'StoreId\' did not match th" +
                                "e type of the data passed to the template.");
                    }
                    else
                    {
                        this._StoreIdField = ((string)(this.Session["StoreId"]));
                        StoreIdValueAcquired = true;
                    }
                }
                if ((StoreIdValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("StoreId");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'StoreId\' did not match th" +
                                    "e type of the data passed to the template.");
                        }
                        else
                        {
                            this._StoreIdField = ((string)(data));
                        }
                    }
                }
                // PartnerId is resolved last. The order of the five blocks does not matter, since
                // none of them reads another parameter's field.
                bool PartnerIdValueAcquired = false;
                if (this.Session.ContainsKey("PartnerId"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["PartnerId"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'PartnerId\' did not match t" +
                                "he type of the data passed to the template.");
                    }
                    else
                    {
                        this._PartnerIdField = ((string)(this.Session["PartnerId"]));
                        PartnerIdValueAcquired = true;
                    }
                }
                if ((PartnerIdValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PartnerId");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'PartnerId\' did not match t" +
                                    "he type of the data passed to the template.");
                        }
                        else
                        {
                            this._PartnerIdField = ((string)(data));
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Backing fields written only by Initialize and read through the private properties above.
        /// </summary>
        private Imploded.APIs.APIBase.Audio.AlbumInformation _ReleaseInfoField;
        
        private System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.TrackItem7Digital> _TrackListField;
        
        private string _ReleaseIdField;
        
        private string _StoreIdField;
        
        private string _PartnerIdField;
    }
}
