/*
 * Renders the album search results page as an HTML fragment, and carries a library of protected
 * writers that other pages share. Initialize fills the Albums list, the Pager and the Abbrevations
 * list from the Session dictionary or, failing that, from the logical call context. TransformText
 * then writes a heading, one thumbnail card per album and a paging string into the output buffer
 * and returns the text, so Initialize must run first: the rendering reads only the fields it
 * fills. The other writers cover page heads, context menus, navigation sidebars, artist, album and
 * publisher cards, and table heads and rows, and every one of them appends through Write. Links in
 * the markup call into the hosting application through window.external, and the per-item wrappers
 * funnel into a few generic writers that choose CSS classes from favourite and rating state.
 */
namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBSearchAlbumPage : BSMIBSearchAlbumPageBase {
        /// <summary>
        /// Albums shown as cards. Only Initialize assigns this field, and TransformText enumerates
        /// it, so it must be non-null by the time the page is rendered.
        /// </summary>
        private List<AlbumPagingItem> _AlbumsField;
        /// <summary>
        /// Paging state passed, together with Abbrevations, to GeneralHelper.PagingStringEx after
        /// the cards are written. Only Initialize assigns it.
        /// </summary>
        private PagingHelper _PagerField;
        /// <summary>
        /// String list passed alongside Pager to PagingStringEx. Initialize looks it up under the
        /// exact key "Abbrevations", so that key must match whatever name the data was stored
        /// under.
        /// </summary>
        private List<string> _AbbrevationsField;

        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText() {
            // These Write calls emit only line breaks and spaces ahead of the markup. Removing
            // them changes the whitespace of the result, not its structure.
            Write("\r\n");
            Write("\r\n");
            Write("\r\n");
            Write("\r\n");
            Write("\r\n");
            Write("\r\n");
            Write("\r\n\r\n");
            Write(" \r\n\r\n");
            Write(" \r\n");
            // The template path is read once here and handed to every card, so every rating image
            // path on the page is built from the same root.
            string tplName = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;
            Write("\t\t\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t\t\t<h2>");
            // Heading text comes from the translated-string table. The protected
            // GetTranslatedString overload of this class writes the string straight into the
            // output instead of returning it, so it is called as a statement.
            GetTranslatedString(8);
            // Opens the fluid row and the thumbnails list that the album cards go into. The list
            // is closed again just before the pager is written.
            Write("</h2>   \r\n\t\t\t\t\t\t\t</div>\r\n\r\n\r\n\t\t\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t\t\t<ul class=\"thumbnails\">  \r\n\t\t\t\t\t\t\t\t");
            // One card per album, in list order. An empty list leaves the <ul> empty, while a null
            // Albums throws as soon as the foreach starts.
            foreach (RenbeZo.Helium.DB.Data.AlbumPagingItem item in Albums) { 
 // Each call appends a complete <li> card through WriteAlbumItemGenericFluid, with the artist line
 // switched on and the grid class span2.
 WriteAlbumRecentItemFluid(tplName, item, "span2"); 
}
            Write("\t\t\t\t\t\t\t\t</ul>  \r\n\t\t\t\t\t\t\t</div>\r\n    \t\t\t\t\t\t");
            // PagingStringEx builds the pager markup from Pager and Abbrevations. WriteLine adds a
            // line break after it, unlike the Write calls used everywhere else.
            this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.PagingStringEx(Pager, Abbrevations)); 
            Write("\t\t\t\t\t\t\t\r\n");
            // The result is everything that Write and WriteLine have accumulated in
            // GenerationEnvironment up to this point.
            return this.GenerationEnvironment.ToString();
        }

/// <summary>
/// Looks the string up by index through GeneralHelper, converts it with ToStringWithCulture and
/// appends it at once. It returns nothing, so it can sit between two Write calls in the middle of
/// the markup.
/// </summary>
protected void GetTranslatedString(int index){
Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
}

/// <summary>
/// Culture-aware conversion followed by WebUtility.HtmlEncode. Names, titles and picture file names
/// go through this; values written only through ToStringWithCulture are emitted as they are, so
/// callers pass those already in markup form.
/// </summary>
private string HtmlEncode(object value){
return System.Net.WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(value));
}

/// <summary>
/// Opens a complete HTML document: doctype, a head with title, scripts and stylesheets found under
/// tplPath, and then the opening body tag. Pair it with PageFooter, which closes body and html.
/// </summary>
protected void PageHeadEx(string tplPath, string bodyID, string pageName){
string bodyTag;
// Only an exact empty string gives a bare <body>. Any other value, null included, goes through
// string.Format, which turns null into an empty string, so null produces <body id="">.
if(bodyID == string.Empty)
{bodyTag = "<body>";} else
{bodyTag = string.Format("<body id=\"{0}\">", bodyID);}
// Declares UTF-8 through a meta tag. pageName is placed inside <title> without HTML encoding.
Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
Write(ToStringHelper.ToStringWithCulture(pageName));
Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
// Backslashes would act as escape characters inside the JavaScript string literal, so each one is
// written as "|" and the script that follows turns every "|" back into "\". For example, "C:\tpl"
// is emitted as "C:|tpl" and templatepath ends up as "C:\tpl". A "|" that was already in the path
// also comes out as a backslash.
Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
// Every script and stylesheet link is prefixed with tplPath exactly as given. Unlike the
// templatepath variable, it gets no pipe substitution.
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n");
// The body tag is written last, so everything written after this method lands inside the body.
Write(ToStringHelper.ToStringWithCulture(bodyTag));
Write("\r\n");
}

/// <summary>
/// Produces the same output as PageHeadEx, plus one extra stylesheet link to an external web
/// stylesheet just before &lt;/head&gt;. Use it for pages that need that stylesheet.
/// </summary>
protected void PageHeadOnline(string tplPath, string bodyID, string pageName){
string bodyTag;
// Same empty-string test as PageHeadEx: only "" leaves out the id attribute.
if(bodyID == string.Empty)
{bodyTag = "<body>";} else
{bodyTag = string.Format("<body id=\"{0}\">", bodyID);}
Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
Write(ToStringHelper.ToStringWithCulture(pageName));
Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
// The only difference from PageHeadEx: the additional external stylesheet link before the head
// closes.
Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
Write(ToStringHelper.ToStringWithCulture(bodyTag));
Write("\r\n");
}

/// <summary>
/// Head variant for panel pages. The body carries class no-min-width, the scrollTo script is not
/// loaded, and an inline script wires collapsible headers that report their open or closed state to
/// the host.
/// </summary>
protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states){
string bodyTag;
// An empty bodyID keeps the no-min-width class but writes no id attribute.
if(bodyID == string.Empty)
{bodyTag = "<body class=\"no-min-width\">";} else
{bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);}
// Unlike the other two heads, the output begins with a space and a line break before the doctype.
Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
Write(ToStringHelper.ToStringWithCulture(pageName));
Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
// Opens a $(document).ready block. Everything written from here until the handlers are bound runs
// once the document has loaded.
Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
// states is written raw as the first statements inside the ready block. The caller supplies
// JavaScript, which runs before the click handlers are attached.
Write(ToStringHelper.ToStringWithCulture(states));
// A click on .rndHeader slides the next .rndPanel, and a click on .panelHeader slides the next
// .panelContent, each over 200 ms. If the inline style contains "block" afterwards, the panel is
// shown: the marker classes switch and SetCollapsedState(panel id, 0) is sent; otherwise 1 is
// sent. toggle() sends 1 when it shows a block and 0 when it hides one. fixHeight scales an image
// down with its aspect ratio kept, so 200x100 with theSize 50 becomes 100x50. fixPath replaces
// each doubled backslash with a single one.
Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
// The body tag comes after the closing </head>, so the inline script is fully defined before any
// body content.
Write(ToStringHelper.ToStringWithCulture(bodyTag));
Write("\r\n");
}

/// <summary>
/// Closes the body and html elements that a PageHead method opened.
/// </summary>
protected void PageFooter(){
Write("</body>\r\n</html>\r\n");
}

/// <summary>
/// Writes one &lt;tr&gt; of a track list. The cells are track number, an optional favourite marker,
/// artist, title link, action button, year, rating image and length. showFavourite must match
/// whether the surrounding table has a favourite column.
/// </summary>
protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite){
// First built as a year link, then replaced when the year is not positive. Year 1999 gives a link
// that calls ShowYear('1999'); a year of 0 or less gives a cell holding only a non-breaking space.
string yr = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
if (track.Year <= 0) {
    yr = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
}
string trackClass = "";
// The row whose DetailID equals activeTrackId gets class ActiveTrackRow. Every other row gets an
// empty class attribute.
if (activeTrackId == track.DetailID) {
    trackClass = "ActiveTrackRow";
}
Write(" \r\n\t<tr id=\"");
// DetailID is the id of the row, the title anchor and the action button alike. The anchor's click
// handler passes this.id to window.external.ShowTrack.
Write(ToStringHelper.ToStringWithCulture(track.DetailID));
Write("\" class=\"");
Write(ToStringHelper.ToStringWithCulture(trackClass));
Write("\">   \r\n\t<td>");
Write(ToStringHelper.ToStringWithCulture(track.CurrentTrack));
Write("</td>\r\n\t");
if (showFavourite) {
    // The favourite cell is written only when showFavourite is true, which shifts every later cell
    // one column to the right.
    Write("\t<td class=\"favourite\">");
    // FavouriteString is written without encoding, so it is expected to be markup.
    Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
    Write("</td>\r\n\t");
}
Write("\t<td>");
// artString is written without encoding, so the caller passes ready-made markup for the artist
// cell.
Write(ToStringHelper.ToStringWithCulture(artString));
Write("</td>\r\n\t<td><a title=\"");
// The title goes through HtmlEncode twice here: once for the title attribute, and once more below
// for the link text.
Write(HtmlEncode(track.TitleString));
Write("\" href=\"did_");
Write(ToStringHelper.ToStringWithCulture(track.DetailID));
Write("\" id=\"");
Write(ToStringHelper.ToStringWithCulture(track.DetailID));
// The onclick returns false, so the "did_" href is never followed and only the host call runs.
Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
Write(HtmlEncode(track.TitleString));
Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
Write(ToStringHelper.ToStringWithCulture(track.DetailID));
Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
// yr is written raw because it already holds a complete <td> built above.
Write(ToStringHelper.ToStringWithCulture(yr));
Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\images\\rating");
// The image path is tplPath + "\images\rating" + the downsized rating + ".png", so an image must
// exist for every value DownsizeRating can return.
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
Write(".png\"/></td>\r\n\t<td class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(track.SongLength));
Write("</td>\r\n\t</tr>\r\n");
}

/// <summary>
/// Writes the track action menu. Each entry closes any open menus and then acts on MIB.UI.ActiveId,
/// the id the client script holds at the moment of the click. "return false" keeps the "#" href
/// from navigating. The ctxNonClickable element is written just ahead of the menu.
/// </summary>
protected void WriteGeneralContextMenu(){
Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
// UpdateFavouriteTrack is called as a page-script function rather than through window.external.
Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}

/// <summary>
/// Publisher menu with one entry, which passes the active id to window.external.EditLabelProfile.
/// It also writes the ctxNonClickable element.
/// </summary>
protected void WriteGeneralPublisherContextMenu(){
Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
}

/// <summary>
/// Album action menu. It follows the same pattern as the track menu but calls the album host
/// methods, with separator items between groups. No ctxNonClickable element is written here.
/// </summary>
protected void WriteGeneralAlbumContextMenu(){
Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
// The favourite toggle is again a page-script function, UpdateFavouriteAlbum, not a host call.
Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}

/// <summary>
/// Artist action menu. Its entries edit info, toggle the favourite through the page-script
/// UpdateFavouriteArtist, download info or picture, and add or update the picture.
/// </summary>
protected void WriteGeneralArtistContextMenu(bool includeDiscover){
Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
Write("</a></li>\t\t\r\n\t\t");
// When includeDiscover is true, a separator and an entry are added that call DiscoverArtist with
// the active id prefixed by "id_", the same prefix the artist cards use for ShowArtist.
if(includeDiscover){
    Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
    Write("</a></li>\r\n\t\t");
}
Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
}

/// <summary>
/// The ids in this picture menu are fixed when the markup is written instead of being read from
/// MIB.UI.ActiveId. albumId is baked in, quoted, for AddUpdateAlbumPicture, while the download
/// entry calls DownloadAlbumInfo with no argument.
/// </summary>
protected void WriteGeneralAlbumPictureContextMenu(int albumId){
Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('");
Write(ToStringHelper.ToStringWithCulture(albumId));
Write("');\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}

/// <summary>
/// Same approach for artists: artistId is written unquoted as the argument of
/// DownloadArtistPictureByID and quoted for AddUpdateArtistPicture.
/// </summary>
protected void WriteGeneralArtistPictureContextMenu(int artistId){
Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
Write(ToStringHelper.ToStringWithCulture(artistId));
Write("); return false;\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture('");
Write(ToStringHelper.ToStringWithCulture(artistId));
Write("');\">");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}

/// <summary>
/// Shorter track row. The favourite cell is always present, there is no track number or year, and
/// the length comes before the rating image. The active-row, encoding and id rules of
/// WriteTrackRowEx apply unchanged.
/// </summary>
protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId){
string trackClass = "";
if (activeTrackId == track.DetailID) {
    trackClass = "ActiveTrackRow";
}
Write("\t<tr id=\"");
Write(ToStringHelper.ToStringWithCulture(track.DetailID));
Write("\" class=\"");
Write(ToStringHelper.ToStringWithCulture(trackClass));
// The favourite cell is written unconditionally here, so tables using this row always need a
// favourite column.
Write("\">\r\n\t\t<td class=\"favourite\">");
Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
Write("</td>\r\n\t\t<td>");
Write(ToStringHelper.ToStringWithCulture(artString));
Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
Write(HtmlEncode(track.TitleString));
Write("\" href=\"did_");
Write(ToStringHelper.ToStringWithCulture(track.DetailID));
Write("\" id=\"");
Write(ToStringHelper.ToStringWithCulture(track.DetailID));
Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
Write(HtmlEncode(track.TitleString));
Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=\"");
Write(ToStringHelper.ToStringWithCulture(track.DetailID));
// In this row the length cell comes before the rating image, the reverse of the order in
// WriteTrackRowEx.
Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(track.SongLength));
Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\images\\rating");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
Write(".png\"/></td>\r\n\t</tr>\r\n");
}

/// <summary>
/// Writes either a non-breaking space or the favourite marker div. The detail row writers build the
/// same string inline instead of calling this method.
/// </summary>
protected void WriteFavouriteIcon(bool isFavourite){
string FavStr = "&nbsp;";
if (isFavourite) {
    FavStr = "<div class=\"favourite\"></div>";
}
Write(" \r\n\t");
Write(ToStringHelper.ToStringWithCulture(FavStr));
Write("\r\n");
}

/// <summary>
/// Writes, without encoding, the text that GeneralHelper.GetReleaseTypeText returns for the value.
/// </summary>
protected void WriteReleaseType(int value){
string RelType = GeneralHelper.GetReleaseTypeText(value);
Write(" \r\n\t");
Write(ToStringHelper.ToStringWithCulture(RelType));
Write("\r\n");
}

/// <summary>
/// Writes the left sidebar listing the sections. Each link calls a host method that takes no
/// arguments and returns false; the labels come from the translated-string table.
/// </summary>
protected void WriteNavigation(){
Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
}

/// <summary>
/// Writes the same sidebar followed by two optional album filters: a letter bar, written only when
/// PageCount is positive, and a release-type list, written only when ReleaseTypes is non-null.
/// </summary>
protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount){
Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
if (PageCount > 0) {
    Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
    string sClass = "";
    // The "*" entry clears the letter filter and is marked active when Filter is the empty string.
    // A null Filter matches neither it nor any letter, so no entry is marked active.
    if (Filter == "") {
        sClass = " class=\"span2 active\"";
    } else {
        sClass = " class=\"span2\"";
    }
    Write("\t\t\t\t\t<li");
    Write(ToStringHelper.ToStringWithCulture(sClass));
    // Each filter link first sets the letter through AlbumList_FilterByChar and then calls
    // ShowAlbumDetailsEx(0, ReleaseTypeFilter), so the current release-type choice survives a
    // change of letter.
    Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbumDetailsEx(0, ");
    Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
    Write(");\">*</a></li>\r\n\t\t\t\t\t");
    // Letters must be non-null whenever PageCount is positive. Example: with Filter "B" and
    // Letters A, B, C, only B gets class "span2 active" and the others get "span2".
    foreach (string s in Letters){ 
        sClass = "";
        if (s == Filter) {
            sClass = " class=\"span2 active\"";
        } else {
            sClass = " class=\"span2\"";
        }
        Write("\t\t\t\t\t<li");
        Write(ToStringHelper.ToStringWithCulture(sClass));
        Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
        Write(ToStringHelper.ToStringWithCulture(s));
        Write("'); window.external.ShowAlbumDetailsEx(0, ");
        Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
        Write(");\">");
        Write(ToStringHelper.ToStringWithCulture(s));
        Write("</a></li>\r\n\t\t\t\t\t");
    }
    Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
}
Write("\r\n\t\t");
// With a null ReleaseTypes list, the release-type block is skipped entirely and the sidebar closes
// right after the letter bar.
if (ReleaseTypes != null) {
    Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
    // The release type whose ID equals ReleaseTypeFilter gets class active and the rest get an
    // empty class. Each click reloads through ShowAlbumDetailsEx with that type's ID.
    foreach (NameIDClass n in ReleaseTypes){ 
        string s = string.Empty;
        if (n.ID == ReleaseTypeFilter) {
            s = "active";
        }
        Write("\t\t\t<li class=\"");
        Write(ToStringHelper.ToStringWithCulture(s));
        Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
        Write(ToStringHelper.ToStringWithCulture(n.ID));
        Write(");\">");
        // Release-type names are written without encoding.
        Write(ToStringHelper.ToStringWithCulture(n.Name));
        Write("</a></li>\r\n\t\t\t");
    }
    Write("\t\t</ul>\r\n\t\t");
}
Write("    </div>\r\n");
}

/// <summary>
/// Writes the same section sidebar as WriteNavigation.
/// </summary>
protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount){
Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
}

/// <summary>
/// Shared artist card behind the artist item wrappers. Both the picture and the name link to
/// ShowArtist('id_' + ArtistId); below them come a rating and favourite overlay, an item count line
/// and a hover button.
/// </summary>
protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems){
	// The favourite span is always written. When the artist is not a favourite, it gets the extra
	// class hidden instead of being left out.
	string favClass = "favourite";
	if (!IsFavourite) {
	    favClass = "favourite hidden";
	}
    // Label written after TotalItems on the count line, taken from the translated-string table.
    string sItems = GeneralHelper.GetTranslatedString(191);
	// The downsized rating serves twice: as the number in the rating image file name and in the
	// visibility test below.
	int starValue = GeneralHelper.DownsizeRating(Rating);
    // The overlay stays visible when the artist is a favourite or the downsized rating is
    // non-zero; only when both are absent is it " ratingcontainer-hidden", with the leading space
    // kept inside the class attribute. Example: IsFavourite false with a downsized rating of 0
    // hides it; IsFavourite false with a downsized rating of 3 shows it.
    string sClass = "ratingcontainer";
    if (IsFavourite == false && starValue == 0) {
        sClass = " ratingcontainer-hidden";
    }
Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
Write(HtmlEncode(ArtistName));
// ShowArtist gets "id_" followed by the numeric id here, whereas the album cards and album rows
// pass it the plain artist name through this.id.
Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
Write(ToStringHelper.ToStringWithCulture(ArtistId));
Write("');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
// The picture file name is HTML-encoded before it goes into src.
Write(HtmlEncode(PictureFilename));
Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
Write(ToStringHelper.ToStringWithCulture(sClass));
Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\images/rating");
Write(ToStringHelper.ToStringWithCulture(starValue));
Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
Write(ToStringHelper.ToStringWithCulture(favClass));
Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
Write(HtmlEncode(ArtistName));
Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
Write(ToStringHelper.ToStringWithCulture(ArtistId));
Write("');\">");
Write(HtmlEncode(ArtistName));
Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
Write(ToStringHelper.ToStringWithCulture(TotalItems));
Write(" ");
Write(ToStringHelper.ToStringWithCulture(sItems));
// The hover button div takes ArtistId as its element id.
Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
Write(ToStringHelper.ToStringWithCulture(ArtistId));
Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

/// <summary>
/// Same card for artists that have no link target. There are no anchors and the name sits in a span
/// with class unavailable; the overlay, count and hover button are written exactly as in
/// WriteArtistGenericFluid.
/// </summary>
protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems){
	string favClass = "favourite";
	if (!IsFavourite) {
	    favClass = "favourite hidden";
	}
    string sItems = GeneralHelper.GetTranslatedString(191);
	int starValue = GeneralHelper.DownsizeRating(Rating);
    string sClass = "ratingcontainer";
    if (IsFavourite == false && starValue == 0) {
        sClass = " ratingcontainer-hidden";
    }
// A span takes the place of the anchor around the picture and overlay, so clicking them does
// nothing.
Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
Write(HtmlEncode(PictureFilename));
Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
Write(ToStringHelper.ToStringWithCulture(sClass));
Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\images/rating");
Write(ToStringHelper.ToStringWithCulture(starValue));
Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
Write(ToStringHelper.ToStringWithCulture(favClass));
Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
Write(HtmlEncode(ArtistName));
Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
Write(ToStringHelper.ToStringWithCulture(TotalItems));
Write(" ");
Write(ToStringHelper.ToStringWithCulture(sItems));
Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
Write(ToStringHelper.ToStringWithCulture(ArtistId));
Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

/// <summary>
/// Maps the fields of a top-artist item onto the parameters of WriteArtistGenericFluid.
/// </summary>
protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item){
WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Same mapping for favourite-artist list items.
/// </summary>
protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item){
WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Same mapping for artist paging items.
/// </summary>
protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item){
WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Card for an artist known only online. Both the picture and the name call ViewOnlineArtist with
/// item.MBID, which is written unencoded inside the quoted argument. There is no rating overlay and
/// no hover button.
/// </summary>
protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item){
Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
Write(HtmlEncode(item.Artist));
Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
Write(ToStringHelper.ToStringWithCulture(item.MBID));
Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
Write(HtmlEncode(item.PictureFilename));
Write("\" alt=\"");
Write(HtmlEncode(item.Artist));
Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
Write(ToStringHelper.ToStringWithCulture(item.MBID));
Write("'); \">");
Write(HtmlEncode(item.Artist));
Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

/// <summary>
/// Similar-artist card. The encoded artist name becomes the id of three anchors, and GetSimilarData
/// and ShowTracks read it back through this.id, so several elements share that id.
/// </summary>
protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId){
	string favClass = "favourite";
	if (!item.IsFavourite) {
	    favClass = "favourite hidden";
	}
    string sItems = GeneralHelper.GetTranslatedString(191);
	// The rating and favourite overlay rules are the same as in WriteArtistGenericFluid.
	int starValue = GeneralHelper.DownsizeRating(item.Rating);
    string sClass = "ratingcontainer";
    if (item.IsFavourite == false && starValue == 0) {
        sClass = " ratingcontainer-hidden";
    }
Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
Write(HtmlEncode(item.Artist));
Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
Write(HtmlEncode(item.Artist));
Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
Write(HtmlEncode(item.Artist));
Write("\" src=\"");
Write(HtmlEncode(item.PictureFilename));
Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
Write(ToStringHelper.ToStringWithCulture(sClass));
Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\images/rating");
Write(ToStringHelper.ToStringWithCulture(starValue));
Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
Write(ToStringHelper.ToStringWithCulture(favClass));
Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
Write(HtmlEncode(item.Artist));
Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
Write(HtmlEncode(item.Artist));
Write("\">");
Write(HtmlEncode(item.Artist));
Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
Write(HtmlEncode(item.Artist));
// ShowTracks receives i and divId as written by the caller, followed by the artist name taken from
// the anchor id.
Write("\" onclick=\"MIB.UI.ShowTracks(");
Write(ToStringHelper.ToStringWithCulture(i));
Write(", ");
Write(ToStringHelper.ToStringWithCulture(divId));
Write(", this.id); return false;\">");
// The count is followed by the fixed word "tracks", which does not come from the translated-string
// table.
Write(ToStringHelper.ToStringWithCulture(item.TotalItems));
Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
// The hover button uses the numeric ArtistID, unlike the anchors, whose ids are artist names.
Write(ToStringHelper.ToStringWithCulture(item.ArtistID));
Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

/// <summary>
/// Shared album card. spanClass sets the grid class of the &lt;li&gt;, writeArtist adds an artist
/// line, and a positive ReleaseYear adds a year link. Both the picture and the title call
/// ShowAlbumLink with AlbumId.
/// </summary>
protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass){
	string favClass = "favourite";
	if (!IsFavourite) {
	    favClass = "favourite hidden";
	}
	int starValue = GeneralHelper.DownsizeRating(Rating);
    string sClass = "ratingcontainer";
    // Same overlay rule as the artist cards: hidden only when the album is not a favourite and the
    // downsized rating is 0.
    if (IsFavourite == false && starValue == 0) {
        sClass = " ratingcontainer-hidden";
    }
// spanClass is written raw into the class attribute, so TransformText's "span2" and the wrappers'
// "span2" land there unchanged.
Write("\t\t\t\t\t<li class=\"");
Write(ToStringHelper.ToStringWithCulture(spanClass));
Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
Write(HtmlEncode(AlbumName));
Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
Write(ToStringHelper.ToStringWithCulture(AlbumId));
Write("')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
Write(HtmlEncode(PictureFilename));
Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
Write(ToStringHelper.ToStringWithCulture(sClass));
Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\images/rating");
Write(ToStringHelper.ToStringWithCulture(starValue));
Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
Write(ToStringHelper.ToStringWithCulture(favClass));
Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
// Without the artist line, the content box gets an inline height of 10px.
if (writeArtist) {
    Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
} else {
    Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");
}
Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
Write(HtmlEncode(AlbumName));
Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
Write(ToStringHelper.ToStringWithCulture(AlbumId));
Write("')\">");
Write(HtmlEncode(AlbumName));
Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
if (writeArtist) {
    Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
    Write(HtmlEncode(AlbumArtist));
    // The encoded artist name is both the anchor id and, through this.id, the argument to
    // ShowArtist.
    Write("\" href=\"#\" id=\"");
    Write(HtmlEncode(AlbumArtist));
    Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
    Write(HtmlEncode(AlbumArtist));
    Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
}
Write(" \r\n\t\t\t\t\t\t\t\t");
// A positive year gives a ShowYear link. Zero or a negative year writes a paragraph holding a
// non-breaking space in its place.
if (ReleaseYear > 0) {
    Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear('");
    Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
    Write("'); \">");
    Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
    Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
} else {
    Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
}
// The hover button div carries AlbumId as its element id.
Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
Write(ToStringHelper.ToStringWithCulture(AlbumId));
Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

/// <summary>
/// Top-album items: artist line on, grid class span2.
/// </summary>
protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item){
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

/// <summary>
/// The wrapper TransformText uses. The caller chooses the grid class, and the artist line is always
/// on.
/// </summary>
protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass){
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
}

/// <summary>
/// Favourite-album list items: artist line on, grid class span2.
/// </summary>
protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item){
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

/// <summary>
/// Passes "" as the artist and writeArtist false, so the card has no artist line and its content
/// box takes the 10px height.
/// </summary>
protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item){
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
}

/// <summary>
/// Relation items reuse the artist card, with the item's Artist field as the displayed name.
/// </summary>
protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item){
WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Relation items with no link target use the unavailable card variant.
/// </summary>
protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item){
WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Card for an online release item. The picture and the title call ViewOnlineAlbum with item.id.
/// The year and track count are written unencoded as plain lines, the year even when it is zero.
/// </summary>
protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item){
Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
Write(HtmlEncode(item.AlbumName));
Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
Write(ToStringHelper.ToStringWithCulture(item.id));
Write("'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
Write(HtmlEncode(item.AlbumName));
Write("\" src=\"");
Write(HtmlEncode(item.PictureFilename));
Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
Write(HtmlEncode(item.AlbumName));
Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
Write(ToStringHelper.ToStringWithCulture(item.id));
Write("'); \">");
Write(HtmlEncode(item.AlbumName));
Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
Write(ToStringHelper.ToStringWithCulture(item.Year));
Write("<br/>\r\n\t\t\t\t\t\t\t\t");
Write(ToStringHelper.ToStringWithCulture(item.TotalTracks));
Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
}

/// <summary>
/// Publisher card. The anchors carry PublisherID as their id and pass it through this.id to
/// ShowLabel, while the hover button takes the encoded publisher name as its id. The count is
/// followed by a translated label.
/// </summary>
protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item){
string pItems = GeneralHelper.GetTranslatedString(316);
Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
Write(HtmlEncode(item.PublisherName));
Write("\" href=\"#\" id=\"");
Write(ToStringHelper.ToStringWithCulture(item.PublisherID));
Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
Write(HtmlEncode(item.PublisherName));
Write("\" src=\"");
Write(HtmlEncode(item.PictureFilename));
Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
Write(HtmlEncode(item.PublisherName));
Write("\" href=\"#\" id=\"");
Write(ToStringHelper.ToStringWithCulture(item.PublisherID));
Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
Write(HtmlEncode(item.PublisherName));
Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
Write(ToStringHelper.ToStringWithCulture(item.Count));
Write(" ");
Write(ToStringHelper.ToStringWithCulture(pItems));
Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
Write(HtmlEncode(item.PublisherName));
Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
}

protected void TestMethodFluid(){
Write("\t<h2>test</h2>\r\n");
}

/// <summary>
/// Opens an artist table: colgroup, header row, then an open &lt;tbody&gt; ready for rows. The
/// caller writes the rows and closes tbody and table. The seven columns here match the seven cells
/// of WriteArtistDetailItemGenNoCountry.
/// </summary>
protected void WriteArtistDetailTableHead(string tplPath){
// Header labels are fetched once from the translated-string table before the markup is written.
string sArtist = GeneralHelper.GetTranslatedString(17);
string sCount = GeneralHelper.GetTranslatedString(205);
string sFormed = GeneralHelper.GetTranslatedString(144);
string sDisbanded = GeneralHelper.GetTranslatedString(145);
Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(ToStringHelper.ToStringWithCulture(sArtist));
Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(sCount));
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(sFormed));
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(sDisbanded));
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Same table with clickable headers. Each link first sets a sort through a SearchArtistList_SortBy
/// host call with argument 0, then reloads ArtistSearchPanel through MIBAjax.GetArtistSearchEx, so
/// the sort is in place before the reload.
/// </summary>
protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded){
string sArtist = GeneralHelper.GetTranslatedString(17);
string sCount = GeneralHelper.GetTranslatedString(205);
string sFormed = GeneralHelper.GetTranslatedString(144);
string sDisbanded = GeneralHelper.GetTranslatedString(145);
Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
Write(ToStringHelper.ToStringWithCulture(sArtist));
// Each Sort string is appended raw right after its label inside the link.
Write(ToStringHelper.ToStringWithCulture(SortName));
Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
Write(ToStringHelper.ToStringWithCulture(sCount));
Write(ToStringHelper.ToStringWithCulture(SortCount));
Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
Write(ToStringHelper.ToStringWithCulture(sFormed));
Write(ToStringHelper.ToStringWithCulture(SortFormed));
Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
Write(ToStringHelper.ToStringWithCulture(sDisbanded));
Write(ToStringHelper.ToStringWithCulture(SortDisbanded));
Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Artist table without a favourite column. Its six columns match the six cells of
/// WriteArtistDetailItemGenNoFav.
/// </summary>
protected void WriteArtistDetailTableHeadNoFav(string tplPath){
string sArtist = GeneralHelper.GetTranslatedString(17);
string sCount = GeneralHelper.GetTranslatedString(205);
string sFormed = GeneralHelper.GetTranslatedString(144);
string sDisbanded = GeneralHelper.GetTranslatedString(145);
Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(ToStringHelper.ToStringWithCulture(sArtist));
Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(sCount));
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(sFormed));
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(sDisbanded));
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Album table head. Its seven columns (favourite, album, artist, release type, count, year,
/// rating) match the seven cells of WriteAlbumDetailItemGen.
/// </summary>
protected void WriteAlbumDetailTableHead(string tplPath){
string sAlbum = GeneralHelper.GetTranslatedString(5);
string sArtist = GeneralHelper.GetTranslatedString(6);
string sReleaseType = GeneralHelper.GetTranslatedString(97);
string sCount = GeneralHelper.GetTranslatedString(205);
string sYear = GeneralHelper.GetTranslatedString(284);
string sRating = GeneralHelper.GetTranslatedString(91);
Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(ToStringHelper.ToStringWithCulture(sAlbum));
Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
Write(ToStringHelper.ToStringWithCulture(sArtist));
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(ToStringHelper.ToStringWithCulture(sReleaseType));
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(sCount));
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(sYear));
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(ToStringHelper.ToStringWithCulture(sRating));
Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Sortable album head. It uses the same sort-then-reload order as the artist version, against
/// AlbumsSearchPanel through MIBAjax.GetAlbumSearchEx; each sort string is appended raw after its
/// label.
/// </summary>
protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating){
string sAlbum = GeneralHelper.GetTranslatedString(5);
string sArtist = GeneralHelper.GetTranslatedString(6);
string sReleaseType = GeneralHelper.GetTranslatedString(97);
string sCount = GeneralHelper.GetTranslatedString(205);
string sYear = GeneralHelper.GetTranslatedString(284);
string sRating = GeneralHelper.GetTranslatedString(91);
Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
Write(ToStringHelper.ToStringWithCulture(sAlbum));
Write(ToStringHelper.ToStringWithCulture(sortName));
Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
Write(ToStringHelper.ToStringWithCulture(sArtist));
Write(ToStringHelper.ToStringWithCulture(sortArtist));
Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
Write(ToStringHelper.ToStringWithCulture(sReleaseType));
Write(ToStringHelper.ToStringWithCulture(sortReleaseType));
Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
Write(ToStringHelper.ToStringWithCulture(sCount));
Write(ToStringHelper.ToStringWithCulture(sortItems));
Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
Write(ToStringHelper.ToStringWithCulture(sYear));
Write(ToStringHelper.ToStringWithCulture(sortYear));
Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
Write(ToStringHelper.ToStringWithCulture(sRating));
Write(ToStringHelper.ToStringWithCulture(sortRating));
Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Album head without the favourite column. Its six columns match the cells of
/// WriteAlbumDetailItemNoFavGen.
/// </summary>
protected void WriteAlbumDetailTableHeadNoFav(string tplPath){
string sAlbum = GeneralHelper.GetTranslatedString(5);
string sArtist = GeneralHelper.GetTranslatedString(6);
string sReleaseType = GeneralHelper.GetTranslatedString(97);
string sCount = GeneralHelper.GetTranslatedString(205);
string sYear = GeneralHelper.GetTranslatedString(284);
string sRating = GeneralHelper.GetTranslatedString(91);
Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(ToStringHelper.ToStringWithCulture(sAlbum));
Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
Write(ToStringHelper.ToStringWithCulture(sArtist));
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(ToStringHelper.ToStringWithCulture(sReleaseType));
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(sCount));
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(sYear));
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(ToStringHelper.ToStringWithCulture(sRating));
Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Writes one album table row. The release type text comes from GetReleaseTypeText and the year
/// cell from GetYearLink; the album name links to ShowAlbumLink with albumId.
/// </summary>
protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite){
string relType = GeneralHelper.GetReleaseTypeText(releaseType);
string yr = GeneralHelper.GetYearLink(releaseYear);
string FavStr = "&nbsp;";
if (isFavourite) {
    FavStr = "<div class=\"favourite\"></div>";
}
// The favourite cell holds the marker div or a non-breaking space, built the same way as in
// WriteFavouriteIcon.
Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
Write(ToStringHelper.ToStringWithCulture(FavStr));
Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
Write(ToStringHelper.ToStringWithCulture(albumId));
Write("')\">");
Write(HtmlEncode(albumName));
// The artist cell uses the encoded name as the anchor id and passes it through this.id to
// ShowArtist.
Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
Write(HtmlEncode(albumArtist));
Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
Write(HtmlEncode(albumArtist));
Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
Write(ToStringHelper.ToStringWithCulture(relType));
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(totalItems));
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
// yr is written raw because GetYearLink returns markup for the cell.
Write(ToStringHelper.ToStringWithCulture(yr));
Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\images/rating");
// The rating image is named after the downsized rating, as in every other writer here.
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

/// <summary>
/// Maps the fields of a top-album item onto WriteAlbumDetailItemGen.
/// </summary>
protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item){
WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

/// <summary>
/// Same mapping for album paging items.
/// </summary>
protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item){
WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

/// <summary>
/// Same row as WriteAlbumDetailItemGen without the favourite cell, for tables opened by
/// WriteAlbumDetailTableHeadNoFav.
/// </summary>
protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating){
string relType = GeneralHelper.GetReleaseTypeText(releaseType);
string yr = GeneralHelper.GetYearLink(releaseYear);
Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
Write(ToStringHelper.ToStringWithCulture(albumId));
Write("')\">");
Write(HtmlEncode(albumName));
Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
Write(HtmlEncode(albumArtist));
Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
Write(HtmlEncode(albumArtist));
Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
Write(ToStringHelper.ToStringWithCulture(relType));
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(totalItems));
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(yr));
Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
Write(ToStringHelper.ToStringWithCulture(tplPath));
Write("\\images/rating");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

/// <summary>
/// Maps the fields of a top-album item onto the row without a favourite cell.
/// </summary>
protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item){
WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
}

/// <summary>
/// For favourite-album list items the count column is filled from item.Count instead of a
/// TotalItems field.
/// </summary>
protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item){
WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
}

/// <summary>
/// Artist row that includes a country cell. The encoded country is both the anchor id and, through
/// this.id, the argument to ShowCountry. The picture and biography cells come from GetImageLinkEx,
/// given the flag and an icon path.
/// </summary>
protected void WriteArtistDetailItemGen(string tplPath, int artistId,  bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography){
// Formed and disbanded years go through GetYearLink, like the album release year.
string frm = GeneralHelper.GetYearLink(formed);
string dis = GeneralHelper.GetYearLink(disbanded);
string FavStr = "&nbsp;";
if (isFavourite) {
    FavStr = "<div class=\"favourite\"></div>";
}
Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
Write(ToStringHelper.ToStringWithCulture(FavStr));
Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
Write(ToStringHelper.ToStringWithCulture(artistId));
Write("');\">");
Write(HtmlEncode(artistName));
Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(totalItems));
Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
Write(HtmlEncode(country));
Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
Write(HtmlEncode(country));
Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(frm));
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(dis));
Write("</td>\r\n\t\t\t\t\t\t\t<td>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
Write("</td>\r\n\t\t\t\t\t\t\t<td>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

/// <summary>
/// Maps the fields of an artist paging item onto the row with a country cell.
/// </summary>
protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item){
WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Same row without the country cell. Its seven cells match WriteArtistDetailTableHead and
/// WriteArtistDetailTableHeadWithSort.
/// </summary>
protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId,  bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography){
string frm = GeneralHelper.GetYearLink(formed);
string dis = GeneralHelper.GetYearLink(disbanded);
string FavStr = "&nbsp;";
if (isFavourite) {
    FavStr = "<div class=\"favourite\"></div>";
}
Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
Write(ToStringHelper.ToStringWithCulture(FavStr));
Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
Write(ToStringHelper.ToStringWithCulture(artistId));
Write("');\">");
Write(HtmlEncode(artistName));
Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(totalItems));
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(frm));
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(dis));
Write("</td>\r\n\t\t\t\t\t\t\t<td>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
Write("</td>\r\n\t\t\t\t\t\t\t<td>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

/// <summary>
/// Maps the fields of a top-artist item onto the row without a country cell.
/// </summary>
protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item){
WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Same mapping for artist paging items.
/// </summary>
protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item){
WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Row with neither a favourite nor a country cell: six cells, for tables opened by
/// WriteArtistDetailTableHeadNoFav.
/// </summary>
protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography){
string frm = GeneralHelper.GetYearLink(formed);
string dis = GeneralHelper.GetYearLink(disbanded);
Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
Write(ToStringHelper.ToStringWithCulture(artistId));
Write("');\">");
Write(HtmlEncode(artistName));
Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(totalItems));
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(frm));
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(ToStringHelper.ToStringWithCulture(dis));
Write("</td>\r\n\t\t\t\t\t\t\t<td>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
Write("</td>\r\n\t\t\t\t\t\t\t<td>");
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

/// <summary>
/// Writes the same row as WriteArtistDetailItemNoCountryPg for an artist paging item.
/// </summary>
protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item){
WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Writes a row with no favourite cell through WriteArtistDetailItemGenNoFav, using the fields of a
/// favourite-artist list item.
/// </summary>
protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item){
WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Same row with no favourite cell, for top-artist items.
/// </summary>
protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item){
WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

        /// <summary>
        /// Read-only accessors over the fields that Initialize fills. TransformText reads the data
        /// through these rather than through the fields.
        /// </summary>
        private List<AlbumPagingItem> Albums {
            get {
                return _AlbumsField;
            }
        }

        private PagingHelper Pager {
            get {
                return _PagerField;
            }
        }

        private List<string> Abbrevations {
            get {
                return _AbbrevationsField;
            }
        }

        /// <summary>
        /// Initialize the template parameters from the session or the call context
        /// </summary>
        public virtual void Initialize() {
            // If errors are already recorded, the method returns and leaves all three fields
            // untouched.
            if (Errors.HasErrors) {
                return;
            }

            bool albumsAcquired = false;
            // A Session value of the right type is used, and the call context is then not
            // consulted. The stored value must be non-null, because GetType is called on it.
            if (Session.ContainsKey("Albums")) {
                if (typeof(List<AlbumPagingItem>).IsAssignableFrom(Session["Albums"].GetType())) {
                    _AlbumsField = (List<AlbumPagingItem>)Session["Albums"];
                    albumsAcquired = true;
                } else {
                    // A wrong-typed Session value is reported through Error but leaves
                    // albumsAcquired false. The call-context lookup therefore still runs and may
                    // fill the field; a second wrong type there reports again.
                    Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>' of the parameter 'Albums' did not match the type of the data passed to the template.");
                }
            }
            if (!albumsAcquired) {
                // Fallback to logical call-context data under the same key. If nothing is stored
                // there, the field stays unset and no error is reported.
                object albumsData = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Albums");
                if (albumsData != null) {
                    // IsAssignableFrom accepts a List<AlbumPagingItem> or any subclass of it;
                    // anything else is reported as a type mismatch.
                    if (typeof(List<AlbumPagingItem>).IsAssignableFrom(albumsData.GetType())) {
                        _AlbumsField = (List<AlbumPagingItem>)albumsData;
                    } else {
                        Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>' of the parameter 'Albums' did not match the type of the data passed to the template.");
                    }
                }
            }

            // Same two-step lookup for Pager: Session first, then the call context, with a type
            // check at each step.
            bool pagerAcquired = false;
            if (Session.ContainsKey("Pager")) {
                if (typeof(PagingHelper).IsAssignableFrom(Session["Pager"].GetType())) {
                    _PagerField = (PagingHelper)Session["Pager"];
                    pagerAcquired = true;
                } else {
                    Error("The type 'RenbeZo.Helium.DB.Data.PagingHelper' of the parameter 'Pager' did not match the type of the data passed to the template.");
                }
            }
            if (!pagerAcquired) {
                object pagerData = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Pager");
                if (pagerData != null) {
                    if (typeof(PagingHelper).IsAssignableFrom(pagerData.GetType())) {
                        _PagerField = (PagingHelper)pagerData;
                    } else {
                        Error("The type 'RenbeZo.Helium.DB.Data.PagingHelper' of the parameter 'Pager' did not match the type of the data passed to the template.");
                    }
                }
            }

            // Same two-step lookup for Abbrevations, using the key string exactly as it is spelled
            // here.
            bool abbrevationsAcquired = false;
            if (Session.ContainsKey("Abbrevations")) {
                if (typeof(List<string>).IsAssignableFrom(Session["Abbrevations"].GetType())) {
                    _AbbrevationsField = (List<string>)Session["Abbrevations"];
                    abbrevationsAcquired = true;
                } else {
                    Error("The type 'System.Collections.Generic.List<System.String>' of the parameter 'Abbrevations' did not match the type of the data passed to the template.");
                }
            }
            if (!abbrevationsAcquired) {
                object abbrevationsData = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Abbrevations");
                if (abbrevationsData != null) {
                    if (typeof(List<string>).IsAssignableFrom(abbrevationsData.GetType())) {
                        _AbbrevationsField = (List<string>)abbrevationsData;
                    } else {
                        Error("The type 'System.Collections.Generic.List<System.String>' of the parameter 'Abbrevations' did not match the type of the data passed to the template.");
                    }
                }
            }
        }
    }
}
