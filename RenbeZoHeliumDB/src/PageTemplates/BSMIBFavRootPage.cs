/*
 * Builds the HTML for a favourites page whose links mostly call the host application through
 * window.external, and holds a set of reusable fragment writers for page heads, context menus,
 * sidebars, tiles and table rows. Initialize copies seven parameters (three lists and four
 * integers) into private fields, reading the Session dictionary first and the logical call context
 * second. TransformText must run after Initialize, because it reads only those fields, through
 * read-only properties. It writes the head, the menus, the sidebar, a three-tab body for artists,
 * albums and tracks, and the footer, then returns the text accumulated by Write. HtmlText escapes
 * text placed into HTML and JsText escapes values placed inside JavaScript string arguments.
 */
namespace RenbeZo.Helium.DB.PageTemplates
{
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    using System;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "BSMIBFavRootPage.tt"
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBFavRootPage : BSMIBFavRootPageBase
    {
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            // Each Write appends to the output buffer that TransformText returns at its end. These
            // first writes emit only line breaks, so the result starts with blank lines before the
            // doctype that PageHeadEx writes.
            this.Write("\r\n");



this.Write("\r\n");



this.Write("\r\n");



this.Write("\r\n");



this.Write("\r\n");



this.Write("\r\n \r\n");



// tplpath is read once and handed to every fragment writer below. Each writer appends a relative
// part such as /scripts/..., \css/... or \images\... to it, so every script, stylesheet and image
// URL on the page depends on this one value.
string tplpath = GeneralHelper.TemplatePath; 

 // PageHeadEx has to be the first real output: it writes the doctype, the head and an opening body
 // tag with id fullwidth. Everything written afterwards lands inside that body until PageFooter
 // closes it. The title is a fixed literal here, not a translated label.
 PageHeadEx(tplpath, "fullwidth", "Favourite Page"); 


            // The menus and sidebar must follow the head, because PageHeadEx leaves the body open
            // and these fragments belong inside it.
            this.Write(" \r\n");
 // The three context menus are written once for the whole page. Their entries pass MIB.UI.ActiveId
 // rather than a fixed id, so the page needs no separate menu for each track, album or artist.
 // Passing true to the artist menu adds its discover entry.
 WriteGeneralContextMenu();
				        WriteGeneralAlbumContextMenu();
				        WriteGeneralArtistContextMenu(true);
				        // WriteNavigation writes a self-contained sidebar div, which sits beside
				        // the main div that the next write opens.
				        WriteNavigation();
		
            // Opens the main column and the breadcrumb row. The first crumb calls
            // window.external.GoHome and returns false, so the '#' href is never followed and the
            // page neither reloads nor jumps.
            this.Write(" \r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\r\n\r\n\t\t\t<div" +
                    " class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadc" +
                    "rumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fa" +
                    "lse;\"><span>");
            // Each label is fetched by index from GeneralHelper.GetTranslatedString, converted
            // through ToStringHelper, and written between the span tags of the crumb.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            // The active crumb uses the same label index as the favourites link that
            // WriteNavigation writes, so the breadcrumb and the sidebar show the same text for
            // this page.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            // The tab strip anchors point to #tab1, #tab2 and #tab3, which are the ids of the
            // three content divs written further down. Only the first li gets class selected, so
            // the artist tab starts as the chosen one. Renaming a tab id means changing both the
            // href here and the div id below.
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\" style" +
                    "=\"height: 42px;\">\r\n\t\t\t\t<ul class=\"htabs span12\">     \r\n\t\t\t\t\t<li class=\"se" +
                    "lected\"><h2><a href=\"#tab1\">");
            
            #line 33 "BSMIBFavRootPage.tt"
            // This unqualified GetTranslatedString is the local helper. It writes the label
            // straight to the output and returns nothing, unlike
            // GeneralHelper.GetTranslatedString, which returns a string. Calling it as a plain
            // statement is therefore how the label ends up inside the anchor.
            GetTranslatedString(163);
            
            #line default
            #line hidden
            this.Write("</a></h2></li>  \r\n\t\t\t\t\t<li><h2><a href=\"#tab2\">");
            
            #line 34 "BSMIBFavRootPage.tt"
            GetTranslatedString(270);
            
            #line default
            #line hidden
            this.Write("</a></h2></li>   \r\n\t\t\t\t\t<li><h2><a href=\"#tab3\">");
            
            #line 35 "BSMIBFavRootPage.tt"
            GetTranslatedString(271);
            
            #line default
            #line hidden
            // Opens the tabbed-content-ex container and the first tab. Each of the three tabs is
            // filled from one list and shows either the items with a see-more button or a single
            // h3 notice.
            this.Write("</a></h2></li> \r\n\t\t\t\t</ul>\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\">" +
                    "\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"r" +
                    "ow-fluid tab\" id=\"tab1\">\r\n\t\t\t\t\t\t");
            
            #line 40 "BSMIBFavRootPage.tt"
            // ArtistList must not be null. Initialize leaves it null when neither Session nor the
            // call context supplied it, and reading Count then throws. An empty list takes the
            // else branch and writes only the empty-state heading.
            if(ArtistList.Count > 0) {
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<h2>");
            // The heading shows NumberOfFavArtists, which is supplied separately, and not
            // ArtistList.Count. A list of 12 tiles can therefore sit under a heading of 40 when
            // the caller passes that total. The value is 0 when Initialize found none.
            this.Write(this.ToStringHelper.ToStringWithCulture(NumberOfFavArtists));
            this.Write(" ");
            
            #line 41 "BSMIBFavRootPage.tt"
            // Label 354 follows the count in all three tab headings, so changing it affects the
            // artist, album and track tabs alike.
            GetTranslatedString(354);
            
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");
            
            #line 42 "BSMIBFavRootPage.tt"
            // Each artist becomes one span2 tile inside the thumbnails ul opened just before.
            // WriteArtistItemFluid unpacks the TopArtistHelper into WriteArtistGenericFluid, which
            // writes the tile itself. The tiles appear in list order.
            foreach (TopArtistHelper item in ArtistList) { WriteArtistItemFluid(tplpath, item); }
            
            #line default
            #line hidden
            // The see-more button uses a javascript: href instead of onclick, so no return false
            // is needed. It asks the host for the full favourite-artist view through
            // ShowFavouriteArtists.
            this.Write("\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t\t\t\t<a href=\"JavaScript:" +
                    " window.external.ShowFavouriteArtists();\"  class=\"btn btn-small\">");
            
            #line 44 "BSMIBFavRootPage.tt"
            // Label 357 is the button text on all three tabs.
            GetTranslatedString(357);
            
            #line default
            #line hidden
            this.Write("</a>\r\n       \t\t\t\t\t</p>\r\n\t\t\t\t\t\t");
            
            #line 45 "BSMIBFavRootPage.tt"
            } else { 
            
            #line default
            #line hidden
            // Empty-state heading for the artist tab. Each tab has its own notice index (367, 368,
            // 369), so the three messages can differ.
            this.Write("\t\t\t\t\t\t<h3>");
            
            #line 46 "BSMIBFavRootPage.tt"
            GetTranslatedString(367); 
            
            #line default
            #line hidden
            this.Write("</h3>\r\n\t\t\t\t\t\t");
            
            #line 47 "BSMIBFavRootPage.tt"
            } 
            
            #line default
            #line hidden
            // Closes tab1 and opens tab2. The album tab repeats the artist tab's structure step
            // for step, with album types and host calls in place of artist ones.
            this.Write("\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab2\">\r\n\t\t\t\t\t\t");
            
            #line 50 "BSMIBFavRootPage.tt"
            // The same precondition applies to AlbumList: it must have been supplied to
            // Initialize, or Count throws. An empty list writes only the h3 notice.
            if(AlbumList.Count > 0) {
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<h2>");
            // NumberOfFavAlbums, not AlbumList.Count, feeds this heading, and it is 0 when
            // Initialize found no value for it.
            this.Write(this.ToStringHelper.ToStringWithCulture(NumberOfFavAlbums));
            this.Write(" ");
            
            #line 51 "BSMIBFavRootPage.tt"
            GetTranslatedString(354);
            
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");
            
            #line 52 "BSMIBFavRootPage.tt"
            // WriteAlbumItemFluid always passes writeArtist true and the span class span2. Album
            // tiles therefore show an artist line and have the same width as the artist tiles
            // above.
            foreach (TopAlbumHelper item in AlbumList) { WriteAlbumItemFluid(tplpath, item); }
            
            #line default
            #line hidden
            // ShowFavouriteAlbums is the album counterpart of the artist tab's see-more call.
            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t\t\t\t<a href=\"JavaScript:" +
                    " window.external.ShowFavouriteAlbums();\"  class=\"btn btn-small\">");
            
            #line 54 "BSMIBFavRootPage.tt"
            GetTranslatedString(357);
            
            #line default
            #line hidden
            this.Write("</a>\r\n       \t\t\t\t\t</p>\r\n\t\t\t\t\t\t");
            
            #line 55 "BSMIBFavRootPage.tt"
            } else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<h3>");
            
            #line 56 "BSMIBFavRootPage.tt"
            // Empty-state heading for the album tab, written only when AlbumList holds no items.
            GetTranslatedString(368); 
            
            #line default
            #line hidden
            this.Write("</h3>\r\n\t\t\t\t\t\t");
            
            #line 57 "BSMIBFavRootPage.tt"
            } 
            
            #line default
            #line hidden
            // Tab3 holds a table instead of tiles. Its colgroup and header declare seven columns,
            // which match the seven cells WriteTrackRowEx writes when showFavourite is false.
            this.Write("\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab3\">\r\n\t\t\t\t\t\t");
            
            #line 60 "BSMIBFavRootPage.tt"
            // TrackList follows the same rule as the other lists: null throws at Count, and an
            // empty list shows only the notice.
            if(TrackList.Count > 0) {
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<h2>");
            // NumberOfFavTracks is the separately supplied total shown in the heading, independent
            // of how many rows follow.
            this.Write(this.ToStringHelper.ToStringWithCulture(NumberOfFavTracks));
            this.Write(" ");
            
            #line 61 "BSMIBFavRootPage.tt"
            GetTranslatedString(354);
            
            #line default
            #line hidden
            // The column classes tracks, actions, year, rating and length line up with the row
            // cells: number, artist, title, menu button, year, rating image, length. The fourth
            // header is blank because the fourth cell only holds the action button. Keep header,
            // colgroup and row order in step when adding or moving a column.
            this.Write("</h2>\r\n\t\t\t\t\t\t<table width=\"100%\" class=\"tracklist\" id=\"tracklist\"> \r\n" +
                    "\t\t\t\t\t\t<colgroup>\r\n" +
                    "\t\t\t\t\t\t\t<col class=\"tracks\"/>\r\n" +
                    "\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t<col class=\"actions\"/>\r\n" +
                    "\t\t\t\t\t\t\t<col class=\"year\"/>\r\n" +
                    "\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n" +
                    "\t\t\t\t\t\t\t<col class=\"length\"/>\r\n" +
                    "\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t<thead>\r\n" +
                    "\t\t\t\t\t\t<tr class=\"list-header\">\r\n" +
                    "\t\t\t\t\t\t\t<th>#</th>\r\n" +
                    "\t\t\t\t\t\t\t<th>");
            // Column headings are translated labels written between th tags. Changing an index
            // changes only the visible text, not the column it heads.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(17)));
            this.Write("</th> \r\n\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(111)));
            // The fifth and seventh headings carry class right, matching the right-aligned year
            // and length cells that WriteTrackRowEx writes.
            this.Write("</th> \r\n\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(284)));
            this.Write("</th>\r\n\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(91)));
            this.Write("</th>\r\n\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(107)));
            // The tbody is left open here. The loop below writes one tr per track into it, and the
            // write after the loop closes it.
            this.Write("</th>\r\n\t\t\t\t\t\t</tr> \r\n\t\t\t\t\t\t</thead> \r\n\t\t\t\t\t\t<tbody>\r\n" +
                    "\t\t\t\t\t\t");
            
            #line 78 "BSMIBFavRootPage.tt"
              // track counts rows from 0 and is passed as the iterator argument. The number shown
              // in each row comes from item.CurrentTrack instead.
              int track = 0; 
            
            #line default
            #line hidden
            
            #line 79 "BSMIBFavRootPage.tt"
             // Rows come out in list order; nothing here sorts or filters the tracks.
             foreach (TrackHelper item in TrackList) { 
            
            #line default
            #line hidden
            
            #line 80 "BSMIBFavRootPage.tt"
            // The artist text is taken from item.ArtistString. ActiveTrack marks the matching row
            // with ActiveTrackRow, and false leaves out the favourite cell so each row fits the
            // seven-column header.
            WriteTrackRowEx(tplpath, item.ArtistString, item, track, ActiveTrack, false); track++; 
            
            #line default
            #line hidden
            
            #line 81 "BSMIBFavRootPage.tt"
             } 
            
            #line default
            #line hidden
            // Closes tbody and the table, then writes a see-more button that calls
            // ShowFavouriteTracks in the host.
            this.Write("\t\t\t\t\t\t</tbody>  \r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t\t\t\t<a" +
                    " href=\"JavaScript: window.external.ShowFavouriteTracks();\"  class=\"btn btn-sm" +
                    "all\">");
            
            #line 84 "BSMIBFavRootPage.tt"
            GetTranslatedString(357);
            
            #line default
            #line hidden
            this.Write("</a>\r\n       \t\t\t\t\t</p>\r\n\t\t\t\t\t\t");
            
            #line 85 "BSMIBFavRootPage.tt"
            } else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<h3>");
            
            #line 86 "BSMIBFavRootPage.tt"
            // Empty-state heading for tracks, written only when TrackList holds no items.
            GetTranslatedString(369); 
            
            #line default
            #line hidden
            this.Write("</h3>\r\n\t\t\t\t\t\t");
            
            #line 87 "BSMIBFavRootPage.tt"
            } 
            
            #line default
            #line hidden
            // Closes, in order, tab3, the tabbed container, its row, the container-fluid div and
            // the main div. The number of closing tags must match the divs opened since the
            // breadcrumb, or the footer ends up inside a div.
            this.Write("\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n\r" +
                    "\n");

            // PageFooter closes body and html, so it has to be the last write. Anything written
            // after it would fall outside the document element.
            PageFooter(); 

            // Returns everything appended through Write during this run, from the leading line
            // breaks to the closing html tag.
            return this.GenerationEnvironment.ToString();
        }
        
        #line 98 "BSMIBFavRootPage.tt"
 
				/// <summary>
				/// Local writer used inside the page markup. It looks up the label through
				/// GeneralHelper and writes it immediately, returning nothing. Call it as a
				/// statement where the label belongs in the output; use
				/// GeneralHelper.GetTranslatedString directly when the string is needed as a value.
				/// </summary>
				protected void GetTranslatedString(int index) {
					Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
				}

				/// <summary>
				/// Converts a value through ToStringHelper, then encodes it with
				/// WebUtility.HtmlEncode, turning characters such as &lt;, &gt;, &amp; and double
				/// quotes into entities. Example: Rock &amp; Roll becomes Rock &amp;amp; Roll. In
				/// an attribute the browser decodes the entities again, so script reading that
				/// attribute gets the original text back.
				/// </summary>
				private string HtmlText(object value) {
					return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
				}

				private string JsText(object value) {
					string text = this.ToStringHelper.ToStringWithCulture(value);
					// The builder starts at the input length, which is the smallest possible
					// result, since every input character yields at least one output character.
					System.Text.StringBuilder sb = new System.Text.StringBuilder(text.Length);
					foreach (char c in text) {
						// The c < 128 test limits the copied set to A-Z, a-z and 0-9; without it
						// char.IsLetterOrDigit would also pass accented and other non-ASCII
						// letters, for example é. A char never exceeds 0xFFFF, so x4 always gives
						// exactly four digits. Characters outside the basic plane arrive as two
						// surrogate units, are escaped one unit at a time, and JavaScript joins
						// them again.
						if (c < 128 && char.IsLetterOrDigit(c)) sb.Append(c);
						else sb.AppendFormat("\\u{0:x4}", (int)c);
					}
					// An empty input yields an empty string, which leaves the surrounding
					// JavaScript quotes empty.
					return sb.ToString();
				}

				/// <summary>
				/// Writes everything from the doctype to the opening body tag: the title, a script
				/// that rebuilds templatepath, seven script includes and three stylesheets, all
				/// under tplPath. The body stays open, so the caller must write content and finally
				/// call PageFooter.
				/// </summary>
				protected void PageHeadEx(string tplPath, string bodyID, string pageName)
				{
					string body; 

					// body
					if (bodyID == string.Empty) {
						body = "<body>";
					} else {
						// TransformText passes fullwidth, giving <body id="fullwidth">.
						body = string.Format("<body id=\"{0}\">", bodyID);
					}

            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" conte" +
                    "nt=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 124 "BSMIBFavRootPage.tt"
            // pageName is written as the document title after conversion through ToStringHelper.
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 126 "BSMIBFavRootPage.tt"
            // Backslashes in tplPath are swapped for | here and swapped back by the script's
            // replace call. A raw backslash inside the JavaScript string literal would start an
            // escape sequence. Example: C:\tpl\net is written as C:|tpl|net and becomes C:\tpl\net
            // again at runtime; written raw it would read as C:, a tab, pl, a newline and et.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            // The regex /\|/gi matches every pipe, and the replacement literal is a single
            // backslash, which completes the round trip. This inline script runs before the
            // external scripts below are loaded, so templatepath is already set when they execute.
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
            
            #line 130 "BSMIBFavRootPage.tt"
            // Script sources are tplPath followed by a forward-slash relative path. jQuery is
            // included first because the later includes, among them jQuery UI and Bootstrap, build
            // on it.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 131 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javas" +
                    "cript\" src=\"");
            
            #line 132 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScr" +
                    "ipt\" src=\"");
            
            #line 133 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            // MIBAjaxTools, mibui and initex follow the libraries, so those libraries are already
            // loaded when these page scripts run.
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 134 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 135 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 136 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 137 "BSMIBFavRootPage.tt"
            // The three stylesheets come after all scripts. Their order sets the cascade: later
            // sheets override earlier ones when selectors tie.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 138 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 139 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</h" +
                    "ead> \r\n\r\n");
            
            #line 141 "BSMIBFavRootPage.tt"
            // The body tag chosen at the top is written last, and it stays open for the caller's
            // content.
            this.Write(this.ToStringHelper.ToStringWithCulture(body));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 142 "BSMIBFavRootPage.tt"
				}

				/// <summary>
				/// Same head as PageHeadEx, with the same choice of body tag, plus one more
				/// stylesheet loaded from a remote host after the three local ones. The shared
				/// parts are written separately in each method, so a change to the common head has
				/// to be made in both.
				/// </summary>
				protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
				{
					string body; 

					// body
					if (bodyID == string.Empty) {
						body = "<body>";
					} else {
						body = string.Format("<body id=\"{0}\">", bodyID);
					}

            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" conte" +
                    "nt=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 151 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 153 "BSMIBFavRootPage.tt"
            // Same pipe-for-backslash round trip as in PageHeadEx, for the same reason.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
            
            #line 157 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 158 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javas" +
                    "cript\" src=\"");
            
            #line 159 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScr" +
                    "ipt\" src=\"");
            
            #line 160 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 161 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 162 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 163 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 164 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 165 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 166 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            // The remote stylesheet comes after the local ones, so its rules win over theirs when
            // selectors tie.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link" +
                    " href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n<" +
                    "/head> \r\n\r\n");
            
            #line 169 "BSMIBFavRootPage.tt"
            // As in the other heads, the body tag opens last and is left for the caller to fill.
            this.Write(this.ToStringHelper.ToStringWithCulture(body));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 170 "BSMIBFavRootPage.tt"
				}

				/// <summary>
				/// Head for pages with collapsible panels. The body always carries class
				/// no-min-width, and jquery.scrollTo is not included. states is a caller-supplied
				/// block of JavaScript placed first inside the document-ready handler, so it runs
				/// before the click handlers are bound.
				/// </summary>
				protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
				{
					string body; 

					// body
					if (bodyID == string.Empty) {
						// Both branches keep the no-min-width class; a non-empty bodyID adds the
						// id attribute as well.
						body = "<body class=\"no-min-width\">";
					} else {
						body = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
					}

            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" cont" +
                    "ent=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 182 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 184 "BSMIBFavRootPage.tt"
            // Same backslash round trip as the other two heads.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
            
            #line 187 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src" +
                    "=\"");
            
            #line 188 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScr" +
                    "ipt\" src=\"");
            
            #line 189 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 190 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 191 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 192 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href" +
                    "=\"");
            
            #line 193 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 194 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            
            #line 195 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n" +
                    "\t<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            
            #line 200 "BSMIBFavRootPage.tt"
            // states is inserted as raw statements inside the ready function. The caller must pass
            // valid JavaScript, because a syntax error there stops the whole inline script,
            // including the handler bindings that follow.
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            
            #line default
            #line hidden
            // Clicking a .rndHeader slides its next .rndPanel over 200 ms. Afterwards a style
            // containing block means open: rndInactive becomes rndActive and the host gets
            // SetCollapsedState(id, 0); otherwise it reverses and sends 1. .panelHeader does the
            // same for .panelContent and toggles active-panel on .marker. toggle() checks whether
            // the src ends in down.gif; it then shows blk and reports 1, otherwise hides it and
            // reports 0. fixHeight caps height, keeping the aspect ratio: 200x100 at theSize 50
            // becomes 100x50. fixPath turns doubled backslashes into single ones.
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\")" +
                    ".slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t" +
                    "\t\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).pr" +
                    "ev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');" +
                    "\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.exter" +
                    "nal.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t" +
                    "{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel" +
                    ".removeClass(\'rndActive\');\t\r\n\t\t\t\t\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twi" +
                    "ndow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});" +
                    "\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next" +
                    "(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(" +
                    "\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $" +
                    "(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'active-pa" +
                    "nel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), " +
                    "0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHe" +
                    "ader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t\t\t\twin" +
                    "dow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});" +
                    "\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\t" +
                    "if (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n" +
                    "\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1" +
                    ");\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none" +
                    "\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t" +
                    "\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {" +
                    "\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.he" +
                    "ight)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r" +
                    "\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n" +
                    "\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            
            #line 257 "BSMIBFavRootPage.tt"
            // After the head closes, the body tag is written and left open.
            this.Write(this.ToStringHelper.ToStringWithCulture(body));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 258 "BSMIBFavRootPage.tt"
				}

				/// <summary>
				/// Closes the body and html elements opened by one of the PageHead methods.
				/// TransformText calls it as its last write.
				/// </summary>
				protected void PageFooter()
				{	
	
            this.Write("</body>\r\n</html>\r\n");
            
            #line 263 "BSMIBFavRootPage.tt"
				}

				/// <summary>
				/// Writes one tr for a track table. Cell order: number, optional favourite, artist,
				/// title link, menu button, year, rating image, length. Pass showFavourite true
				/// only for a table that has a matching extra column; otherwise the cells shift one
				/// column to the right.
				/// </summary>
				protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, Boolean showFavourite)
				{
					// The year cell is built as a complete td with a ShowYear link. A Year of 0 or
					// less then replaces it with an empty right-aligned cell. Example: 1999 gives
					// a link labelled 1999, while 0 gives &nbsp;.
					string yearLink = string.Concat("<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('", track.Year, "');\">", track.Year, "</a></td>");
					if (track.Year <= 0)
						yearLink = "<td class=\"right\" valign=\"top\">&nbsp;</td>";

					string additionalTrClass = ""; 
					// A row is marked only when its DetailID equals activeTrackId. ActiveTrack is
					// 0 when Initialize found no value, so a track with DetailID 0 would then be
					// marked.
					if (activeTrackId == track.DetailID) additionalTrClass = "ActiveTrackRow"; 
					
					
            this.Write(" \r\n\t<tr id=\"");
            
            #line 280 "BSMIBFavRootPage.tt"
            // DetailID becomes the row id here, and again the title anchor's id and the menu
            // button's id, so script reading any of those ids gets the track's DetailID.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 280 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(additionalTrClass));
            
            #line default
            #line hidden
            this.Write("\">   \r\n\t<td>");
            
            #line 281 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t");
            
            #line 282 "BSMIBFavRootPage.tt"
					// The favourite cell holds item.FavouriteString. TransformText passes false,
					// so its rows have seven cells.
					if (showFavourite) { 
            
            #line default
            #line hidden
            this.Write("\t<td class=\"favourite\">");
            
            #line 283 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t");
            
            #line 284 "BSMIBFavRootPage.tt"
					} 
            
            #line default
            #line hidden
            this.Write("\t<td>");
            
            #line 285 "BSMIBFavRootPage.tt"
            // artString fills the artist cell. TransformText passes item.ArtistString, but callers
            // can pass any prepared text.
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t<td><a title=\"");
            
            #line 286 "BSMIBFavRootPage.tt"
            // The title is HTML-encoded both in the title attribute, which gives the tooltip, and
            // in the link text. The href did_<DetailID> is not followed, because onclick calls
            // ShowTrack with the anchor's id and then returns false.
            this.Write(HtmlText(track.TitleString));
            
            #line default
            #line hidden
            this.Write("\" href=\"did_");
            
            #line 286 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 286 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 286 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(track.TitleString));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"" +
                    "  id=\"");
            
            #line 290 "BSMIBFavRootPage.tt"
            // The action button inside the ctxmenu div carries DetailID as its id.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            
            #line 293 "BSMIBFavRootPage.tt"
            // yearLink already holds a whole td element, so it is written with no cell tags around
            // it.
            this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
            
            #line default
            #line hidden
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line 294 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images\\rating");
            
            #line 294 "BSMIBFavRootPage.tt"
            // The image name is rating, then the value of
            // GeneralHelper.DownsizeRating(track.Rating), then .png, under tplPath\images. Every
            // value DownsizeRating can return needs a matching image file.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            
            #line default
            #line hidden
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            
            #line 295 "BSMIBFavRootPage.tt"
            // SongLength goes into the last, right-aligned cell as ToStringHelper renders it.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t</tr>\r\n");
            
            #line 297 "BSMIBFavRootPage.tt"
				}

				/// <summary>
				/// Writes the track context menu: a ctxNonClickable div followed by the
				/// actionWindow list. Each entry first calls closeAllMenus, then calls the host
				/// with MIB.UI.ActiveId and returns false. The favourite entry calls the page
				/// function UpdateFavouriteTrack instead of the host.
				/// </summary>
				protected void WriteGeneralContextMenu()
				{
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top" +
                    "\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enque" +
                    "ueAndPlay(MIB.UI.ActiveId); return false;\">");
            
            #line 301 "BSMIBFavRootPage.tt"
            // The first three entries use the same label indices as the first three album-menu
            // entries, so both menus read alike.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            
            #line default
            #line hidden
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "NextByID(MIB.UI.ActiveId); return false;\">");
            
            #line 302 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "LastByID(MIB.UI.ActiveId); return false;\">");
            
            #line 303 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            
            #line default
            #line hidden
            // Separator items are li elements with class separator holding only a non-breaking
            // space.
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); retur" +
                    "n false;\">");
            
            #line 305 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(325)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                    "loseAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false" +
                    ";\">");
            
            #line 307 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            
            #line default
            #line hidden
            // The trailing dots after the label are written here, not taken from the translation.
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            
            #line 309 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
            
            #line 312 "BSMIBFavRootPage.tt"
				}

				/// <summary>
				/// Publisher menu with a single entry, which calls EditLabelProfile with
				/// MIB.UI.ActiveId. Like the track menu, it writes a ctxNonClickable div before its
				/// list.
				/// </summary>
				protected void WriteGeneralPublisherContextMenu()
				{
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arr" +
                    "owbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.exte" +
                    "rnal.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            
            #line 316 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
            
            #line default
            #line hidden
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
            
            #line 318 "BSMIBFavRootPage.tt"
				}

				/// <summary>
				/// Album menu, written as actionWindowAlbum. Unlike the track and publisher menus,
				/// it writes no ctxNonClickable div of its own.
				/// </summary>
				protected void WriteGeneralAlbumContextMenu()
				{
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
                    "\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); retu" +
                    "rn false;\">");
            
            #line 322 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "AlbumNext(MIB.UI.ActiveId); return false;\">");
            
            #line 323 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "Album(MIB.UI.ActiveId); return false;\">");
            
            #line 324 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                    "loseAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            
            #line 326 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            
            #line default
            #line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); ret" +
                    "urn false;\">");
            
            #line 328 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            // UpdateFavouriteAlbum is a page script function, not a host call, just as in the
            // track and artist menus.
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            
            #line 330 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            // The tag-editing entry calls EditAlbumTagsTESM with the active id and shows label 239
            // followed by dots.
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;" +
                    "\">");
            
            #line 332 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
            
            #line 335 "BSMIBFavRootPage.tt"
				}

				/// <summary>
				/// Artist menu, written as actionWindowArtist. includeDiscover adds a separator and
				/// a DiscoverArtist entry. That entry prefixes the id with id_, while the other
				/// entries pass MIB.UI.ActiveId bare.
				/// </summary>
				protected void WriteGeneralArtistContextMenu(bool includeDiscover)
				{
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href" +
                    "=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId)" +
                    "; return false;\">");
            
            #line 339 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            
            #line 340 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            this.Write("</a></li>\t\t\r\n\t\t");
            
            #line 341 "BSMIBFavRootPage.tt"
				// TransformText passes true, so the favourites page includes the discover entry.
				if (includeDiscover) {
            
            #line default
            #line hidden
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus" +
                    "(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            
            #line 342 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t");
            
            #line 343 "BSMIBFavRootPage.tt"
				}
            
            #line default
            #line hidden
            // The two download entries call DownloadArtistInfoByID and DownloadArtistPictureByID
            // with the active id.
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus" +
                    "(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            
            #line 345 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); r" +
                    "eturn false;\">");
            
            #line 347 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture(MIB.UI.ActiveId);\">");
            
            #line 348 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
            
            #line 351 "BSMIBFavRootPage.tt"
				}

				/// <summary>
				/// Picture menu for one album. albumId is fixed at write time and passed quoted, as
				/// a string, to AddUpdateAlbumPicture. The download entry calls DownloadAlbumInfo
				/// with no argument.
				/// </summary>
				protected void WriteGeneralAlbumPictureContextMenu(int albumId)
				{
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
                    " href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            
            #line 354 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
                    "pdateAlbumPicture(\'");
            
            #line 355 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 355 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
            
            #line 357 "BSMIBFavRootPage.tt"
				}

				/// <summary>
				/// Picture menu for one artist. artistId is written unquoted, as a number, into
				/// DownloadArtistPictureByID, and quoted into AddUpdateArtistPicture.
				/// </summary>
				protected void WriteGeneralArtistPictureContextMenu(int artistId)
				{
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><" +
                    "a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByI" +
                    "D(");
            
            #line 360 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("); return false;\">");
            
            #line 360 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture(\'");
            
            #line 361 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 361 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
            
            #line 363 "BSMIBFavRootPage.tt"
				}
				
				/// <summary>
				/// Compact track row for summary tables. The favourite cell is always present,
				/// followed by artist, title link, menu button, length and rating. There is no
				/// number or year cell, and length comes before rating, the reverse of
				/// WriteTrackRowEx.
				/// </summary>
				protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
				{			
					string additionalTrClass = ""; 
					// Same highlight rule as WriteTrackRowEx: the row gets ActiveTrackRow only
					// when DetailID equals activeTrackId.
					if (activeTrackId == track.DetailID) additionalTrClass = "ActiveTrackRow"; 
				
            this.Write("\t<tr id=\"");
            
            #line 370 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 370 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(additionalTrClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            
            #line 371 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td>");
            
            #line 372 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            
            #line 373 "BSMIBFavRootPage.tt"
            // The title link works as in WriteTrackRowEx: the encoded title appears as tooltip and
            // text, and onclick calls ShowTrack with DetailID and returns false.
            this.Write(HtmlText(track.TitleString));
            
            #line default
            #line hidden
            this.Write("\" href=\"did_");
            
            #line 373 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 373 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 373 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(track.TitleString));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton" +
                    "\" id=\"");
            
            #line 377 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            
            #line 380 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" s" +
                    "rc=\"");
            
            #line 381 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images\\rating");
            
            #line 381 "BSMIBFavRootPage.tt"
            // Same rating image naming as in WriteTrackRowEx.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            
            #line default
            #line hidden
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
            
            #line 383 "BSMIBFavRootPage.tt"
				}
				
				/// <summary>
				/// Writes a favourite marker div when isFavourite is true, and otherwise a
				/// non-breaking space, so the caller's cell is never empty.
				/// </summary>
				protected void WriteFavouriteIcon(Boolean isFavourite)
				{
					string imgFav = "&nbsp;";
					if (isFavourite) { imgFav = "<div class=\"favourite\"></div>"; }
					
					
            this.Write(" \r\n\t");
            
            #line 389 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(imgFav));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 390 "BSMIBFavRootPage.tt"
				}
				
				/// <summary>
				/// Writes the text GeneralHelper.GetReleaseTypeText returns for the given release
				/// type value.
				/// </summary>
				protected void WriteReleaseType(int value)
				{
					string text = GeneralHelper.GetReleaseTypeText(value);
					
					
            this.Write(" \r\n\t");
            
            #line 394 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(text));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 395 "BSMIBFavRootPage.tt"
				}
				
				/// <summary>
				/// Writes the left sidebar with eleven fixed links. Each calls a host method and
				/// returns false, and each is labelled by a translated string. The same list is
				/// repeated in WriteNavigationAndAlbumFilter and WriteNavigationAndArtistFilter, so
				/// adding or moving a link means editing all three.
				/// </summary>
				protected void WriteNavigation()
				{
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left" +
                    "-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); retur" +
                    "n false;\"><span>");
            
            #line 398 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");
            
            #line 399 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");
            
            #line 400 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 401 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervi" +
                    "ew(); return false;\"><span>");
            
            #line 402 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); " +
                    "return false;\"><span>");
            
            #line 403 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(" +
                    "); return false;\"><span>");
            
            #line 404 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRo" +
                    "ot(); return false;\"><span>");
            
            #line 405 "BSMIBFavRootPage.tt"
            // The favourites link uses label 339, the same index as the active breadcrumb on this
            // page.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot" +
                    "(); return false;\"><span>");
            
            #line 406 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics()" +
                    "; return false;\"><span>");
            
            #line 407 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                    "turn false;\"><span>");
            
            #line 408 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
            
            #line 410 "BSMIBFavRootPage.tt"
				}
				
				/// <summary>
				/// Sidebar for album lists: the same eleven links, then an optional letter filter
				/// and an optional release-type list, all inside one sidebar div that closes at the
				/// end. PageCount controls only the letter filter, and ReleaseTypes controls only
				/// the type list.
				/// </summary>
				protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
				{
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left" +
                    "-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); retur" +
                    "n false;\"><span>");
            
            #line 413 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");
            
            #line 414 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");
            
            #line 415 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 416 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervi" +
                    "ew(); return false;\"><span>");
            
            #line 417 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); " +
                    "return false;\"><span>");
            
            #line 418 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(" +
                    "); return false;\"><span>");
            
            #line 419 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRo" +
                    "ot(); return false;\"><span>");
            
            #line 420 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot" +
                    "(); return false;\"><span>");
            
            #line 421 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics()" +
                    "; return false;\"><span>");
            
            #line 422 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                    "turn false;\"><span>");
            
            #line 423 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
            
            #line 425 "BSMIBFavRootPage.tt"
				// With PageCount of 0 or less no letter filter is written at all.
				if (PageCount > 0) {
            
            #line default
            #line hidden
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n" +
                    "\t\t\t\t\t");
            
            #line 428 "BSMIBFavRootPage.tt"
					string lftemplist;
						lftemplist = "";
						// The * entry clears the filter, and it is marked active only when Filter
						// is exactly the empty string. A null Filter matches neither the * entry
						// nor any letter, so no entry is active.
						if (Filter == "")
						{
							lftemplist = " class=\"span2 active\"";
						} else {
							lftemplist = " class=\"span2\"";
						}
             
            this.Write("\t\t\t\t\t<li");
            
            #line 432 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(lftemplist));
            
            #line default
            #line hidden
            // Each entry first sets the character filter in the host, then calls
            // ShowAlbumDetailsEx with 0 and the current ReleaseTypeFilter. The release type chosen
            // in the list below therefore carries into the letter view.
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.ext" +
                    "ernal.ShowAlbumDetailsEx(0, ");
            
            #line 432 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            
            #line default
            #line hidden
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
            
            #line 433 "BSMIBFavRootPage.tt"
             // Letters must not be null when PageCount is positive, or the foreach throws. An
             // empty list writes only the * entry.
             foreach (string letter in Letters) {
            
            #line default
            #line hidden
            
            #line 434 "BSMIBFavRootPage.tt"
								lftemplist = "";
						// When Filter equals a letter, only that letter is active: Filter B with
						// letters A, B, C marks only B. string == compares ordinally and
						// case-sensitively, so a Filter of b matches none of them.
						if (letter == Filter)
						{
							lftemplist = " class=\"span2 active\"";
						} else {
							lftemplist = " class=\"span2\"";
						}
								
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 441 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(lftemplist));
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            
            #line 441 "BSMIBFavRootPage.tt"
            // The letter is escaped for two contexts: JsText for the quoted argument of
            // AlbumList_FilterByChar, and HtmlText for the visible link text.
            this.Write(JsText(letter));
            
            #line default
            #line hidden
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            
            #line 441 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 441 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(letter));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t");
            
            #line 442 "BSMIBFavRootPage.tt"
             } 
            
            #line default
            #line hidden
            // Closes the letter list and its two wrapper divs; these closings belong to the
            // PageCount branch.
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            
            #line 445 "BSMIBFavRootPage.tt"
				} //pagecount
            
            #line default
            #line hidden
            this.Write("\r\n\t\t");
            
            #line 446 "BSMIBFavRootPage.tt"
				string templist;
				// The release-type list is written whenever ReleaseTypes is not null, whatever
				// PageCount is. An empty list writes an empty ul.
				if (ReleaseTypes != null) { 
            
            #line default
            #line hidden
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
            
            #line 448 "BSMIBFavRootPage.tt"
		                      foreach(NameIDClass item in ReleaseTypes)
							   {
						              templist = string.Empty;
						              // The type whose ID equals ReleaseTypeFilter gets class
						              // active, and the others get an empty class attribute.
						              // Clicking one calls ShowAlbumDetailsEx with 0 and that
						              // type's ID.
						              if(item.ID == ReleaseTypeFilter) templist = "active";
            
            #line default
            #line hidden
            this.Write("\t\t\t<li class=\"");
            
            #line 450 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(templist));
            
            #line default
            #line hidden
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            
            #line 450 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ID));
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 450 "BSMIBFavRootPage.tt"
            // Type names are HTML-encoded in the link text.
            this.Write(HtmlText(item.Name));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t");
            
            #line 451 "BSMIBFavRootPage.tt"
							   } 
            
            #line default
            #line hidden
            this.Write("\t\t</ul>\r\n\t\t");
            
            #line 453 "BSMIBFavRootPage.tt"
				} // releasetypes
            
            #line default
            #line hidden
            // Closes the sidebar div that was opened at the top of the method.
            this.Write("    </div>\r\n");
            
            #line 455 "BSMIBFavRootPage.tt"
				}
				
				/// <summary>
				/// Writes the same sidebar markup, with the same eleven links, as WriteNavigation.
				/// </summary>
				protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
				{
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left" +
                    "-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); retur" +
                    "n false;\"><span>");
            
            #line 458 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");
            
            #line 459 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");
            
            #line 460 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 461 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervi" +
                    "ew(); return false;\"><span>");
            
            #line 462 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); " +
                    "return false;\"><span>");
            
            #line 463 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(" +
                    "); return false;\"><span>");
            
            #line 464 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRo" +
                    "ot(); return false;\"><span>");
            
            #line 465 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot" +
                    "(); return false;\"><span>");
            
            #line 466 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics()" +
                    "; return false;\"><span>");
            
            #line 467 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                    "turn false;\"><span>");
            
            #line 468 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
            
            #line 470 "BSMIBFavRootPage.tt"
				}
				
				
				/// <summary>
				/// Writes one artist tile: picture and rating overlay linked to ShowArtist with
				/// id_&lt;ArtistId&gt;, the name, an item count with a translated label, and a
				/// hover button div. The adapter methods further down unpack their item types into
				/// this method, so a change to the tile markup belongs here.
				/// </summary>
				protected void WriteArtistGenericFluid(string tplPath, Boolean IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
				{
					string favclass = "favourite"; 
					// The favourite span is written for every artist; for non-favourites the
					// hidden class is added to it.
					if (!IsFavourite) {
						favclass = "favourite hidden";
					}

					string items = GeneralHelper.GetTranslatedString(191);
					// rating is the downsized value, used both for the image file name and for the
					// visibility test below.
					int rating = GeneralHelper.DownsizeRating(Rating);
					
					// additional class to rating container if artist is not faved and rating is zero
					string ratingContainerClass = "ratingcontainer"; 
					// The overlay is hidden only when the artist is not a favourite and the
					// downsized rating is 0. A favourite with rating 0 keeps it visible for the
					// marker, and a non-favourite with rating 3 keeps it visible for the rating
					// image.
					if (!IsFavourite && rating == 0)
					{
						ratingContainerClass = " ratingcontainer-hidden"; 
					}

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a title=\"");
            
            #line 489 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(ArtistName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 489 "BSMIBFavRootPage.tt"
            // ShowArtist receives id_ followed by the number here, whereas album tiles and album
            // rows pass it the artist name read from an element id.
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 490 "BSMIBFavRootPage.tt"
            // PictureFilename is HTML-encoded into the src attribute. The browser decodes it
            // again, so a path containing & still refers to the same file.
            this.Write(HtmlText(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 491 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=" +
                    "\"");
            
            #line 492 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            // The rating image URL joins tplPath, \images/rating, the downsized rating and .png.
            // Rating 0 maps to rating0.png even when the container around it is hidden.
            this.Write("\\images/rating");
            
            #line 492 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 493 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(favclass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"cont" +
                    "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t" +
                    "\t\t\t\t\t<a title=\"");
            
            #line 497 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(ArtistName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 497 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 497 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(ArtistName));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            
            #line 499 "BSMIBFavRootPage.tt"
            // TotalItems is followed by one space and the label fetched once at the top of the
            // method.
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 499 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(items));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div cla" +
                    "ss=\"ArtistHoverButtonF\" id=\"");
            
            #line 503 "BSMIBFavRootPage.tt"
            // The hover button's id is the bare ArtistId, without the id_ prefix used in the
            // links.
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 505 "BSMIBFavRootPage.tt"
				}
				
				/// <summary>
				/// Tile without links. The favourite and rating rules match
				/// WriteArtistGenericFluid, but the picture sits in a span instead of an anchor,
				/// and the name is plain text with class unavailable. The count and the hover
				/// button div with ArtistId are still written.
				/// </summary>
				protected void WriteArtistGenericFluidUnavailable(string tplPath, Boolean IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
				{
					string favclass = "favourite"; 
					if (!IsFavourite) {
						favclass = "favourite hidden";
					}

					string items = GeneralHelper.GetTranslatedString(191);
					int rating = GeneralHelper.DownsizeRating(Rating);

					// additional class to rating container if artist is not faved and rating is zero
					string ratingContainerClass = "ratingcontainer"; 
					if (!IsFavourite && rating == 0)
					{
						ratingContainerClass = " ratingcontainer-hidden"; 
					}

					
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<sp" +
                    "an>\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 528 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 529 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=" +
                    "\"");
            
            #line 530 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 530 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 531 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(favclass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"cont" +
                    "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t" +
                    "\t\t\t\t\t<span class=\"unavailable\">");
            
            #line 535 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(ArtistName));
            
            #line default
            #line hidden
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t" +
                    "\t\t\t\t");
            
            #line 537 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 537 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(items));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div cla" +
                    "ss=\"ArtistHoverButtonF\" id=\"");
            
            #line 541 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 543 "BSMIBFavRootPage.tt"
				}
				
				/// <summary>
				/// Adapter from TopArtistHelper to the generic tile. WriteArtistFavItemFluid and
				/// WriteArtistPagingItemFluid below differ only in the item type they read the same
				/// fields from.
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
				/// Tile for an artist referred to by item.MBID. Both links call ViewOnlineArtist
				/// with that value escaped by JsText, and the picture has the encoded name as alt
				/// text. The tile has no rating, favourite marker, count or hover button.
				/// </summary>
				protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
				{
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a title=\"");
            
            #line 558 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line 558 "BSMIBFavRootPage.tt"
            this.Write(JsText(item.MBID));
            
            #line default
            #line hidden
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 559 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" alt=\"");
            
            #line 559 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<" +
                    "a href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line 561 "BSMIBFavRootPage.tt"
            this.Write(JsText(item.MBID));
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 561 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 564 "BSMIBFavRootPage.tt"
				}

				/// <summary>
				/// Tile for a similar artist. Clicks call MIB.UI.GetSimilarData with the anchor's
				/// id, which holds the HTML-encoded artist name; the browser decodes the attribute,
				/// so this.id equals the original name. The favourite and rating rules are the same
				/// as in the other artist tiles.
				/// </summary>
				protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
				{
					
					string favclass = "favourite"; 
					if (!item.IsFavourite) {
						favclass = "favourite hidden";
					}

					string items = GeneralHelper.GetTranslatedString(191);
					int rating = GeneralHelper.DownsizeRating(item.Rating);

					// additional class to rating container if artist is not faved and rating is zero
					string ratingContainerClass = "ratingcontainer"; 
					// Hidden only for a non-favourite with downsized rating 0, as in
					// WriteArtistGenericFluid.
					if (!item.IsFavourite && rating == 0)
					{
						ratingContainerClass = " ratingcontainer-hidden"; 
					}
			 
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a href=\"#\" id=\"");
            
            #line 585 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 585 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 586 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 586 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 587 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=" +
                    "\"");
            
            #line 588 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 588 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 589 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(favclass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"con" +
                    "tentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=" +
                    "\"#\" id=\"");
            
            #line 593 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 593 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\">");
            
            #line 593 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" i" +
                    "d=\"");
            
            #line 595 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            // i and divId are passed unchanged to MIB.UI.ShowTracks, together with the artist name
            // from this.id.
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            
            #line 595 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(i));
            
            #line default
            #line hidden
            this.Write(", ");
            
            #line 595 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            
            #line default
            #line hidden
            this.Write(", this.id); return false;\">");
            
            #line 595 "BSMIBFavRootPage.tt"
            // The track count is followed by the fixed word tracks, not by the translated label
            // the other artist tiles use.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            
            #line default
            #line hidden
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHo" +
                    "verButtonF\" id=\"");
            
            #line 597 "BSMIBFavRootPage.tt"
            // The hover button uses item.ArtistID, while every link on this tile uses the artist
            // name.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 599 "BSMIBFavRootPage.tt"
				}

				//***********************************************
				// albums
				protected void WriteAlbumItemGenericFluid(string tplPath, Boolean IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
				{
					// Album tile writer shared by the album adapters. The li takes spanClass; the
					// cover and name call ShowAlbumLink with AlbumId quoted; favourite and rating
					// rules match the artist tiles; the hover div's id is AlbumId. writeArtist
					// adds an artist line, and without it the text container is pinned to 10px
					// high.
					string favclass = "favourite"; 
					if (!IsFavourite) {
						favclass = "favourite hidden";
					}

					int rating = GeneralHelper.DownsizeRating(Rating);

					// additional class to rating container if album is not faved and rating is zero
					string ratingContainerClass = "ratingcontainer"; 
					// Hidden only for a non-favourite with downsized rating 0, the same truth
					// table as the artist tiles.
					if (!IsFavourite && rating == 0)
					{
						ratingContainerClass = " ratingcontainer-hidden"; 
					}

					
            this.Write("\t\t\t\t\t<li class=\"");
            
            #line 626 "BSMIBFavRootPage.tt"
            // spanClass sets the grid width of the tile. Callers pass span2 except through
            // WriteAlbumRecentItemFluid, which lets its caller choose.
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            
            #line default
            #line hidden
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 627 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line 627 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 628 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 629 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=" +
                    "\"");
            
            #line 630 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 630 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 631 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(favclass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            
            #line 633 "BSMIBFavRootPage.tt"
					if(writeArtist) {
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            
            #line 634 "BSMIBFavRootPage.tt"
					} else {
            
            #line default
            #line hidden
            // When writeArtist is false the container gets an inline height of 10px !important,
            // which overrides any height set for that class in the stylesheets.
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r" +
                    "\n\t\t\t\t\t\t\t");
            
            #line 635 "BSMIBFavRootPage.tt"
					}
					
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 637 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line 637 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 637 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(AlbumName));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 639 "BSMIBFavRootPage.tt"
             if(writeArtist) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 640 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 640 "BSMIBFavRootPage.tt"
            // The artist anchor's id is the HTML-encoded AlbumArtist, so ShowArtist(this.id)
            // receives the artist name rather than an id_ number.
            this.Write(HtmlText(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 640 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 642 "BSMIBFavRootPage.tt"
             } 
            
            #line default
            #line hidden
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
            
            #line 643 "BSMIBFavRootPage.tt"
             // A ReleaseYear of 0 or less writes an empty paragraph instead of the year link, so
             // tiles with and without a year keep the same number of lines.
             if (ReleaseYear > 0) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: w" +
                    "indow.external.ShowYear(\'");
            
            #line 644 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 644 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 646 "BSMIBFavRootPage.tt"
				 		} else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 647 "BSMIBFavRootPage.tt"
						}  
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            
            #line 649 "BSMIBFavRootPage.tt"
            // The hover button div is keyed by AlbumId, the same value the links pass to
            // ShowAlbumLink.
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 651 "BSMIBFavRootPage.tt"
				}

				protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item)
				{
					// Album tile from a TopAlbumHelper with the artist line shown.
					// WriteAlbumRecentItemFluid differs only in taking the span class from its
					// caller. WriteAlbumItemNoArtistFluid passes an empty artist with writeArtist
					// false.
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

				//***********************************************
				// relationpicks
				protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
				{ 
					// Related-artist tiles reuse the generic artist writers, passing item.Artist
					// as the name. The Unavailable variant writes the same data with no links.
					WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems); 
				}
				protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
				{ 
					WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems); 
				}

				//***********************************************
				// online pick
				protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
				{
            // Tile whose links call ViewOnlineAlbum with item.id escaped by JsText. The text block
            // lists the encoded name, Year and TotalTracks, followed by the fixed word tracks.
            // There is no rating, favourite marker or hover button.
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a title=\"");
            
            #line 711 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line 711 "BSMIBFavRootPage.tt"
            this.Write(JsText(item.id));
            
            #line default
            #line hidden
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 712 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 712 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<" +
                    "a title=\"");
            
            #line 714 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line 714 "BSMIBFavRootPage.tt"
            this.Write(JsText(item.id));
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 714 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 715 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 716 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
            
            #line default
            #line hidden
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
            
            #line 719 "BSMIBFavRootPage.tt"
				}
				
				//***********************************************
				// publisher picks
				protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
				{
					// Publisher tile. The album-count label is fetched once; both links carry
					// PublisherID as their id and call ShowLabel(this.id), while the hover div's
					// id is the encoded PublisherName instead of the number.
					string albums = GeneralHelper.GetTranslatedString(316); 
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a title=\"");
            
            #line 725 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 725 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img" +
                    " alt=\"");
            
            #line 726 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 726 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<" +
                    "a title=\"");
            
            #line 728 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 728 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            
            #line 728 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 729 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 729 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(albums));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            
            #line 731 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r" +
                    "\n\r\n");
            
            #line 733 "BSMIBFavRootPage.tt"
			}

			protected void TestMethodFluid()
			{ 
            // Writes a fixed test heading and nothing else.
            this.Write("\t<h2>test</h2>\r\n");
            
            #line 740 "BSMIBFavRootPage.tt"
			}
			
			// ******************************************************
			// artist detail table
			protected void WriteArtistDetailTableHead(string tplPath)
			{
				// Opens an artist table: a seven-column colgroup, a header row and an open tbody.
				// The caller then writes rows of seven cells, as WriteArtistDetailItemGenNoCountry
				// does, and must close tbody and table itself.
				string artist = GeneralHelper.GetTranslatedString(17);
				string albums = GeneralHelper.GetTranslatedString(205);
				string formed = GeneralHelper.GetTranslatedString(144);
				string disbanded = GeneralHelper.GetTranslatedString(145);
				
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
            
            #line 758 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 759 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(albums));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 760 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(formed));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 761 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(disbanded));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 762 "BSMIBFavRootPage.tt"
            // The two icon headers take their images from tplPath and match the picture and
            // biography icon cells at the end of each row.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 763 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
                    "\t\t\t\t\t\t\t\t</tr>  \r\n" +
                    "\t\t\t\t\t\t\t\t</thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 766 "BSMIBFavRootPage.tt"
			}

			protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
			{
				// Same table as WriteArtistDetailTableHead, but the four text headers are links.
				// Each link sets the sort in the host and then reloads ArtistSearchPanel through
				// MIBAjax.GetArtistSearchEx. Each Sort string is written right after its label, so
				// a caller can pass text to show there or an empty string.
				string artist = GeneralHelper.GetTranslatedString(17);
				string albums = GeneralHelper.GetTranslatedString(205);
				string formed = GeneralHelper.GetTranslatedString(144);
				string disbanded = GeneralHelper.GetTranslatedString(145);
				
            this.Write("\r\n" +
                    "\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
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
                    "\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax" +
                    ".GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
            
            #line 786 "BSMIBFavRootPage.tt"
            // Order matters in each href: the SortBy call runs before GetArtistSearchEx, so the
            // reloaded panel already uses the new sort.
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.externa" +
                    "l.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");
            
            #line 787 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(albums));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");
            
            #line 788 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(formed));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPa" +
                    "nel\', 0);\">");
            
            #line 789 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(disbanded));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 790 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 791 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
                    "\t\t\t\t\t\t\t\t</tr>  \r\n" +
                    "\t\t\t\t\t\t\t\t</thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 794 "BSMIBFavRootPage.tt"
			}

			protected void WriteArtistDetailTableHeadNoFav(string tplPath)
			{
				// Six-column variant without the favourite column. It suits rows from
				// WriteArtistDetailItemGenNoFav, which write six cells, and leaves tbody open like
				// the other heads.
				string artist = GeneralHelper.GetTranslatedString(17);
				string albums = GeneralHelper.GetTranslatedString(205);
				string formed = GeneralHelper.GetTranslatedString(144);
				string disbanded = GeneralHelper.GetTranslatedString(145);
				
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
            
            #line 810 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 811 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(albums));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 812 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(formed));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 813 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(disbanded));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 814 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 815 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
                    "\t\t\t\t\t\t\t\t</tr>  \r\n" +
                    "\t\t\t\t\t\t\t\t</thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 818 "BSMIBFavRootPage.tt"
			}
			
			
			// ******************************************************
			// album detail table
			protected void WriteAlbumDetailTableHead(string tplPath)
			{
				// Opens an album table with seven columns (favourite, album, artist, release type,
				// items, year, rating), matching the seven cells of WriteAlbumDetailItemGen. tbody
				// stays open for the caller to fill and close.
				string album = GeneralHelper.GetTranslatedString(5);
				string artist = GeneralHelper.GetTranslatedString(6);
				string releaseType = GeneralHelper.GetTranslatedString(97);
				string items = GeneralHelper.GetTranslatedString(205);
				string year = GeneralHelper.GetTranslatedString(284);
				string rating = GeneralHelper.GetTranslatedString(91);
				
            // The release-type column is fixed at 130px and the items and year columns at 60px
            // each; the two name columns take the remaining width.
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
            
            #line 840 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(album));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 841 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 842 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseType));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 843 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(items));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 844 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 845 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write("</th>\r\n" +
                    "\t\t\t\t\t\t\t\t</tr>  \r\n" +
                    "\t\t\t\t\t\t\t\t</thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 848 "BSMIBFavRootPage.tt"
			}
			
			protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
			{
				// Album table head with sortable headers. Each link calls a SearchAlbumList_SortBy
				// method with 0 and then MIBAjax.GetAlbumSearchEx for AlbumsSearchPanel. Each sort
				// string is written straight after its label.
				string album = GeneralHelper.GetTranslatedString(5);
				string artist = GeneralHelper.GetTranslatedString(6);
				string releaseType = GeneralHelper.GetTranslatedString(97);
				string items = GeneralHelper.GetTranslatedString(205);
				string year = GeneralHelper.GetTranslatedString(284);
				string rating = GeneralHelper.GetTranslatedString(91);
				
            this.Write("\r\n" +
                    "\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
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
                    "\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbum" +
                    "SearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 872 "BSMIBFavRootPage.tt"
            // As in the artist version, each SortBy call comes before the panel reload, so the
            // reload reflects the new sort.
            this.Write(this.ToStringHelper.ToStringWithCulture(album));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbum" +
                    "List_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 873 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbum" +
                    "List_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 874 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseType));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);" +
                    "\">");
            
            #line 875 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(items));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0" +
                    ");\">");
            
            #line 876 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlb" +
                    "umList_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 877 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n" +
                    "\t\t\t\t\t\t\t\t</tr>  \r\n" +
                    "\t\t\t\t\t\t\t\t</thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 880 "BSMIBFavRootPage.tt"
			}
			
			protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
			{
				// Six-column album head without the favourite column, matching the rows of
				// WriteAlbumDetailItemNoFavGen.
				string album = GeneralHelper.GetTranslatedString(5);
				string artist = GeneralHelper.GetTranslatedString(6);
				string releaseType = GeneralHelper.GetTranslatedString(97);
				string items = GeneralHelper.GetTranslatedString(205);
				string year = GeneralHelper.GetTranslatedString(284);
				string rating = GeneralHelper.GetTranslatedString(91);
				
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
            
            #line 902 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(album));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 903 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 904 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseType));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 905 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(items));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 906 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 907 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write("</th>\r\n" +
                    "\t\t\t\t\t\t\t\t</tr>  \r\n" +
                    "\t\t\t\t\t\t\t\t</thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 910 "BSMIBFavRootPage.tt"
			}
						
			/// <summary>
			/// Writes one album table row of seven cells: favourite marker or &amp;nbsp;, album
			/// link, artist link, release-type text, item count, year and rating image.
			/// WriteAlbumDetailItem and WriteAlbumDetailItemPg only unpack their item types into
			/// it.
			/// </summary>
			protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, Boolean isFavourite)
			{
				string releaseTypeText = GeneralHelper.GetReleaseTypeText(releaseType);				
				// The year cell's content comes whole from GeneralHelper.GetYearLink, unlike
				// WriteTrackRowEx, which builds its year link itself.
				string yearLink = GeneralHelper.GetYearLink(releaseYear);

				string imgFav = "&nbsp;";
				
				// The favourite cell receives either the marker div or a non-breaking space, the
				// same choice WriteFavouriteIcon makes.
				if (isFavourite) { imgFav = "<div class=\"favourite\"></div>"; } 
				
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 921 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(imgFav));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlb" +
                    "umLink(\'");
            
            #line 922 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 922 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(albumName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 923 "BSMIBFavRootPage.tt"
            // The artist link's id is the encoded artist name, so ShowArtist receives the name.
            // The album link passes AlbumId, quoted as a string, to ShowAlbumLink.
            this.Write(HtmlText(albumArtist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 923 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(albumArtist));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 924 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 925 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 926 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");
            
            #line 927 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 927 "BSMIBFavRootPage.tt"
            // Same rating image naming as the track rows: rating, then the downsized value, then
            // .png, under tplPath\images.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 929 "BSMIBFavRootPage.tt"
			}
			
			protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item)
			{
				WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite); 
			}
			
			protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item)
			{
				WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite); 
			}

			/// <summary>
			/// Album row without the favourite cell, six cells, for the NoFav head.
			/// WriteAlbumDetailItemNoFavPl passes the item's Count as the total, while
			/// WriteAlbumDetailItemNoFav passes TotalItems.
			/// </summary>
			protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
			{
				string releaseTypeText = GeneralHelper.GetReleaseTypeText(releaseType);				
				string yearLink = GeneralHelper.GetYearLink(releaseYear);
				
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.ex" +
                    "ternal.ShowAlbumLink(\'");
            
            #line 949 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 949 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(albumName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 950 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(albumArtist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 950 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(albumArtist));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 951 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 952 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 953 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");
            
            #line 954 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 954 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 956 "BSMIBFavRootPage.tt"
			}

			protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item)
			{
				WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating); 
			}

			protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item)
			{
				WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating); 
			}

			// **********************************************
			// Artist table

			protected void WriteArtistDetailItemGen(string tplPath, int artistId, Boolean isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
			{
				// Artist row of eight cells: favourite marker, name linked through id_<artistId>,
				// item count, country link, formed and disbanded cells from GetYearLink, and
				// picture and biography icons from GeneralHelper.GetImageLinkEx.
				string yearformed = GeneralHelper.GetYearLink(formed);			
				string yeardisbanded = GeneralHelper.GetYearLink(disbanded);
				string imgFav = "&nbsp;";
				
				if (isFavourite) { imgFav = "<div class=\"favourite\"></div>"; } 
				
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 982 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(imgFav));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 983 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 983 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(artistName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 984 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line 985 "BSMIBFavRootPage.tt"
            // The country link's id is the encoded country text, so ShowCountry(this.id) receives
            // the country name.
            this.Write(HtmlText(country));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            
            #line 985 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(country));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 986 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(yearformed));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 987 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(yeardisbanded));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 988 "BSMIBFavRootPage.tt"
            // GetImageLinkEx receives the flag, a relative image path and a 16 by 16 size, and its
            // result fills the cell.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 989 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 991 "BSMIBFavRootPage.tt"
			}
			
			protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
			{
				// Of the adapters in this document, only WriteArtistDetailItemPg writes the row
				// with the country cell.
				WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
			}

			/// <summary>
			/// Seven-cell artist row: WriteArtistDetailItemGen without the country cell, fitting
			/// the seven columns of WriteArtistDetailTableHead.
			/// </summary>
			protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, Boolean isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
			{
				string yearformed = GeneralHelper.GetYearLink(formed);			
				string yeardisbanded = GeneralHelper.GetYearLink(disbanded);
				string imgFav = "&nbsp;";
				
				if (isFavourite) { imgFav = "<div class=\"favourite\"></div>"; } 
				
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 1011 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(imgFav));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 1012 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 1012 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(artistName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1013 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1014 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(yearformed));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1015 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(yeardisbanded));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1016 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1017 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 1019 "BSMIBFavRootPage.tt"
			}
			
			protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item)
			{
				// Adapters into the no-country row. WriteArtistDetailItemNoCountryPg and
				// WriteArtistDetailItemPgNoCountry both write the same row from an
				// ArtistPagingItem.
				WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
			}
			
			protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item)
			{
				WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
			}
		
			/// <summary>
			/// Six-cell artist row with no favourite or country cell, for the six-column
			/// WriteArtistDetailTableHeadNoFav. The two favourite-list adapters below use it.
			/// </summary>
			protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
			{
				string yearformed = GeneralHelper.GetYearLink(formed);			
				string yeardisbanded = GeneralHelper.GetYearLink(disbanded);
				
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowA" +
                    "rtist(\'id_");
            
            #line 1032 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 1032 "BSMIBFavRootPage.tt"
            this.Write(HtmlText(artistName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1033 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1034 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(yearformed));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1035 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(yeardisbanded));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1036 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1037 "BSMIBFavRootPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 1039 "BSMIBFavRootPage.tt"
			}
			
			protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item)
			{
				WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
			}
			
			protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item)
			{
				WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
			}

			protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item)
			{
				WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
			}

        /// <summary>
        /// Backing fields for the seven parameters. Only Initialize assigns them, and each keeps
        /// its default (null for the lists, 0 for the integers) when no value of the right type was
        /// found.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> _ArtistListField;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> _AlbumListField;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper> _TrackListField;

        /// <summary>
        /// ActiveTrack is compared with each track's DetailID to choose the highlighted row.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        private int _ActiveTrackField;

        /// <summary>
        /// The three totals appear only in the tab headings and are independent of the list
        /// lengths.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        private int _NumberOfFavArtistsField;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        private int _NumberOfFavAlbumsField;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        private int _NumberOfFavTracksField;

        /// <summary>
        /// Private read-only wrappers. TransformText reads parameters only through these, so it
        /// sees exactly what Initialize stored.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> ArtistList
        {
            get
            {
                return this._ArtistListField;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> AlbumList
        {
            get
            {
                return this._AlbumListField;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper> TrackList
        {
            get
            {
                return this._TrackListField;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        private int ActiveTrack
        {
            get
            {
                return this._ActiveTrackField;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        private int NumberOfFavArtists
        {
            get
            {
                return this._NumberOfFavArtistsField;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        private int NumberOfFavAlbums
        {
            get
            {
                return this._NumberOfFavAlbumsField;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        private int NumberOfFavTracks
        {
            get
            {
                return this._NumberOfFavTracksField;
            }
        }

        /// <summary>
        /// Initialize the template
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        public virtual void Initialize()
        {
            // Loads each of the seven parameters in turn, but only when no error has been recorded
            // before the call. An error raised while loading one parameter does not stop the later
            // ones, because HasErrors is tested only here.
            if ((this.Errors.HasErrors == false))
            {
                // Each parameter checks the Session dictionary first. A present key whose value
                // has the wrong type records an error but leaves the acquired flag false, so the
                // call context is still consulted afterwards.
                bool ArtistListValueAcquired = false;
                if (this.Session.ContainsKey("ArtistList"))
                {
                    // IsAssignableFrom on the runtime type accepts a List of exactly this element
                    // type or a class derived from it.
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(this.Session["ArtistList"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>" +
                                "\' of the parameter \'ArtistList\' did not match the type of the data passed to" +
                                " the template.");
                    }
                    else
                    {
                        // A value taken from Session wins, and the call context is not read for
                        // this parameter.
                        this._ArtistListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(this.Session["ArtistList"]));
                        ArtistListValueAcquired = true;
                    }
                }
                if ((ArtistListValueAcquired == false))
                {
                    // Fallback: the logical call context is read under the same name. A null
                    // result counts as no value, and the field keeps its current content.
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistList");
                    if ((data != null))
                    {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>" +
                                    "\' of the parameter \'ArtistList\' did not match the type of the data passed to" +
                                    " the template.");
                        }
                        else
                        {
                            this._ArtistListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(data));
                        }
                    }
                }
                // The album list goes through the same Session-then-call-context sequence, with
                // its own acquired flag.
                bool AlbumListValueAcquired = false;
                if (this.Session.ContainsKey("AlbumList"))
                {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>).IsAssignableFrom(this.Session["AlbumList"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>" +
                                "\' of the parameter \'AlbumList\' did not match the type of the data passed to t" +
                                "he template.");
                    }
                    else
                    {
                        this._AlbumListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>)(this.Session["AlbumList"]));
                        AlbumListValueAcquired = true;
                    }
                }
                if ((AlbumListValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AlbumList");
                    if ((data != null))
                    {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>" +
                                    "\' of the parameter \'AlbumList\' did not match the type of the data passed to t" +
                                    "he template.");
                        }
                        else
                        {
                            this._AlbumListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>)(data));
                        }
                    }
                }
                // Same sequence for the track list that tab3 renders.
                bool TrackListValueAcquired = false;
                if (this.Session.ContainsKey("TrackList"))
                {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>).IsAssignableFrom(this.Session["TrackList"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>\'" +
                                " of the parameter \'TrackList\' did not match the type of the data passed to the" +
                                " template.");
                    }
                    else
                    {
                        this._TrackListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>)(this.Session["TrackList"]));
                        TrackListValueAcquired = true;
                    }
                }
                if ((TrackListValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TrackList");
                    if ((data != null))
                    {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>\'" +
                                    " of the parameter \'TrackList\' did not match the type of the data passed to the" +
                                    " template.");
                        }
                        else
                        {
                            this._TrackListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>)(data));
                        }
                    }
                }
                bool ActiveTrackValueAcquired = false;
                if (this.Session.ContainsKey("ActiveTrack"))
                {
                    // For the integer parameters the runtime type must be exactly Int32. A boxed
                    // long or short, for example 5L, fails the check and records an error instead
                    // of being converted.
                    if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of the" +
                                " data passed to the template.");
                    }
                    else
                    {
                        // The unboxing cast runs only after the type check has passed, so it
                        // cannot fail on a wrong type.
                        this._ActiveTrackField = ((int)(this.Session["ActiveTrack"]));
                        ActiveTrackValueAcquired = true;
                    }
                }
                if ((ActiveTrackValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTrack");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of the" +
                                    " data passed to the template.");
                        }
                        else
                        {
                            this._ActiveTrackField = ((int)(data));
                        }
                    }
                }
                // Same sequence for the favourite-artist total shown in the first tab heading.
                bool NumberOfFavArtistsValueAcquired = false;
                if (this.Session.ContainsKey("NumberOfFavArtists"))
                {
                    if ((typeof(int).IsAssignableFrom(this.Session["NumberOfFavArtists"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'NumberOfFavArtists\' did not match the" +
                                " type of the data passed to the template.");
                    }
                    else
                    {
                        this._NumberOfFavArtistsField = ((int)(this.Session["NumberOfFavArtists"]));
                        NumberOfFavArtistsValueAcquired = true;
                    }
                }
                if ((NumberOfFavArtistsValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("NumberOfFavArtists");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'NumberOfFavArtists\' did not match the" +
                                    " type of the data passed to the template.");
                        }
                        else
                        {
                            this._NumberOfFavArtistsField = ((int)(data));
                        }
                    }
                }
                // Same sequence for the favourite-album total.
                bool NumberOfFavAlbumsValueAcquired = false;
                if (this.Session.ContainsKey("NumberOfFavAlbums"))
                {
                    if ((typeof(int).IsAssignableFrom(this.Session["NumberOfFavAlbums"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'NumberOfFavAlbums\' did not match the" +
                                " type of the data passed to the template.");
                    }
                    else
                    {
                        this._NumberOfFavAlbumsField = ((int)(this.Session["NumberOfFavAlbums"]));
                        NumberOfFavAlbumsValueAcquired = true;
                    }
                }
                if ((NumberOfFavAlbumsValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("NumberOfFavAlbums");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'NumberOfFavAlbums\' did not match the" +
                                    " type of the data passed to the template.");
                        }
                        else
                        {
                            this._NumberOfFavAlbumsField = ((int)(data));
                        }
                    }
                }
                // Same sequence for the favourite-track total. It is the last parameter, so
                // TransformText can run once this block ends.
                bool NumberOfFavTracksValueAcquired = false;
                if (this.Session.ContainsKey("NumberOfFavTracks"))
                {
                    if ((typeof(int).IsAssignableFrom(this.Session["NumberOfFavTracks"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'NumberOfFavTracks\' did not match the" +
                                " type of the data passed to the template.");
                    }
                    else
                    {
                        this._NumberOfFavTracksField = ((int)(this.Session["NumberOfFavTracks"]));
                        NumberOfFavTracksValueAcquired = true;
                    }
                }
                if ((NumberOfFavTracksValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("NumberOfFavTracks");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'NumberOfFavTracks\' did not match the" +
                                    " type of the data passed to the template.");
                        }
                        else
                        {
                            this._NumberOfFavTracksField = ((int)(data));
                        }
                    }
                }
            }
        }
    }
}
#line default
#line hidden
