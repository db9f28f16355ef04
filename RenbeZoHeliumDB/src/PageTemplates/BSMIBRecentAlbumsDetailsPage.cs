/*
 * Renders a paged table of recently added albums as one HTML page, appending each fragment to the
 * base class output through Write and returning the accumulated text from TransformText.
 * Initialize has to run first: it copies AlbumList and five paging values into private fields that
 * TransformText then reads, taking each from Session or, when Session lacks it, from the logical
 * CallContext. TransformText writes, in order, the head, the album popup menu, the sidebar, the
 * breadcrumb, one row per album, the paging strip and the footer. The other protected Write
 * helpers emit rows, cards, table heads and menus in the same style, and their links call
 * window.external methods to pass clicks to the hosting application.
 */
namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using RenbeZo.Helium.DB.Data;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBRecentAlbumsDetailsPage : BSMIBRecentAlbumsDetailsPageBase
    {
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            // These writes emit only line breaks and spaces, so the returned text begins with
            // several empty lines ahead of the doctype that PageHeadEx writes; removing them
            // changes only whitespace.
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n \r\n");
            this.Write(" \r\n");
            this.Write("\r\n");
 
// Read once so that every row in the loop below builds its rating image path from the same
// template folder; it holds the same value that the next line passes to PageHeadEx.
string tplPath = GeneralHelper.TemplatePath; 
 
            // Must come before any body markup, because it writes the doctype, the head with its
            // scripts and styles, and the opening body tag. Here that tag carries the id
            // fullwidth, since the id is not empty. The page title is fixed English text, not a
            // translated string.
            this.PageHeadEx(GeneralHelper.TemplatePath, "fullwidth", "Recent Album Page");
            // Written here directly because WriteGeneralAlbumContextMenu, unlike
            // WriteGeneralContextMenu and WriteGeneralPublisherContextMenu, does not emit this
            // element itself.
            this.Write("<div id=\"ctxNonClickable\"></div>\t ");
            this.Write("\r\n");
 
// Emits the popup with id actionWindowAlbum once per page. Each of its items acts on
// MIB.UI.ActiveId, so the menu serves whichever album the page scripts last marked as active. The
// sidebar follows, and both come before the main div.
WriteGeneralAlbumContextMenu();
// Writes the left sidebar with eleven host navigation links. WriteNavigationAndAlbumFilter repeats
// the same list, so an entry added here has to be added there too.
WriteNavigation();
		
            // The home crumb has href # plus an onclick that calls window.external.GoHome and
            // returns false, which stops the browser from following the href. The row and
            // breadcrumb classes come from the Bootstrap stylesheet loaded in the head.
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">" +
                    "\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            // Crumb labels come from the translated string table by index. Index 220 is also the
            // label of the first sidebar link, so the home crumb and the home entry always read
            // alike.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            // The current crumb has class active and no link, so it shows as plain text for the
            // page being displayed.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(95)));
            // The table has seven col elements and seven header cells. Each loop pass writes seven
            // cells in the same order: favourite, album, album artist, added date, total items,
            // rating and year. Adding or removing a column means changing colgroup, thead and the
            // row markup together. These header texts are fixed English, unlike the translated
            // heads written by the table head helpers further down.
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">" +
                    "\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\"> " +
                    "\r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">" +
                    "\r\n\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\">  " +
                    "\r\n\t\t\t\t\t\t\t<colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t<col class=\"favourite\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t<col style=\"width: 120px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t<col style=\"width: 100px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t<col class=\"rating\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t<col class=\"year\"/>" +
                    "\r\n\t\t\t\t\t\t\t</colgroup>" +
                    "\r\n\t\t\t\t\t\t\t<thead>" +
                    "\r\n\t\t\t\t\t\t\t<tr>" +
                    "\r\n\t\t\t\t\t\t\t\t<th>&nbsp;</th>" +
                    "\r\n\t\t\t\t\t\t\t\t<th>Album</th> " +
                    "\r\n\t\t\t\t\t\t\t\t<th>Album artist</th>" +
                    "\r\n\t\t\t\t\t\t\t\t<th class=\"right\">Added date</th>" +
                    "\r\n\t\t\t\t\t\t\t\t<th class=\"right\">Total items</th>" +
                    "\r\n\t\t\t\t\t\t\t\t<th>Rating</th>" +
                    "\r\n\t\t\t\t\t\t\t\t<th class=\"right\">Year</th>" +
                    "\r\n\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t</thead>" +
                    "\r\n\t\t\t\t\t\t\t<tbody>" +
                    "\r\n\r\n\t\t\t\t\t\t");
            
 // Iterates the list that Initialize placed in _AlbumListField. An empty list leaves tbody empty,
 // while the paging strip below is still written. A list that was never supplied is null, and the
 // foreach then throws NullReferenceException before any row is written.
 foreach(AlbumPagingItem g in AlbumList) {
            
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
// Writes either a favourite div or a non-breaking space, so the favourite cell always has content.
this.WriteFavouriteIcon(g.IsFavourite);
            
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            // The name is HTML-encoded once for the title attribute and again for the link text.
            // WebUtility.HtmlEncode turns ampersands, angle brackets and both quote characters
            // into entities, so Rock & "Roll" stays inside the quoted attribute as Rock &amp;
            // &quot;Roll&quot;.
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(g.AlbumName)));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            // AlbumID is numeric, so it needs no escaping inside the single-quoted JavaScript
            // argument; the host receives it as a string, for example '42'.
            this.Write(this.ToStringHelper.ToStringWithCulture(g.AlbumID));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(g.AlbumName)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            // The artist name goes through HtmlText for the title and the link text, but through
            // JsText for the ShowArtist argument, because that value sits inside a JavaScript
            // string literal within an href.
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(g.AlbumArtist)));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist('");
            this.Write(this.ToStringHelper.ToStringWithCulture(JsText(g.AlbumArtist)));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(g.AlbumArtist)));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            // AddedDateDisplay is text the item has already formatted; this cell prints it as
            // given and applies no date formatting of its own.
            this.Write(this.ToStringHelper.ToStringWithCulture(g.AddedDateDisplay));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            // TotalItems is an int and is written through ToStringWithCulture, like every other
            // value in this class.
            this.Write(this.ToStringHelper.ToStringWithCulture(g.TotalItems));
            // The image file name is rating, then the downsized rating, then .png, under the
            // template folder. With tplPath C:\Tpl and a downsized value of 3, the src becomes
            // C:\Tpl\images/rating3.png.
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            
// GeneralHelper.DownsizeRating maps the stored rating to the number in the image file name. Every
// rating image in this class uses the same call, so the file names match across all pages.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(g.Rating)));
            
            this.Write(".png\">\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td class=\"right\" valign=\"top\">\r\n\t\t\t\t\t\t\t\t");
            
 // GetYearLink returns the finished markup for the year cell. WriteLine adds a line break after
 // it, and the next write supplies the closing tag of the cell.
 this.WriteLine(GeneralHelper.GetYearLink(g.ReleaseYear));
            
            this.Write("\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t");
            
}
            
            this.Write("\t\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t</div>\r\n\r\n    \t\t\t\t");
            
 // The paging strip receives all five paging values that Initialize read, plus an empty string and
 // null as its last two arguments, and its returned markup is written unchanged. It sits outside
 // the table but inside tabbed-content-ex, so it appears below the rows.
 this.WriteLine(GeneralHelper.PagingStringEx(CurrentPage, PageCount, ListCount, PageSize, AjaxVerb, string.Empty, null)); 
            
            this.Write("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n");
            
 
// Closes the body and html elements that PageHeadEx opened; it has to stay the last write before
// the buffer is returned.
PageFooter();

            
            // Returns everything written since output began, from the head through the footer, as
            // one string.
            return this.GenerationEnvironment.ToString();
        }
        
 
		/// <summary>
		/// Writes the translated string for index straight into the output instead of returning it,
		/// so a page can emit a label with a single call.
		/// </summary>
		protected void GetTranslatedString( int index ) 
		{
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
		}

		/// <summary>
		/// Returns null for null input instead of calling HtmlEncode, and the encoded text
		/// otherwise. It is used for every name and file path that lands in element text or in a
		/// quoted attribute.
		/// </summary>
		private static string HtmlText( string value )
		{
			if ( value == null )
			{
				return null;
			}
			return System.Net.WebUtility.HtmlEncode( value );
		}

		/// <summary>
		/// Escapes a value for use in a single-quoted JavaScript string that sits inside an HTML
		/// attribute. Null passes through as null.
		/// </summary>
		private static string JsText( string value )
		{
			if ( value == null )
			{
				return null;
			}
			// Capacity starts at the input length. Each escaped character adds six output
			// characters, so the builder grows beyond that capacity whenever any escaping happens.
			System.Text.StringBuilder sb = new System.Text.StringBuilder( value.Length );
			foreach ( char c in value )
			{
				if ( ( c >= 'a' && c <= 'z' ) || ( c >= 'A' && c <= 'Z' ) || ( c >= '0' && c <= '9' ) || c == ' ' )
				{
					sb.Append( c );
				}
				else
				{
					sb.AppendFormat( "\\u{0:x4}", (int)c );
				}
			}
			return sb.ToString();
		}
		
		
		/// <summary>
		/// Write the head of the page.

		/// </summary>
		/// <param name="tplPath">The path of the template.

		/// </param>
		/// <param name="bodyID">The ID of the page body.

		/// </param>
		/// <param name="pageName">Name of tabbed page.</param>
        protected void PageHeadEx( string tplPath, string bodyID, string pageName ) 
		{ 
			// Write head of page
			string bodyStart;
			
			// Chooses the opening body tag written at the end of the head. An empty bodyID gives a
			// bare body tag. Any other value goes through string.Format, and that includes null,
			// since null does not equal string.Empty. string.Format prints null as nothing, so
			// null yields a body tag with an empty id attribute.
			if( bodyID == string.Empty )
			{
				bodyStart = "<body>";
			}
			else
			{
				bodyStart = string.Format( "<body id=\"{0}\">", bodyID ); 
			}
		
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            // pageName is written into the title element as given, without passing through
            // HtmlText.
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // Each backslash in the folder path is replaced by a pipe before it lands in the
            // JavaScript literal, and the inline script turns each pipe back into a backslash,
            // because a raw backslash there would start an escape sequence. C:\Tpl\x is emitted as
            // C:|Tpl|x, and the variable ends up as C:\Tpl\x. A pipe already in the path also
            // comes back as a backslash.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace( "\\", "|" )));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\"" +
                    " src=\"");
            // Script order matters. jQuery core loads first, then scrollTo and jQuery UI, which
            // extend it, then Bootstrap, then the page's own MIBAjaxTools, mibui and initex
            // scripts. Moving a plugin above jQuery core would leave it without the jQuery object
            // it extends.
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
            // Stylesheets follow the scripts. Bootstrap comes first, then styles.css, whose rules
            // come later and so win over Bootstrap rules of equal specificity, then the jQuery UI
            // theme.
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head" +
                    "> \r\n\r\n");
            // The body tag chosen at the top is written last, so the caller's next write lands
            // inside the body; PageFooter closes it later.
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyStart));
            this.Write("\r\n");
		}
		
		/// <summary>
		/// Write the head of the page.

		/// </summary>
		/// <param name="tplPath">The path of the template.

		/// </param>
		/// <param name="bodyID">The ID of the page body.

		/// </param>
		/// <param name="pageName">Name of tabbed page.</param>
        protected void PageHeadOnline( string tplPath, string bodyID, string pageName ) 
		{ 
			// Write head of page
			string bodyStart;
			
			// Writes the same head as PageHeadEx, plus one extra stylesheet loaded from an
			// external web address after the local ones. A change to the shared script or
			// stylesheet list has to be made in PageHeadEx, PageHeadOnline and PageHeadRSB alike.
			if( bodyID == string.Empty )
			{
				bodyStart = "<body>";
			}
			else
			{
				bodyStart = string.Format( "<body id=\"{0}\">", bodyID ); 
			}
		
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace( "\\", "|" )));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\"" +
                    " src=\"");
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
            // The external stylesheet comes last, so its rules win over local rules of equal
            // specificity.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link h" +
                    "ref=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r" +
                    "\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyStart));
            this.Write("\r\n");
		}
		
		/// <summary>
		/// Write the head of the page for an RSB tab

		/// </summary>
		/// <param name="tplPath">The path of the template.

		/// </param>
		/// <param name="bodyID">The ID of the page body.

		/// </param>		
		/// <param name="pageName">Name of tabbed page.</param>
        protected void PageHeadRSB( string tplPath, string bodyID, string pageName, string states ) 
		{ 
			// Write head of page
			string bodyStart;
			
			// Both branches add the class no-min-width to the body; the id attribute is added only
			// when bodyID is not empty.
			if( bodyID == string.Empty )
			{
				bodyStart = "<body class=\"no-min-width\">";
			}
			else
			{
				bodyStart = string.Format( "<body class=\"no-min-width\" id=\"{0}\">", bodyID ); 
			}
		
            // Unlike the other head writers, this one writes a space and a line break before the
            // doctype, and it does not load the scrollTo plugin.
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"" +
                    "text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace( "\\", "|" )));
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script lang" +
                    "uage=\"JavaScript\" src=\"");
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
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script l" +
                    "anguage=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            // states is inserted as raw JavaScript at the top of the document-ready handler,
            // before the click handlers are bound, so callers must pass valid statements or an
            // empty string.
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            // A .rndHeader click slides the next .rndPanel open or shut over 200 ms. The callback
            // looks for block in the panel's inline style to learn whether the panel is now shown,
            // swaps rndInactive and rndActive on the header, and calls
            // window.external.SetCollapsedState with the panel id and 0 when shown or 1 when
            // hidden. The .panelHeader handler does the same for .panelContent, toggling
            // active-panel on .marker. fixHeight shrinks an image taller than theSize in
            // proportion: 200 wide by 100 high with theSize 50 becomes 100 by 50. fixPath
            // collapses each doubled backslash into one.
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggl" +
                    "e(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'bloc" +
                    "k\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndIna" +
                    "ctive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass(\'rn" +
                    "dActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"" +
                    "), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHe" +
                    "ader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t\t\t\tel.add" +
                    "Class(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"i" +
                    "d\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n" +
                    "\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb =" +
                    " $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tv" +
                    "ar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'act" +
                    "ive-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id" +
                    "\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".pane" +
                    "lHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t\t\t\twi" +
                    "ndow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n" +
                    "\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.sr" +
                    "c.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style." +
                    "display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\tel" +
                    "se { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.ext" +
                    "ernal.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, t" +
                    "heSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {" +
                    "\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r" +
                    "\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.r" +
                    "eplace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            // The body opens last, as in the other head writers.
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyStart));
            this.Write("\r\n");
		}
		
		/// <summary>
		/// Write the foot of the page.

		/// </summary>
        protected void PageFooter() 
		{ 
            // Closes the body and html elements opened by one of the PageHead writers; call it
            // once, after all body content.
            this.Write("</body>\r\n</html>\r\n");
		}

        /// <summary>
        /// Writes one track row. Its cells are track number, an optional favourite cell, artString,
        /// title link, action button, year, rating image and song length, so the table head a
        /// caller uses must list the same columns, with or without the favourite one.
        /// </summary>
        protected void WriteTrackRowEx( string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite ) 
		{
			// Write rows for tracks
			
			string yearlink1 = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
			// A year of zero or below gets a cell holding only a non-breaking space, replacing the
			// link string built just above; a year of 1999 instead keeps the link that calls
			// ShowYear('1999').
			if ( track.Year <= 0 )
			{
				yearlink1 = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
			}
			
			string activeRow = "";
			
			// The row whose DetailID equals activeTrackId gets the class ActiveTrackRow; every
			// other row gets an empty class attribute.
			if ( activeTrackId == track.DetailID )
			{
				activeRow = "ActiveTrackRow";
			}

			// Write rows for tracks

            this.Write(" \r\n\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeRow));
            this.Write("\">   \r\n\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            this.Write("</td>\r\n\t");
        // showFavourite adds the favourite cell between the number cell and the art cell. It has
        // to agree with the favourite column of the surrounding table head, or every later cell
        // shifts by one column.
        if (showFavourite)
        {
            this.Write("\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t");

        }
            this.Write("\t<td>");
            // artString is written exactly as given, with no encoding applied here.
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t<td><a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(track.TitleString)));
            // The href of the title link is did_ plus the detail id, while its id is the bare
            // number. The onclick hands this.id, the number, to ShowTrack and returns false, so
            // the did_ href is never followed.
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(track.TitleString)));
            // The action button inside the ctxmenu div also takes the detail id as its element id.
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id" +
                    "=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearlink1));
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            // This row builds its rating path with backslashes on both sides of images, unlike the
            // album rows, which write \images/rating. Both forms lead to the same downsized-rating
            // file name.
            this.Write("\\images\\rating");
            
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t</tr>\r\n");
        }

        /// <summary>
        /// Writes the track popup with id actionWindow. Each item first calls closeAllMenus, then a
        /// host method with MIB.UI.ActiveId, and returns false so the # href does not navigate. The
        /// favourite item calls the page function UpdateFavouriteTrack instead of a host method.
        /// Label indices 235, 236, 237, 321 and 355 are the ones the album popup uses for its
        /// matching items, so both menus read alike.
        /// </summary>
        protected void WriteGeneralContextMenu() 
		{
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">" +
                    "\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "AndPlay(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNe" +
                    "xtByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLa" +
                    "stByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                    "eAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
		}

        /// <summary>
        /// Writes a popup with a single item, which passes MIB.UI.ActiveId to EditLabelProfile;
        /// like the track popup, it also writes the ctxNonClickable element.
        /// </summary>
        protected void WriteGeneralPublisherContextMenu() 
		{
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbo" +
                    "x_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLa" +
                    "belProfile(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
		}

        /// <summary>
        /// Album popup with id actionWindowAlbum. Its items call PlayAlbum, EnqueueAlbumNext,
        /// EnqueueAlbum, AddAlbumToPlaylist, DownloadAlbumPictureByID, UpdateFavouriteAlbum and
        /// EditAlbumTagsTESM, all with MIB.UI.ActiveId. It does not write ctxNonClickable, which is
        /// why TransformText writes that element itself.
        /// </summary>
        protected void WriteGeneralAlbumContextMenu() 
		{
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); " +
                    "window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbu" +
                    "mNext(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlb" +
                    "um(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                    "eAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); retu" +
                    "rn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                    "loseAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;" +
                    "\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
		}

        /// <summary>
        /// Artist popup. includeDiscover adds one DiscoverArtist item between the favourite item
        /// and the download items. That item prefixes the active id with id_, so with ActiveId 12
        /// the host receives id_12, while every other item passes the bare id.
        /// </summary>
        protected void WriteGeneralArtistContextMenu( bool includeDiscover ) 
		{
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\"" +
                    " onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return" +
                    " false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclic" +
                    "k=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t");
            
if ( includeDiscover ) { 
            
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus()" +
                    "; window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
            this.Write("</a></li>\r\n\t\t");
            
} 
            
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(" +
                    "); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclic" +
                    "k=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); r" +
                    "eturn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUp" +
                    "dateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
		}

        /// <summary>
        /// The album id is written into the markup when the page is rendered, not read from
        /// MIB.UI.ActiveId, and the first item calls DownloadAlbumInfo with no argument.
        /// </summary>
        protected void WriteGeneralAlbumPictureContextMenu( int albumId ) 
		{
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a hr" +
                    "ef=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpd" +
                    "ateAlbumPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
		}

        /// <summary>
        /// As in the album picture popup, the artist id is written into the markup at render time.
        /// For artistId 7, the first item calls DownloadArtistPictureByID(7) and the second calls
        /// AddUpdateArtistPicture('7').
        /// </summary>
        protected void WriteGeneralArtistPictureContextMenu( int artistId ) 
		{
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a hr" +
                    "ef=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Add" +
                    "UpdateArtistPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
		}

        /// <summary>
        /// Shorter track row with six cells: favourite, artString, title link, action button, song
        /// length and rating. It has no track number or year cell, and the length comes before the
        /// rating. The active-row rule and the did_ link work as in WriteTrackRowEx.
        /// </summary>
        protected void WriteTrackRowSummaryEx( string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId ) 
		{
			// Write rows for tracks
			
			
			string activeRow = "";
			
			if ( activeTrackId == track.DetailID )
			{
				activeRow = "ActiveTrackRow";
			}

            this.Write("\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeRow));
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(track.TitleString)));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(track.TitleString)));
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" " +
                    "id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating( track.Rating )));
            
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
        }

        /// <summary>
        /// Writes the favourite marker used in the album rows of TransformText. False gives a
        /// non-breaking space, so the cell keeps content; the whitespace around it stays inside the
        /// cell.
        /// </summary>
        protected void WriteFavouriteIcon( bool isFavourite ) 
		{
			string favouritePart = "&nbsp;";
			
			if( isFavourite ) 
			{
				favouritePart = "<div class=\"favourite\"></div>";
			}

            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouritePart));
            this.Write("\r\n");
        }

        /// <summary>
        /// Writes the release type text that GeneralHelper returns for value, framed by the same
        /// whitespace as WriteFavouriteIcon.
        /// </summary>
        protected void WriteReleaseType(int value) 
		{
            string strReleaseType = GeneralHelper.GetReleaseTypeText(value);

            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(strReleaseType));
            this.Write("\r\n");
        }
		
        /// <summary>
        /// Writes eleven sidebar links. Each calls one host method, GoHome for the first and a Show
        /// method for the rest, and returns false. The labels come from the translated string table
        /// by index.
        /// </summary>
        protected void WriteNavigation() 
		{
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side" +
                    "-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                    "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retu" +
                    "rn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
		}
		
        /// <summary>
        /// Writes the same eleven sidebar links as WriteNavigation, then a letter filter and a
        /// release type list inside the same sidebar div. PageCount gates the letter filter, and
        /// ReleaseTypes gates the release type list.
        /// </summary>
        protected void WriteNavigationAndAlbumFilter( string Filter, List<string> Letters, int ReleaseTypeFilter, List<RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes, int PageCount ) 
		{
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side" +
                    "-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                    "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retu" +
                    "rn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");

			// The letter filter appears only when PageCount is above zero; with PageCount 0, no
			// letters at all are written.
			if ( PageCount > 0 )
			{
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
            
			string classname;
			classname = "";
			// The * entry is active only when Filter is the empty string. A null Filter makes
			// neither the * entry nor any letter active, since null equals neither "" nor any
			// non-null key.
			if ( Filter == "" ) 
			{ 
				classname = " class=\"span2 active\"";
			}
			else
			{
				classname = " class=\"span2\"";
			}
			
            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(classname));
            // Every filter link calls AlbumList_FilterByChar and then ShowAlbumDetailsEx with 0
            // and the current ReleaseTypeFilter, so changing the letter keeps the selected release
            // type. The * entry passes '' to FilterByChar.
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.extern" +
                    "al.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
            
			// Writes one entry per string in Letters, in list order. The entry whose key equals
			// Filter under ordinal comparison gets span2 active, and the others get span2. Letters
			// must not be null when PageCount is above zero.
			foreach ( string key in Letters ) 
			{
				classname = "";
				if ( key == Filter ) 
				{ 
					classname = " class=\"span2 active\"";
				}
				else
				{
					classname = " class=\"span2\"";
				}
            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(classname));
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(JsText(key)));
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(key)));
            this.Write("</a></li>\r\n\t\t\t\t\t");
            
			}
			
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            
			}

            this.Write("\r\n\t\t");
			
			// A null ReleaseTypes skips the whole list. The entry whose ID equals
			// ReleaseTypeFilter gets class active. Clicking an entry calls ShowAlbumDetailsEx(0,
			// ID) without any FilterByChar call.
			if ( ReleaseTypes != null) 
			{
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
            
				foreach( NameIDClass releaseType in ReleaseTypes )
				{
					string liClass = string.Empty;

					if ( releaseType.ID == ReleaseTypeFilter )
					{
						liClass = "active";

					}

            this.Write("\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(liClass));
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseType.ID));
            this.Write(");\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(releaseType.Name)));
            this.Write("</a></li>\r\n\t\t\t");
            
				}
			
            this.Write("\t\t</ul>\r\n\t\t");
            
}

            // Closes the sidebar div opened at the start, so the letter list and the release type
            // list render inside the sidebar.
            this.Write("    </div>\r\n");
            
        }

        /// <summary>
        /// Delegates to WriteNavigation, so the output is always the plain sidebar, whatever
        /// arguments are passed.
        /// </summary>
        protected void WriteNavigationAndArtistFilter( string Filter, List<string> Letters, int ArtistFilter, List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes, int PageCount ) 
		{
			this.WriteNavigation(); 
		}
		
        /// <summary>
        /// Writes one artist card as a span2 list item. The card holds the picture and a rating
        /// overlay linked to the artist, the name, an item count, and a hover button div.
        /// </summary>
        protected void WriteArtistGenericFluid( string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) 
		{
			string visibleFav;
				
			// An artist that is not a favourite still gets the favourite span, but with the class
			// hidden added, instead of the element being left out.
			if ( IsFavourite == false )
			{
				visibleFav = "favourite hidden";
			}
			else
			{
				visibleFav = "favourite";
			}
			
			string itemCount;
			
			// The count line reads TotalItems, a space, and then this translated label; for
			// example, 12 followed by the label at index 191.
			itemCount = GeneralHelper.GetTranslatedString( 191 );
			
			int ratingDownsized = GeneralHelper.DownsizeRating( Rating );
									
			string ratingCtrCSS = "ratingcontainer";
			
			// The rating container is hidden only when the artist is neither a favourite nor
			// rated. IsFavourite false with a downsized rating of 0 gives the hidden class. A
			// favourite with rating 0, or any downsized rating above 0, keeps the container
			// visible, because the favourite marker shares it.
			if ( IsFavourite == false && ratingDownsized == 0)
			{
				ratingCtrCSS = " ratingcontainer-hidden";
			}
			
			
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(ArtistName)));
            // The ShowArtist argument is id_ followed by the numeric id, for example id_42,
            // whereas the album and track rows pass the artist name itself to ShowArtist.
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(PictureFilename)));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingCtrCSS));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingDownsized));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(visibleFav));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"cont" +
                    "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t" +
                    "\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(ArtistName)));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(ArtistName)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t" +
                    "\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemCount));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
                    "=\"ArtistHoverButtonF\" id=\"");
            // The hover button div takes the bare artist id as its element id.
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
		}
		
        /// <summary>
        /// Writes the same card as WriteArtistGenericFluid without the links. The picture sits in a
        /// span, and the name is plain text in a span with class unavailable. The rating and
        /// favourite rules are unchanged.
        /// </summary>
        protected void WriteArtistGenericFluidUnavailable( string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) 
		{
			string visibleFav;
				
			if ( IsFavourite == false )
			{
				visibleFav = "favourite hidden";
			}
			else
			{
				visibleFav = "favourite";
			}
			
			string itemCount;
			
			itemCount = GeneralHelper.GetTranslatedString( 191 );
			
			int ratingDownsized = GeneralHelper.DownsizeRating( Rating );
									
			string ratingCtrCSS = "ratingcontainer";
			
			if ( IsFavourite == false && ratingDownsized == 0)
			{
				ratingCtrCSS = " ratingcontainer-hidden";
			}
			
			
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span" +
                    ">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(PictureFilename)));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingCtrCSS));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingDownsized));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(visibleFav));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"cont" +
                    "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t" +
                    "\t\t\t\t<span class=\"unavailable\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(ArtistName)));
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t" +
                    "\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemCount));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
                    "=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
		}
		
        /// <summary>
        /// WriteArtistItemFluid, WriteArtistFavItemFluid and WriteArtistPagingItemFluid each unpack
        /// one item type into the same seven values for WriteArtistGenericFluid, so all three
        /// produce identical cards.
        /// </summary>
        protected void WriteArtistItemFluid( string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
		{
			WriteArtistGenericFluid( tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems );
		}
		
        protected void WriteArtistFavItemFluid( string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item) 
		{
			WriteArtistGenericFluid( tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems );
		}
		
        protected void WriteArtistPagingItemFluid( string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
		{
			 WriteArtistGenericFluid( tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems );
		}
		
        /// <summary>
        /// Card for an artist that is not in the local collection. The picture and the name link to
        /// ViewOnlineArtist with the item's MBID in single quotes, and the card has no rating,
        /// favourite marker or hover button.
        /// </summary>
        protected void WriteArtistRelationItemNotInCollectionFluid( string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item ) 
		{
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a" +
                    " title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( HtmlText(item.Artist) ));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.MBID ));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( HtmlText(item.PictureFilename) ));
            this.Write("\" alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( HtmlText(item.Artist) ));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t" +
                    "\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.MBID ));
            this.Write("\'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture( HtmlText(item.Artist) ));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
		}
		
        /// <summary>
        /// Card for a similar artist. A click on the picture or the name calls
        /// MIB.UI.GetSimilarData with the artist name. The track count link calls MIB.UI.ShowTracks
        /// with i, divId and the name, passing them through unchanged. The rating and favourite
        /// rules match WriteArtistGenericFluid.
        /// </summary>
        protected void WriteArtistSimilarItemFluid( string tplPath, RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId) 
		{	
			string visibleFav;
				
			if ( item.IsFavourite == false )
			{
				visibleFav = "favourite hidden";
			}
			else
			{
				visibleFav = "favourite";
			}
			
			string itemCount;
			
			itemCount = GeneralHelper.GetTranslatedString( 191 );
			
			int ratingDownsized = GeneralHelper.DownsizeRating( item.Rating );
									
			string ratingCtrCSS = "ratingcontainer";
			
			if ( item.IsFavourite == false && ratingDownsized == 0)
			{
				ratingCtrCSS = " ratingcontainer-hidden";
			}
									
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href" +
                    "=\"#\" id=\"");
            // The anchor ids are the HTML-encoded artist name. The browser decodes entities in
            // attribute values, so this.id hands GetSimilarData and ShowTracks the original name.
            // Example: id="AC&amp;DC" is read back as "AC&DC".
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.PictureFilename)));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingCtrCSS));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingDownsized));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(visibleFav));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"cont" +
                    "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" i" +
                    "d=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
            this.Write("\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            this.Write(this.ToStringHelper.ToStringWithCulture(i));
            this.Write(", ");
            this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            this.Write(", this.id); return false;\">");
            // The count is followed by the fixed English word tracks rather than a translated
            // label.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"Artis" +
                    "tHoverButtonF\" id=\"");
            // The hover button uses the numeric ArtistID as its id, while the anchors above use
            // the encoded name as theirs.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
		}
		
        /// <summary>
        /// Writes one album card inside a list item whose class is spanClass. WriteAlbumItemFluid
        /// and WriteAlbumFavItemFluid pass span2, while WriteAlbumRecentItemFluid lets its caller
        /// choose.
        /// </summary>
        protected void WriteAlbumItemGenericFluid( string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)  
		{	
			string visibleFav;
			
			if ( IsFavourite == false )
			{
				visibleFav = "favourite hidden";
			}
			else
			{
				visibleFav = "favourite";
			}

			int ratingDownsized = GeneralHelper.DownsizeRating( Rating );
									
			string ratingCtrCSS = "ratingcontainer";
			
			// Same hiding rule as the artist cards: an album that is not a favourite and has a
			// downsized rating of 0 gets the hidden container.
			if ( IsFavourite == false && ratingDownsized == 0)
			{
				ratingCtrCSS = " ratingcontainer-hidden";
			}
			
            this.Write("\t\t\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(AlbumName)));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( AlbumId ));
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(PictureFilename)));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingCtrCSS));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingDownsized));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(visibleFav));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            
 // With writeArtist false, the content box is squeezed to 10 pixels high by an important inline
 // style, and the artist paragraph below is skipped. With writeArtist true, the box keeps its
 // normal height and shows the artist.
 if ( writeArtist ) { 
            
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            
} else { 
            
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r" +
                    "\n\t\t\t\t\t\t\t");
            
} 
            
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(AlbumName)));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( AlbumId ));
            this.Write("\')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(AlbumName)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
 if ( writeArtist ) { 
            
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            // The id of the artist link is the HTML-encoded name. The browser decodes that name
            // before onclick reads this.id, so ShowArtist receives the plain name.
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(AlbumArtist)));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(AlbumArtist)));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( HtmlText(AlbumArtist) ));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
} 
            
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
            
 // A ReleaseYear above zero becomes a ShowYear link, for example ShowYear('2004'); zero or below
 // writes a paragraph holding only a non-breaking space.
 if ( ReleaseYear > 0 ) { 
            
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: windo" +
                    "w.external.ShowYear(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( ReleaseYear ));
            this.Write("\'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture( ReleaseYear ));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
} else { 
            
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
            
} 
            
            // The hover button div takes the album id as its element id.
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
		}
		
        /// <summary>
        /// WriteAlbumItemFluid, WriteAlbumRecentItemFluid and WriteAlbumFavItemFluid all pass
        /// AlbumDisplayName and writeArtist true. They differ only in the item type they read and
        /// in the list item class.
        /// </summary>
        protected void WriteAlbumItemFluid( string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) 
		{
			WriteAlbumItemGenericFluid( tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2" );
		}
		
        protected void WriteAlbumRecentItemFluid( string tplPath, AlbumPagingItem item, string spanClass) 
		{
			WriteAlbumItemGenericFluid( tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass );
		}
		
        protected void WriteAlbumFavItemFluid( string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item) 
		{
			WriteAlbumItemGenericFluid( tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2" );
		}
		
        /// <summary>
        /// Passes an empty artist and writeArtist false, which drops the artist line and shortens
        /// the content box.
        /// </summary>
        protected void WriteAlbumItemNoArtistFluid( string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) 
		{
			WriteAlbumItemGenericFluid( tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2" );
		}
		
        /// <summary>
        /// Relation items reuse the artist card, with the item's Artist field as the name; the
        /// Unavailable variant below uses the card without links.
        /// </summary>
        protected void WriteArtistRelationItemFluid( string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item)
		{
			WriteArtistGenericFluid( tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems );
		}
		
        protected void WriteArtistRelationItemFluidUnavailable( string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item)
		{
			WriteArtistGenericFluidUnavailable( tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems );
		}		
		
        /// <summary>
        /// Card for an album from the online catalogue. The picture and the name link to
        /// ViewOnlineAlbum with the item id in single quotes, followed by a year line and a track
        /// count line. The card has no rating, favourite marker or hover button.
        /// </summary>
        protected void WriteOnlineAlbumFluid( string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item ) 
		{
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.AlbumName)));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.AlbumName)));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.PictureFilename)));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t" +
                    "\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.AlbumName)));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            this.Write("\'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture( HtmlText(item.AlbumName) ));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.Year ));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.TotalTracks ));
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
		} 
		
        /// <summary>
        /// Publisher card. The picture and the name call ShowLabel with this.id, which holds the
        /// PublisherID, followed by Count and the translated label at index 316.
        /// </summary>
        protected void WritePublisherGenericFluid( string tplPath, RenbeZo.Helium.DB.Data.PublisherPagingItem item)
		{
			string publHeading = GeneralHelper.GetTranslatedString( 316 );
			
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t" +
                    "\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.PublisherName)));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<" +
                    "img alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.PublisherName)));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.PictureFilename)));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a" +
                    " title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.PublisherName)));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.PublisherName)));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(publHeading));
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            // The id of the hover button div is the HTML-encoded publisher name, not the
            // PublisherID, whereas the artist and album cards give their hover divs numeric ids.
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.PublisherName)));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t" +
                    "\t</li>\r\n\r\n");
        } 
		
		 /// <summary>
		 /// Writes a fixed h2 heading with the text test.
		 /// </summary>
		 protected void TestMethodFluid() 
		{
            this.Write("\t<h2>test</h2>\r\n");
		}
		
		// ARTIST DETAIL PAGE METHODS
		protected void WriteArtistDetailTableHead( string tplPath)
		{
				
			// Opens an artist table with seven columns: favourite, name, item count, formed,
			// disbanded, picture icon and biography icon. Table and tbody are left open. The
			// caller writes the rows, for instance with WriteArtistDetailItemGenNoCountry, whose
			// seven cells match, and then closes both.
			string headerArtist;
			string headerCount;
			string headerFormed;
			string headerDisbanded;
			
			// Header labels come from translated string indices; all three artist table heads use
			// the same four indices.
			headerArtist = GeneralHelper.GetTranslatedString( 17 );
			headerCount = GeneralHelper.GetTranslatedString( 205 );
			headerFormed = GeneralHelper.GetTranslatedString( 144 );
			headerDisbanded = GeneralHelper.GetTranslatedString( 145 );
												
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t</colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t<thead>" +
                    "\r\n\t\t\t\t\t\t\t\t<tr>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerCount));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerFormed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerDisbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            // The last two header cells show 16 by 16 icons from the template images folder
            // instead of text, matching the picture and biography flag cells of the rows.
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<" +
                    "th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

		}
		
		/// <summary>
		/// Same columns as WriteArtistDetailTableHead, but the first four headers are links. Each
		/// link calls a host SearchArtistList_SortBy method with 0, then calls
		/// MIBAjax.GetArtistSearchEx with 'ArtistSearchPanel' and 0. Each Sort string is written
		/// right after its label inside the link, so the caller passes either an indicator or an
		/// empty string for each column.
		/// </summary>
		protected void WriteArtistDetailTableHeadWithSort( string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded )
		{
				
			string headerArtist;
			string headerCount;
			string headerFormed;
			string headerDisbanded;
			
			headerArtist = GeneralHelper.GetTranslatedString( 17 );
			headerCount = GeneralHelper.GetTranslatedString( 205 );
			headerFormed = GeneralHelper.GetTranslatedString( 144 );
			headerDisbanded = GeneralHelper.GetTranslatedString( 145 );
												
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t</colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t<thead>" +
                    "\r\n\t\t\t\t\t\t\t\t<tr>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSear" +
                    "chEx(\'ArtistSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0" +
                    ");\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerCount));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', " +
                    "0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerFormed));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerDisbanded));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                    "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

		}

		/// <summary>
		/// Six columns without the favourite one, matching the six cells of
		/// WriteArtistDetailItemGenNoFav. Like the other heads, it leaves the table and tbody open.
		/// </summary>
		protected void WriteArtistDetailTableHeadNoFav(string tplPath)
		{
				
			string headerArtist;
			string headerCount;
			string headerFormed;
			string headerDisbanded;
			
			headerArtist = GeneralHelper.GetTranslatedString( 17 );
			headerCount = GeneralHelper.GetTranslatedString( 205 );
			headerFormed = GeneralHelper.GetTranslatedString( 144 );
			headerDisbanded = GeneralHelper.GetTranslatedString( 145 );
												
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t</colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t<thead>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerCount));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerFormed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerDisbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<" +
                    "th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

		}

        // ALBUM DETAIL PAGE METHODS
		protected void WriteAlbumDetailTableHead( string tplPath )
		{
				
			// Opens an album table with seven columns: favourite, album, artist, release type,
			// items, year and rating. These match the seven cells of WriteAlbumDetailItemGen, and
			// the table and tbody are left open for the rows.
			string headerAlbum;
			string headerArtist;
			string headerReleaseType;
			string headerItems;
			string headerYear;
			string headerRating;
			
			headerAlbum = GeneralHelper.GetTranslatedString( 5 );
			headerArtist = GeneralHelper.GetTranslatedString( 6 );
			headerReleaseType = GeneralHelper.GetTranslatedString( 97 );
			headerItems = GeneralHelper.GetTranslatedString( 205 );
			headerYear = GeneralHelper.GetTranslatedString( 284 );
			headerRating = GeneralHelper.GetTranslatedString( 91 );
												
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t</colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t<thead>" +
                    "\r\n\t\t\t\t\t\t\t\t<tr>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerAlbum));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerItems));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerYear));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerRating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>" +
                    "\r\n");
		}

		/// <summary>
		/// Sortable version of the album head. Each header link calls a SearchAlbumList_SortBy
		/// method with 0 and then MIBAjax.GetAlbumSearchEx with 'AlbumsSearchPanel' and 0, and each
		/// sort string follows its label.
		/// </summary>
		protected void WriteAlbumDetailTableHeadWithSort( string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating )
		{
				
			string headerAlbum;
			string headerArtist;
			string headerReleaseType;
			string headerItems;
			string headerYear;
			string headerRating;
			
			headerAlbum = GeneralHelper.GetTranslatedString( 5 );
			headerArtist = GeneralHelper.GetTranslatedString( 6 );
			headerReleaseType = GeneralHelper.GetTranslatedString( 97 );
			headerItems = GeneralHelper.GetTranslatedString( 205 );
			headerYear = GeneralHelper.GetTranslatedString( 284 );
			headerRating = GeneralHelper.GetTranslatedString( 91 );
												
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t</colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t<thead>" +
                    "\r\n\t\t\t\t\t\t\t\t<tr>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.Search" +
                    "AlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerAlbum));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumL" +
                    "ist_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLi" +
                    "st_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerReleaseType));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\"" +
                    ">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerItems));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);" +
                    "\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerYear));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerRating));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tb" +
                    "ody>\r\n");
		}
		
		/// <summary>
		/// Six columns without the favourite one, matching the cells of
		/// WriteAlbumDetailItemNoFavGen.
		/// </summary>
		protected void WriteAlbumDetailTableHeadNoFav( string tplPath )
		{
				
			string headerAlbum;
			string headerArtist;
			string headerReleaseType;
			string headerItems;
			string headerYear;
			string headerRating;
			
			headerAlbum = GeneralHelper.GetTranslatedString( 5 );
			headerArtist = GeneralHelper.GetTranslatedString( 6 );
			headerReleaseType = GeneralHelper.GetTranslatedString( 97 );
			headerItems = GeneralHelper.GetTranslatedString( 205 );
			headerYear = GeneralHelper.GetTranslatedString( 284 );
			headerRating = GeneralHelper.GetTranslatedString( 91 );
												
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t</colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t<thead>" +
                    "\r\n\t\t\t\t\t\t\t\t<tr>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerAlbum));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerItems));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerYear));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headerRating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>" +
                    "\r\n");
		}
		
		// GENERIC METHODS
		
        protected void WriteAlbumDetailItemGen( string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite ) 
		{
			// The release type text and the year cell markup are both computed before any writing;
			// the markup from GetYearLink goes into the year cell unchanged.
			string releaseTypeText = GeneralHelper.GetReleaseTypeText( releaseType );
			string releaseYearText = GeneralHelper.GetYearLink( releaseYear );			
						
			// The favourite cell follows the same rule as WriteFavouriteIcon, without that
			// method's extra whitespace.
			string favouritePart = "&nbsp;";
			
			if( isFavourite ) 
			{
				favouritePart = "<div class=\"favourite\"></div>";
			}
			
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouritePart));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbu" +
                    "mLink(\'");
            // The album link passes the numeric id in single quotes, so album 42 calls
            // ShowAlbumLink('42'). Unlike the rows in TransformText, this link has no title
            // attribute.
            this.Write(this.ToStringHelper.ToStringWithCulture( albumId ));
            this.Write("\')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(albumName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            // As in the other rows, the id of the artist anchor is the encoded name, and onclick
            // passes this.id, which the browser has decoded back to the plain name.
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(albumArtist)));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( HtmlText(albumArtist) ));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseYearText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating( rating )));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
		}

		/// <summary>
		/// WriteAlbumDetailItem and WriteAlbumDetailItemPg unpack TopAlbumHelper and
		/// AlbumPagingItem into the same arguments. They pass AlbumName, not the AlbumDisplayName
		/// that the cards use.
		/// </summary>
		protected void WriteAlbumDetailItem( string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item ) 
		{
			WriteAlbumDetailItemGen( tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite );
		}
		
        protected void WriteAlbumDetailItemPg( string tplPath, AlbumPagingItem item)
		{
			WriteAlbumDetailItemGen( tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite );
		}
		
        /// <summary>
        /// Writes the same row as WriteAlbumDetailItemGen without the favourite cell, six cells in
        /// all.
        /// </summary>
        protected void WriteAlbumDetailItemNoFavGen( string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating ) 
		{
			string releaseTypeText = GeneralHelper.GetReleaseTypeText( releaseType );
			string releaseYearText = GeneralHelper.GetYearLink( releaseYear );			
						
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.exter" +
                    "nal.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( albumId ));
            this.Write("\')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(albumName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(albumArtist)));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( HtmlText(albumArtist) ));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseYearText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating( rating )));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
		}
		
        protected void WriteAlbumDetailItemNoFav( string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
		{
			WriteAlbumDetailItemNoFavGen( tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating );
		}
		
        /// <summary>
        /// The favourite list item supplies Count where the other adapters pass TotalItems.
        /// </summary>
        protected void WriteAlbumDetailItemNoFavPl( string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item) 
		{
			WriteAlbumDetailItemNoFavGen( tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating );
		}

        /// <summary>
        /// Artist row with eight cells: favourite, a name link using the id_ prefix, item count,
        /// country, formed, disbanded, picture flag and biography flag. Formed and disbanded go
        /// through GetYearLink, like the album years.
        /// </summary>
        protected void WriteArtistDetailItemGen( string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography ) 
		{
			string formedText = GeneralHelper.GetYearLink( formed );
			string disbandedText = GeneralHelper.GetYearLink( disbanded );
						
			string favouritePart = "&nbsp;";
			
			if( isFavourite ) 
			{
				favouritePart = "<div class=\"favourite\"></div>";
			}
			
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouritePart));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture( artistId ));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(artistName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            // The country link follows the encoded-id pattern. The encoded country is the anchor
            // id, and ShowCountry receives this.id, which the browser has decoded back to the
            // plain country name.
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(country)));
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(country)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            // GetImageLinkEx receives the flag, a path relative to the template folder and a 16 by
            // 16 size, and returns the cell content.
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx( hasPicture, "images/picture.gif", 16, 16 ) ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx( hasBiography, "images/bio.gif", 16, 16 ) ));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
		}

        protected void WriteArtistDetailItemPg( string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) 
		{
			WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
		}

        /// <summary>
        /// Same as WriteArtistDetailItemGen without the country cell, which leaves seven cells that
        /// line up with WriteArtistDetailTableHead.
        /// </summary>
        protected void WriteArtistDetailItemGenNoCountry( string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography ) 
		{
			string formedText = GeneralHelper.GetYearLink( formed );
			string disbandedText = GeneralHelper.GetYearLink( disbanded );
						
			string favouritePart = "&nbsp;";
			
			if( isFavourite ) 
			{
				favouritePart = "<div class=\"favourite\"></div>";
			}
			
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouritePart));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture( artistId ));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(artistName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx( hasPicture, "images/picture.gif", 16, 16 ) ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx( hasBiography, "images/bio.gif", 16, 16 ) ));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
		}
		
        /// <summary>
        /// WriteArtistDetailItemNoCountry, WriteArtistDetailItemNoCountryPg and
        /// WriteArtistDetailItemPgNoCountry all feed WriteArtistDetailItemGenNoCountry. The last
        /// two take the same item type and write identical rows.
        /// </summary>
        protected void WriteArtistDetailItemNoCountry( string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
		{
			WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
		}
		
        protected void WriteArtistDetailItemNoCountryPg( string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) 
		{
			WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
		}
		
        /// <summary>
        /// Six-cell row without the favourite and country cells, matching
        /// WriteArtistDetailTableHeadNoFav.
        /// </summary>
        protected void WriteArtistDetailItemGenNoFav( string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) 
		{
			string formedText = GeneralHelper.GetYearLink( formed );
			string disbandedText = GeneralHelper.GetYearLink( disbanded );
						
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArti" +
                    "st(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture( artistId ));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(artistName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx( hasPicture, "images/picture.gif", 16, 16 ) ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx( hasBiography, "images/bio.gif", 16, 16 ) ));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
		}
		
        protected void WriteArtistDetailItemPgNoCountry( string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) 
		{
			WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
		}

        /// <summary>
        /// Favourite lists use the row without the favourite cell, so their table head is
        /// WriteArtistDetailTableHeadNoFav.
        /// </summary>
        protected void WriteArtistDetailItemNoCountryFav( string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item) 
		{
			WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
		}
		
        protected void WriteArtistDetailItemNoCountryFavRoot( string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) 
		{
			WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
		}

        /// <summary>
        /// Backing fields for the six page parameters. Only Initialize assigns them, and the
        /// private read-only properties below expose them to TransformText. Until Initialize stores
        /// a value, each field holds null or 0.
        /// </summary>
        private List<AlbumPagingItem> _AlbumListField;
        
        private int _CurrentPageField;
        
        private int _PageCountField;
        
        private int _ListCountField;
        
        private int _PageSizeField;
        
        private string _AjaxVerbField;
        
        private global::System.Collections.Generic.List<global::RenbeZo.Helium.DB.Data.AlbumPagingItem> AlbumList
        {
            get
            {
                return this._AlbumListField;
            }
        }
        private int CurrentPage
        {
            get
            {
                return this._CurrentPageField;
            }
        }
        private int PageCount
        {
            get
            {
                return this._PageCountField;
            }
        }
        private int ListCount
        {
            get
            {
                return this._ListCountField;
            }
        }
        private int PageSize
        {
            get
            {
                return this._PageSizeField;
            }
        }
        private string AjaxVerb
        {
            get
            {
                return this._AjaxVerbField;
            }
        }
        /// <summary>
        /// Initialize the template
        /// </summary>
        public virtual void Initialize()
        {
            // Reads the six parameters in turn, and does nothing at all if Errors already reports
            // errors. For each parameter, the Session dictionary is tried first. The logical
            // CallContext is tried under the same name only when the key is missing from Session
            // or holds the wrong type. A value is accepted when the parameter type
            // IsAssignableFrom its runtime type: a boxed int 20 for PageSize is taken, while a
            // long 20 is not, so Error is called and the field keeps 0.
            if ((this.Errors.HasErrors == false))
            {
                bool AlbumListValueAcquired = false;
                // A subclass of List<AlbumPagingItem> also passes the IsAssignableFrom test, and
                // the field then refers to that same list object.
                if (this.Session.ContainsKey("AlbumList"))
                {
                    if ((typeof(global::System.Collections.Generic.List<global::RenbeZo.Helium.DB.Data.AlbumPagingItem>).IsAssignableFrom(this.Session["AlbumList"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>\' of" +
                                " the parameter \'AlbumList\' did not match the type of the data passed to the te" +
                                "mplate.");
                    }
                    else
                    {
                        this._AlbumListField = ((global::System.Collections.Generic.List<global::RenbeZo.Helium.DB.Data.AlbumPagingItem>)(this.Session["AlbumList"]));
                        AlbumListValueAcquired = true;
                    }
                }
                // Reached when Session had no AlbumList, or held one of another type. In the
                // second case Error has already been called, yet a correctly typed CallContext
                // value is still stored.
                if ((AlbumListValueAcquired == false))
                {
                    // LogicalGetData returns null when nothing was stored under the name, and the
                    // field is then left unchanged.
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AlbumList");
                    if ((data != null))
                    {
                        if ((typeof(global::System.Collections.Generic.List<global::RenbeZo.Helium.DB.Data.AlbumPagingItem>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>\' of" +
                                    " the parameter \'AlbumList\' did not match the type of the data passed to the te" +
                                    "mplate.");
                        }
                        else
                        {
                            this._AlbumListField = ((global::System.Collections.Generic.List<global::RenbeZo.Helium.DB.Data.AlbumPagingItem>)(data));
                        }
                    }
                }
                // CurrentPage, PageCount, ListCount and PageSize repeat the same two-step lookup
                // with int as the required type; all four are used only as arguments to
                // PagingStringEx.
                bool CurrentPageValueAcquired = false;
                if (this.Session.ContainsKey("CurrentPage"))
                {
                    if ((typeof(int).IsAssignableFrom(this.Session["CurrentPage"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of the" +
                                " data passed to the template.");
                    }
                    else
                    {
                        this._CurrentPageField = ((int)(this.Session["CurrentPage"]));
                        CurrentPageValueAcquired = true;
                    }
                }
                if ((CurrentPageValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("CurrentPage");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of " +
                                    "the data passed to the template.");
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
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageCount");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of " +
                                    "the data passed to the template.");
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
                        this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of the" +
                                " data passed to the template.");
                    }
                    else
                    {
                        this._ListCountField = ((int)(this.Session["ListCount"]));
                        ListCountValueAcquired = true;
                    }
                }
                if ((ListCountValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ListCount");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of " +
                                    "the data passed to the template.");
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
                        this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of the" +
                                " data passed to the template.");
                    }
                    else
                    {
                        this._PageSizeField = ((int)(this.Session["PageSize"]));
                        PageSizeValueAcquired = true;
                    }
                }
                if ((PageSizeValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageSize");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of " +
                                    "the data passed to the template.");
                        }
                        else
                        {
                            this._PageSizeField = ((int)(data));
                        }
                    }
                }
                // AjaxVerb is the only string parameter. If no source provides it, it stays null
                // and is passed to PagingStringEx as null.
                bool AjaxVerbValueAcquired = false;
                if (this.Session.ContainsKey("AjaxVerb"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["AjaxVerb"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of the" +
                                " data passed to the template.");
                    }
                    else
                    {
                        this._AjaxVerbField = ((string)(this.Session["AjaxVerb"]));
                        AjaxVerbValueAcquired = true;
                    }
                }
                if ((AjaxVerbValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AjaxVerb");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of " +
                                    "the data passed to the template.");
                        }
                        else
                        {
                            this._AjaxVerbField = ((string)(data));
                        }
                    }
                }
            }
        }
    }
}
