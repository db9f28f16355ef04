/*
 * Builds the HTML body of a similar-artists page and holds a library of page-building helpers.
 * Initialize runs first and copies SimilarArtists and MainArtist from the template Session, or
 * from the logical CallContext, into private fields. TransformText then writes one card per
 * similar artist in rows of six, adds a track container to each row, and returns the text
 * collected in GenerationEnvironment. The other protected helpers write page heads and footers,
 * context menus, sidebars, table heads and rows, and cards for artists, albums and labels, all
 * through Write, directly or by way of another helper. Most names, titles and file names go
 * through EncodeHtml, and strings placed inside JavaScript string literals go through
 * EncodeJsString.
 */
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBDiscoverArtistSimilarPage : BSMIBDiscoverArtistSimilarPageBase
    {
        /// <summary>
        /// Set only by Initialize, from the Session or the CallContext. It stays null when neither
        /// source holds a List&lt;ArtistMIBInfo&gt;, and TransformText reads it through
        /// SimilarArtists with no null check.
        /// </summary>
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistMIBInfo> _SimilarArtistsField;

        /// <summary>
        /// Filled by Initialize with the same Session-then-CallContext lookup as the list. It is
        /// null when no ArtistMIBInfo value was supplied, or when an earlier template error made
        /// Initialize skip all reads.
        /// </summary>
        private RenbeZo.Helium.DB.Data.ArtistMIBInfo _MainArtistField;
        
        /// <summary>
        /// Writes only the page body: a few line breaks, then the card rows or the empty-list
        /// heading. No DOCTYPE, head or closing html tag comes from this method, so the page-head
        /// and footer helpers are not part of its output.
        /// </summary>
        public virtual string TransformText()
        {
            // These calls add only line breaks and spaces, which the browser treats as whitespace
            // ahead of the first row.
            this.Write("\r\n");
            this.Write(" \r\n\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write(" \r\n");

                // The path is read once and handed to every card, so all rating images on the page
                // resolve against the same template root.
                string templatePath = GeneralHelper.TemplatePath;

                // The page is written as rows of six artists, and each row gets one shared
                // track-list container placed after its six items. With 14 artists, rows 0 and 1
                // are full, and row 2 holds the last 2 and is closed after the loop. A null
                // SimilarArtists throws here, because Initialize leaves the field null when no
                // value of the right type was supplied.
                if (SimilarArtists.Count > 0)
                {                    
                	// i is the zero-based position of the item being written. Both modulo tests
                	// read it before it advances. With 8 items, i ends at 8 and divId at 1.
                	int i = 0;
                	// divId counts rows that are already closed, so it is also the index of the
                	// row now open. It ties similar-rowN, tracklist-containerN and the ShowTracks
                	// arguments together.
                	int divId = 0;
                	// Cards are written in list order, so the order of SimilarArtists is the
                	// left-to-right, top-to-bottom order on the page.
                	foreach (ArtistMIBInfo item in SimilarArtists)
                	{
                		// Positions 0, 6, 12, … start a new row wrapper and list. The wrapper id
                		// uses divId, which counts only rows that have been closed, so it matches
                		// the row being opened.
                		if (i % 6 == 0)
                		{
                		    // divId is an int, so the concatenation adds only digits to the id.
                		    WriteLine("<div id=\"similar-row" + divId + "\">");                		
                			// The thumbnails list holds the row's cards and, once the row ends,
                			// the track container as well. That makes the container a child of the
                			// same list.
                			WriteLine("<ul class=\"thumbnails\">");
                		}
                		
                		// i and divId go into the item's ShowTracks call, so the script can place
                		// the item's tracks into the container of the same row.
                		WriteArtistSimilarItemFluid(templatePath, item, i, divId);
                		
                		// Positions 5, 11, 17, … complete a row. The container is written last
                		// inside the list so the tracks open below all six items. divId advances
                		// only after that, so the next row gets a new id.
                		if (i % 6 == 5)
                		{
                			// For row N this writes tracklist-containerN, the partner of
                			// similar-rowN. The tl-cont class is shared by every container, so
                			// script or CSS can address all of them at once.
                			WriteLine("<div id=\"tracklist-container" + divId + "\" class=\"tl-cont\"></div>");
                			WriteLine("</ul>");        
                			WriteLine("</div>");                                 		
                			divId = divId + 1;
                		}
                		
                		// i advances only after both checks, so the opening test and the closing
                		// test see the same position for one item.
                		i = i + 1;
                	}

                	// A last row with 1 to 5 items was never closed inside the loop, so it is
                	// closed here with the current divId. When the count is an exact multiple of
                	// six, every row is already closed and nothing more is written.
                	if (i % 6 != 0)
                	{
                		// Example with 3 items: the loop opens similar-row0 at i 0 and never
                		// reaches i % 6 == 5. i ends at 3 and divId stays 0, so this writes
                		// tracklist-container0 and closes the row.
                		WriteLine("<div id=\"tracklist-container" + divId + "\" class=\"tl-cont\"></div>");
                		WriteLine("</ul>");
                		WriteLine("</div>");
                	}
                }
                else
                {
                	// An empty list shows only this heading. No row wrappers or track containers
                	// are written, so no ShowTracks target exists on the page.
                	this.Write("\t<h1>No similar artists found</h1>    \r\n\t \r\n");
                }

            // The helpers return nothing and contribute only through Write, so this string holds
            // all of the output made through this instance's writes.
            return this.GenerationEnvironment.ToString();
        }

        /// <summary>
        /// Writes the translated text for index into the output instead of returning it. The text
        /// is converted with ToStringWithCulture and is not HTML-encoded, so any markup in the
        /// translation reaches the page as written.
        /// </summary>
        protected void GetTranslatedString(int index)
        {
            // The index is passed to GeneralHelper unchanged; this method does no range check of
            // its own.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
        }

        /// <summary>
        /// Opens the document up to and including the body tag. PageFooter writes the matching
        /// closing tags, so a page built with this head should end with PageFooter.
        /// </summary>
        protected void PageHeadEx(string tplPath, string bodyID, string pageName)
        {
            // The meta tag declares UTF-8, so the string returned by TransformText must be saved
            // or served as UTF-8 for non-ASCII names to show correctly.
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html" +
                    "; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.EncodeHtml(pageName));
            // The template path is written into a JavaScript string with each backslash swapped
            // for '|', and the script swaps them back. A raw Windows path such as C:\tpl\new would
            // otherwise be read as the escapes \t and \n. This only works if the path itself
            // contains no '|'.
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script l" +
                    "anguage=\"JavaScript\" src=\"");
            // Script src values use tplPath as given, backslashes included. Only the JavaScript
            // templatepath variable goes through the '|' round trip.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"" +
                    "");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"" +
                    "");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            // jQuery loads first, and the jQuery plugins and bootstrap.js load after it, since
            // they need jQuery at load time. The application scripts MIBAjaxTools.js, mibui.js and
            // initex.js come last, so their code can use all of these libraries.
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            // The stylesheets follow all scripts in the order bootstrap, styles.css, then the
            // jQuery UI theme. Where rules of equal specificity clash, the later sheet wins.
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n");
            // An empty bodyID gives a bare body tag; any other value is written into the id
            // attribute as it is, without encoding.
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyID==string.Empty ? "<body>" : "<body id=\"" + bodyID + "\">"));
            this.Write("\r\n");
        }

        /// <summary>
        /// Writes the same head as PageHeadEx, with the same scripts in the same order, plus one
        /// stylesheet loaded from an external http address.
        /// </summary>
        protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
        {
            // The title text passes through EncodeHtml, so a page name with '<' or '&' is shown as
            // text rather than read as markup.
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html" +
                    "; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.EncodeHtml(pageName));
            // Same backslash-to-'|' round trip as in PageHeadEx. Callers must keep tplPath free of
            // '|'.
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script l" +
                    "anguage=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"" +
                    "");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"" +
                    "");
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
            // The external stylesheet comes after the three local ones, so its rules win over
            // theirs where specificity is equal. When it cannot be fetched, the local styles still
            // apply.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=\"ht" +
                    "tp://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n");
            this.Write("\r\n");
            // Empty bodyID means no id attribute; the value is written without encoding.
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyID==string.Empty ? "<body>" : "<body id=\"" + bodyID + "\">"));
            this.Write("\r\n");
        }

        /// <summary>
        /// Like PageHeadEx, but loads no scrollTo script and adds collapsible-panel handlers.
        /// states is written as raw script at the start of the document-ready handler, so it must
        /// be valid JavaScript; it typically restores saved panel states.
        /// </summary>
        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
        {
            // A leading space and line break come before the DOCTYPE. Browsers skip whitespace
            // there, so the document mode is not affected.
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text" +
                    "/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.EncodeHtml(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // Same backslash-to-'|' round trip as the other page heads.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script lan" +
                    "guage=\"JavaScript\" src=\"");
            // Unlike the other two heads, this one loads no scrollTo plugin, so pages built with
            // it cannot rely on that plugin.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"" +
                    "");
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
            // Everything from states to the click bindings runs inside $(document).ready, so the
            // panels exist before any handler is bound. The same script block also defines toggle,
            // fixHeight and fixPath. fixHeight shrinks an image only when it is taller than
            // theSize and keeps the aspect ratio: 200 wide and 100 high with theSize 50 becomes
            // 100 by 50. fixPath replaces each doubled backslash with a single one.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scrip" +
                    "t language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            // states runs before the click handlers are bound, so anything it toggles does not
            // report back through SetCollapsedState.
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            // After each slide ends, the header marker is switched and the host is told the panel
            // state: 0 when the panel is now shown (its style contains 'block'), 1 when it is
            // hidden. The old-style toggle function below uses 1 for shown and 0 for hidden, so
            // the two schemes are not interchangeable.
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideT" +
                    "oggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.ind" +
                    "exOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").fi" +
                    "nd(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.add" +
                    "Class(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this)." +
                    "attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).pr" +
                    "ev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t\t\t" +
                    "\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).att" +
                    "r(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(functi" +
                    "on () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar " +
                    "sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t" +
                    "\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'a" +
                    "ctive-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id" +
                    "\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".pane" +
                    "lHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t\t\t\tw" +
                    "indow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t" +
                    "\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (" +
                    "key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk." +
                    "style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t" +
                    "\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow" +
                    ".external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeig" +
                    "ht(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > the" +
                    "Size ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = the" +
                    "Size;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn f" +
                    "ilename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            // The no-min-width class is always present, with or without an id.
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyID==string.Empty ? "<body class=\"no-min-width\">" : "<body class=\"no-min-width\" id=\"" + bodyID + "\">"));
            this.Write("\r\n");
        }

        /// <summary>
        /// Closes the body and html opened by one of the PageHead methods. Written without a head,
        /// it leaves unmatched closing tags.
        /// </summary>
        protected void PageFooter()
        {
            // Nothing after this call belongs inside the document, so it should be the last write
            // of a full page.
            this.Write("</body>\r\n</html>\r\n");
        }

        /// <summary>
        /// Writes one track table row. The row id, the title link id and the action button id all
        /// carry track.DetailID, which the ShowTrack and context-menu script read. showFavourite
        /// adds one cell, so the table head must have the matching number of columns.
        /// </summary>
        protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
        {
            // The year cell is built ahead of time but written after the action cell, so its place
            // in the row is set by the Write order below, not here. ShowYear gets the year inside
            // quotes, so the host receives it as a string such as '1999'.
            string topline = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
            // A year of zero or less shows an empty cell instead of a ShowYear link.
            if (track.Year <= 0) topline = "<td class=\"right\" valign=\"top\">&nbsp;</td>";

            // A row that is not active still gets class="", which matches no rule, so only the
            // active row takes the ActiveTrackRow styling.
            string subTrackStyleClass = "";
            // Marks the row currently active, such as the playing track, so styles can highlight
            // it.
            if (activeTrackId == track.DetailID)
            {
                subTrackStyleClass = "ActiveTrackRow";
            }

            // The row starts with a space and a line break. Whitespace between table rows does not
            // change the table.
            this.Write(" \r\n\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(subTrackStyleClass));
            this.Write("\">   \r\n\t<td>");
            // The first cell shows CurrentTrack as converted text, with no encoding and no
            // formatting here.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            this.Write("</td>\r\n\t");
            // With showFavourite the row has one more cell, between the first cell and the artist
            // cell, so every row in a table must use the same flag.
            if (showFavourite) { 
            this.Write("\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t");
            } 
            this.Write("\t<td>");
            // artString is written as given. A caller can pass ready markup, such as a link, but
            // must encode any plain text itself.
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t<td><a title=\"");
            // The title attribute and the link text are both encoded, so a title containing a
            // quote cannot end the attribute early.
            this.Write(this.EncodeHtml(track.TitleString));
            // The href carries a did_ prefix, but the onclick passes this.id, the bare DetailID,
            // and returns false, so the browser never follows the href.
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.EncodeHtml(track.TitleString));
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id" +
                    "=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(topline));
            // The image size is fixed at 80 by 16, so every rating image file is drawn at that
            // size whatever its own dimensions.
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            // The path is joined with backslashes. A DownsizeRating result of 3, for example,
            // gives tplPath\images\rating3.png.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            // DownsizeRating maps the stored rating onto the set of rating image files; the image
            // name is "rating" followed by that number.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            // SongLength is written through ToStringWithCulture, so any length formatting must
            // already be in the value.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t</tr>\r\n");
        }

        /// <summary>
        /// Every menu item acts on MIB.UI.ActiveId, which the page script must set before the menu
        /// opens. Each item calls closeAllMenus first, so the menu is gone before the host action
        /// runs.
        /// </summary>
        protected void WriteGeneralContextMenu()
        {
            // Each onclick ends with return false, so the '#' href is not followed and the page
            // does not jump to its top. Labels come from GetTranslatedString and are written
            // without HTML encoding.
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">" +
                    "\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueA" +
                    "ndPlay(MIB.UI.ActiveId); return false;\">");
            // The play, enqueue-next and enqueue-last items use the same three translation indexes
            // as the album menu, so both menus show the same labels for these actions.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "NextByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "LastByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            // Separators are list items with the separator class that hold a non-breaking space,
            // so they keep a line's height in the list.
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
                    "seAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId)" +
                    "; return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            // UpdateFavouriteTrack is a page function, not a window.external call, so one of the
            // loaded scripts has to define it.
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Writes a one-item menu for labels. Its container id is actionWindowPublisher, distinct
        /// from the track and album menus, so it can share a page with them.
        /// </summary>
        protected void WriteGeneralPublisherContextMenu()
        {
            // EditLabelProfile gets MIB.UI.ActiveId, which the page script must set to the label's
            // id before this menu is shown.
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbo" +
                    "x_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ed" +
                    "itLabelProfile(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Writes the album action menu. Unlike the track and publisher menus, it writes no
        /// ctxNonClickable element before its container.
        /// </summary>
        protected void WriteGeneralAlbumContextMenu()
        {
            // The first three items ask the host to play, enqueue next or enqueue last for the
            // album whose id is in MIB.UI.ActiveId.
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" o" +
                    "nclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAl" +
                    "bumNext(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAl" +
                    "bum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
                    "seAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId)" +
                    "; return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); retur" +
                    "n false;\">");
            // DownloadAlbumPictureByID uses the same translation index, 319, as the picture items
            // in the artist and picture menus.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false" +
                    ";\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// includeDiscover adds the DiscoverArtist item. That call prefixes the id with 'id_', the
        /// form the other ShowArtist links use, while the remaining items pass the bare id.
        /// </summary>
        protected void WriteGeneralArtistContextMenu(bool includeDiscover)
        {
            // Writes the artist action menu into actionWindowArtist. Every item except
            // DiscoverArtist passes MIB.UI.ActiveId unchanged to the host.
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\"" +
                    " onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); retu" +
                    "rn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t");
            if (includeDiscover)  {
            // The separator goes inside the condition with the item, so leaving out DiscoverArtist
            // also leaves out its divider and no two separators end up next to each other.
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus" +
                    "(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
            this.Write("</a></li>\r\n\t\t");
            } 
            // The info and picture downloads both pass the bare id, and so does the favourite
            // toggle above.
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); retu" +
                    "rn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            // AddUpdateArtistPicture is the only item here not set off by a separator; it sits
            // right under the picture download.
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Unlike the other menus, this one bakes the album id into the markup rather than reading
        /// MIB.UI.ActiveId.
        /// </summary>
        protected void WriteGeneralAlbumPictureContextMenu(int albumId)
        {
            // DownloadAlbumInfo gets no argument, so the host must know the current album from its
            // own state. Only AddUpdateAlbumPicture receives albumId.
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a hr" +
                    "ef=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpda" +
                    "teAlbumPicture(\'");
            // albumId is an int written inside quotes, so the host receives a string such as '42'.
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// The artist id is built into the markup: unquoted for the download call and quoted as a
        /// string for AddUpdateArtistPicture.
        /// </summary>
        protected void WriteGeneralArtistPictureContextMenu(int artistId)
        {
            // DownloadArtistPictureByID gets the id as a bare number inside the parentheses, for
            // example (42), while the second item gets '42'.
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a h" +
                    "ref=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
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
        /// The summary row always includes the favourite cell, and its length column comes before
        /// the rating, the reverse of WriteTrackRowEx.
        /// </summary>
        protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
        {
            // Same active-row rule as WriteTrackRowEx: only the row whose DetailID equals
            // activeTrackId gets ActiveTrackRow.
            string subTrackStyleClass = "";
            if (activeTrackId == track.DetailID)
            {
                subTrackStyleClass = "ActiveTrackRow";
            }

            this.Write("\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(subTrackStyleClass));
            // The favourite cell is always written here, so a table head used with these rows
            // needs a favourite column.
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            // The title link works as in WriteTrackRowEx: a did_ href that is never followed and
            // ShowTrack called with the bare DetailID.
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            this.Write(this.EncodeHtml(track.TitleString));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.EncodeHtml(track.TitleString));
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButto" +
                    "n\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            // The length cell comes straight after the action button, before the rating.
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            // The rating image path and size are the same as in WriteTrackRowEx.
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src" +
                    "=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
        }

        /// <summary>
        /// A non-favourite still gets a non-breaking space, so the table cell never collapses.
        /// </summary>
        protected void WriteFavouriteIcon(bool isFavourite)
        {
            string favourite = "&nbsp;";

            if (isFavourite)
            {
                favourite = "<div class=\"favourite\"></div>";
            }

            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(favourite));
            this.Write("\r\n");
        }

        /// <summary>
        /// Writes the release-type text for value as returned by GeneralHelper, with no encoding
        /// and no check of the range of value.
        /// </summary>
        protected void WriteReleaseType(int value)
        {
            string releaseType = GeneralHelper.GetReleaseTypeText(value);

            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseType));
            this.Write("\r\n");
        }

        /// <summary>
        /// Writes the eleven-entry side menu. Each entry calls one host method with no arguments
        /// and returns false, so the '#' href is never followed.
        /// </summary>
        protected void WriteNavigation()
        {
            // The same eleven entries, in the same order, open WriteNavigationAndAlbumFilter and
            // WriteNavigationAndArtistFilter, so a change to the menu must be made in all three
            // methods.
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-si" +
                    "de-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fals" +
                    "e;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
                    "oot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot" +
                    "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }

        /// <summary>
        /// The side navigation plus album filters. The letter bar appears only when PageCount is
        /// above zero; the release-type list appears only when ReleaseTypes is not null.
        /// </summary>
        protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
        {
            // The menu list is closed before the filters begin, while the sidebar div stays open
            // until the end, so the letter bar and release-type list sit in the sidebar below the
            // menu.
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-si" +
                    "de-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fals" +
                    "e;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
                    "oot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot" +
                    "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            // Only the ul is closed here; the sidebar div is left open for the filter blocks that
            // follow.
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
            // With PageCount 0 no letter bar is written, even when Letters has entries.
            if (PageCount > 0) { 
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t" +
                    "\t\t\t");
            // An empty Filter means no letter is chosen, so the '*' entry is marked active. The
            // '*' entry clears the filter with '' and reloads from page 0, keeping the current
            // release type.
            string activeStylex = ""; if (Filter == "") { activeStylex = " class=\"span2 active\""; } else { activeStylex = " class=\"span2\""; } 
            // Each letter link's href runs two host calls in order: first it sets the character
            // filter, then it reloads the album list from page 0.
            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeStylex));
            // An empty string passed to AlbumList_FilterByChar clears the filter. Pairing it with
            // ShowAlbumDetailsEx(0, …) makes a cleared filter always show the first page.
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external" +
                    ".ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
            // Exactly one entry is active when Filter equals one of Letters. A Filter that matches
            // none leaves the whole bar inactive. Duplicate letters would both show as active.
            foreach (string let in Letters) { string activeStyle = ""; if (let == Filter) { activeStyle = " class=\"span2 active\""; } else { activeStyle = " class=\"span2\""; }
            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeStyle));
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            // The letter sits in a JavaScript string, so it is JS-escaped there and HTML-escaped
            // where it is shown.
            this.Write(this.EncodeJsString(let));
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">");
            this.Write(this.EncodeHtml(let));
            this.Write("</a></li>\r\n\t\t\t\t\t");
            } 
            // Closes the letter list, the letterfilter div and the row-fluid div, in that order.
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            } 
            this.Write("\r\n\t\t");
            // A null ReleaseTypes skips the block, while an empty list still writes an empty ul.
            if (ReleaseTypes != null) { 
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
            // The entry whose ID equals ReleaseTypeFilter gets "active". Choosing an entry reloads
            // page 0 with that release type.
            foreach (NameIDClass item in ReleaseTypes) { string activeStyle = string.Empty; if (item.ID == ReleaseTypeFilter) { activeStyle = "active"; } 
            this.Write("\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeStyle));
            // Choosing a type keeps no letter argument; only the page index 0 and the type's ID
            // are passed.
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ID));
            this.Write(");\">");
            this.Write(this.EncodeHtml(item.Name));
            this.Write("</a></li>\r\n\t\t\t");
            } 
            this.Write("\t\t</ul>\r\n\t\t");
            } 
            // Closes the sidebar div opened at the start of the method.
            this.Write("    </div>\r\n");
        }

        /// <summary>
        /// Writes the same eleven-entry menu as WriteNavigation and closes the sidebar; no letter
        /// bar or filter list is written.
        /// </summary>
        protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
        {
            // The markup here matches WriteNavigation character for character, so the two produce
            // the same sidebar.
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-si" +
                    "de-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fals" +
                    "e;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
                    "oot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot" +
                    "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }

        /// <summary>
        /// The shared artist thumbnail. Its links pass 'id_' plus the numeric id to ShowArtist, and
        /// the hover button's element id is the bare artist id.
        /// </summary>
        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
            // A non-favourite keeps the span with the extra hidden class, so every card has the
            // same element structure whatever its favourite state.
            string fClass = "favourite";
			if (!IsFavourite)
			{
				fClass = "favourite hidden";
			}
			// This label follows TotalItems after one space, as in "12 " followed by the
			// translated word.
			string translatedItems = GeneralHelper.GetTranslatedString(191);
			// rtg feeds both the hide test and the image name, so a hidden overlay still holds an
			// image such as rating0.png.
			int rtg = GeneralHelper.DownsizeRating(Rating);
			string ratingClass = "ratingcontainer";
			// The rating overlay is hidden only for a non-favourite whose downsized rating is 0. A
			// favourite always shows it, so the favourite mark stays visible.
			if ((!IsFavourite) && (rtg == 0)) ratingClass = " ratingcontainer-hidden";

            // The span2 class gives each card a fixed grid width, so six cards fill one row of the
            // thumbnails list.
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title" +
                    "=\"");
            this.Write(this.EncodeHtml(ArtistName));
            // ArtistId 42 gives ShowArtist('id_42'). The image link and the name link below both
            // use this form.
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            // The file name is HTML-encoded inside src; a path containing '&' becomes &amp;, which
            // the browser decodes back before loading the image.
            this.Write(this.EncodeHtml(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            // The image path mixes a backslash and a slash: rtg 3 gives
            // tplPath\images/rating3.png.
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rtg));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(fClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"conten" +
                    "tcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t" +
                    "\t\t<a title=\"");
            this.Write(this.EncodeHtml(ArtistName));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\');\">");
            this.Write(this.EncodeHtml(ArtistName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            // TotalItems is written as a culture-formatted number, followed by one space and the
            // translated label.
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(translatedItems));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
                    "=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// The same card as WriteArtistGenericFluid, but with no links. The name is wrapped in an
        /// "unavailable" span, which suits artists that cannot be opened.
        /// </summary>
        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
            // The favourite class, the overlay rule and the translated label are worked out the
            // same way as in WriteArtistGenericFluid, so both cards look the same apart from the
            // links.
            string fClass = "favourite";
			if (!IsFavourite)
			{
				fClass = "favourite hidden";
			}
			string translatedItems = GeneralHelper.GetTranslatedString(191);
			int rtg = GeneralHelper.DownsizeRating(Rating);
			string ratingClass = "ratingcontainer";
			// Same rule as the linked card: the overlay is hidden only when the artist is not a
			// favourite and has rating 0.
			if ((!IsFavourite) && (rtg == 0)) ratingClass = " ratingcontainer-hidden";

            // The image and overlay are wrapped in a span instead of an anchor, so clicking the
            // picture starts no host call.
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r" +
                    "\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.EncodeHtml(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rtg));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(fClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"conten" +
                    "tcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t" +
                    "\t\t<span class=\"unavailable\">");
            this.Write(this.EncodeHtml(ArtistName));
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(translatedItems));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
                    "=\"ArtistHoverButtonF\" id=\"");
            // The hover button is still written, keyed by ArtistId as on the linked card, so
            // script that attaches to hover buttons treats both cards alike.
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item)
        {
            // Passes the item's fields unchanged to WriteArtistGenericFluid. This adapter and the
            // next two differ only in the item type they accept.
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
        /// The card for an artist outside the collection. It is addressed by item.MBID, JS-escaped
        /// inside the ViewOnlineArtist string, rather than by a local id.
        /// </summary>
        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
        {
            // This card has no rating overlay, favourite mark, item count or hover button, so
            // script that reads ArtistHoverButtonF elements finds none for it.
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a tit" +
                    "le=\"");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            this.Write(this.EncodeJsString(item.MBID));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.EncodeHtml(item.PictureFilename));
            this.Write("\" alt=\"");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"Jav" +
                    "aScript: window.external.ViewOnlineArtist(\'");
            this.Write(this.EncodeJsString(item.MBID));
            this.Write("\'); \">");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// The card for one similar artist. The link ids carry the artist name, HTML-encoded, and
        /// GetSimilarData and ShowTracks receive it through this.id, so the script gets the decoded
        /// name. i and divId tie the track link to the row container written by TransformText.
        /// </summary>
        protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
        {
            // Favourite class and overlay visibility follow the same rules as the other artist
            // cards.
            string fClass = "favourite";
			if (!item.IsFavourite)
			{
				fClass = "favourite hidden";
			}						
			string translatedAlbums = GeneralHelper.GetTranslatedString(191);
			// The rating comes from the item, so an artist outside the user's ratings shows
			// whatever DownsizeRating returns for item.Rating.
			int rtg = GeneralHelper.DownsizeRating(item.Rating);
			string ratingClass = "ratingcontainer";
			// Rating overlay rule as in the other cards: hidden only when not a favourite and the
			// downsized rating is 0.
			if ((!item.IsFavourite) && (rtg == 0)) ratingClass = " ratingcontainer-hidden";

            // The href is '#' and the onclick returns false, so only MIB.UI.GetSimilarData runs
            // when the picture is clicked.
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=" +
                    "\"#\" id=\"");
            // A name containing a quote is written as &quot; inside the id, and this.id reads back
            // the original quote character for GetSimilarData.
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\" src=\"");
            this.Write(this.EncodeHtml(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rtg));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(fClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"conten" +
                    "tcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id" +
                    "=\"");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\">");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=" +
                    "\"");
            this.Write(this.EncodeHtml(item.Artist));
            // The item at i 7 sits in row 1, so this writes MIB.UI.ShowTracks(7, 1, this.id) and
            // the tracks can be placed in tracklist-container1.
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            this.Write(this.ToStringHelper.ToStringWithCulture(i));
            this.Write(", ");
            this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            this.Write(", this.id); return false;\">");
            // The word "tracks" is fixed text, while the sibling cards use a translated string.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHo" +
                    "verButtonF\" id=\"");
            // The hover button uses the numeric ArtistID, while the links on this card use the
            // artist name.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// The shared album thumbnail. spanClass sets the grid width, for example "span2".
        /// </summary>
        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
        {
            // The album card follows the same favourite and overlay rules as the artist cards.
            string fClass = "favourite";
			if (!IsFavourite)
			{
				fClass = "favourite hidden";
			}			
			
			int rtg = GeneralHelper.DownsizeRating(Rating);
			string ratingClass = "ratingcontainer";
			// The overlay is hidden only for a non-favourite whose downsized rating is 0, the same
			// rule as on the artist cards.
			if ((!IsFavourite) && (rtg == 0)) ratingClass = " ratingcontainer-hidden";

            // spanClass is written without encoding, so callers pass a plain class list such as
            // "span2".
            this.Write("\t\t\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.EncodeHtml(AlbumName));
            // AlbumId 42 gives ShowAlbumLink('42'), so the host receives the id as a string. The
            // same call is used for the name link below.
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.EncodeHtml(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rtg));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(fClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            // Without the artist line, the content box is given a fixed 10px height so the cards
            // stay level.
            if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            } else {
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t" +
                    "\t\t\t\t\t\t");
            } 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.EncodeHtml(AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\')\">");
            this.Write(this.EncodeHtml(AlbumName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            // The artist link reads the encoded name back through this.id, so here ShowArtist
            // receives a name, while the artist cards pass an 'id_' plus number string.
            if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.EncodeHtml(AlbumArtist));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.EncodeHtml(AlbumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.EncodeHtml(AlbumArtist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            } 
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
            // A year of 0 or less is replaced by an empty paragraph, which keeps every card the
            // same number of lines.
            if (ReleaseYear > 0) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: wind" +
                    "ow.external.ShowYear(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            this.Write("\'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            } else { 
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
            } 
            // Closes contentcontainer-alb, which was opened in either form of the writeArtist
            // branch above.
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item)
        {
            // Top albums are written at span2 width with the artist line shown.
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }

        protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass)
        {
            // The width class comes from the caller, so recent albums can use a grid width other
            // than span2.
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
        }

        protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item)
        {
            // Favourite albums use the same card as top albums; the favourite mark shows whenever
            // item.IsFavourite is true.
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }

        /// <summary>
        /// Writes a top album without its artist line, for pages where the artist is already known.
        /// </summary>
        protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item)
        {
            // The artist is passed as "" and writeArtist as false, so no artist line is written.
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
        }

        protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
        {
            // Relation items supply their name as item.Artist; all other fields pass straight to
            // the linked artist card.
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
        {
            // Same field mapping as WriteArtistRelationItemFluid, but written through the card
            // with no links.
            WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        /// <summary>
        /// Online release cards are addressed by item.id, JS-escaped inside the ViewOnlineAlbum
        /// string.
        /// </summary>
        protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
        {
            // This card has no rating, favourite mark or hover button; it shows only the cover,
            // name, year and track count.
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a tit" +
                    "le=\"");
            this.Write(this.EncodeHtml(item.AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            // item.id is escaped for a JavaScript string the same way MBID is on the online artist
            // card.
            this.Write(this.EncodeJsString(item.id));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.EncodeHtml(item.AlbumName));
            this.Write("\" src=\"");
            this.Write(this.EncodeHtml(item.PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a tit" +
                    "le=\"");
            this.Write(this.EncodeHtml(item.AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(this.EncodeJsString(item.id));
            this.Write("\'); \">");
            this.Write(this.EncodeHtml(item.AlbumName));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            // Year and TotalTracks go through EncodeHtml, which converts any value type to text
            // before encoding it.
            this.Write(this.EncodeHtml(item.Year));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            // The fixed word "tracks" follows the count, as on the similar-artist card.
            this.Write(this.EncodeHtml(item.TotalTracks));
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }

        /// <summary>
        /// The label id is HTML-encoded into the link ids that ShowLabel reads through this.id. The
        /// hover button is keyed by the label name instead of the id.
        /// </summary>
        protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
        {
            // The label for the album count comes from translation index 316 and follows
            // item.Count after one space.
            string translatedAlbums = GeneralHelper.GetTranslatedString(316);

            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a tit" +
                    "le=\"");
            this.Write(this.EncodeHtml(item.PublisherName));
            this.Write("\" href=\"#\" id=\"");
            // ShowLabel receives the decoded text of PublisherID through this.id. Both the image
            // link and the name link carry the same id.
            this.Write(this.EncodeHtml(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img a" +
                    "lt=\"");
            this.Write(this.EncodeHtml(item.PublisherName));
            this.Write("\" src=\"");
            this.Write(this.EncodeHtml(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a tit" +
                    "le=\"");
            this.Write(this.EncodeHtml(item.PublisherName));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.EncodeHtml(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            this.Write(this.EncodeHtml(item.PublisherName));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            // Count is written as a culture-formatted number, not encoded.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(translatedAlbums));
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            // The hover button is keyed by the encoded label name, so two labels with the same
            // name give two buttons with the same id.
            this.Write(this.EncodeHtml(item.PublisherName));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }

        protected void TestMethodFluid()
        {
            // Writes a fixed second-level heading with no data from the caller.
            this.Write("\t<h2>test</h2>\r\n");
        }

        /// <summary>
        /// The colgroup has 7 columns. A row written under this head must have 7 cells, as
        /// WriteArtistDetailItemGenNoCountry does.
        /// </summary>
        protected void WriteArtistDetailTableHead(string tplPath)
        {
            // All four header labels are read before any markup is written, so each header is one
            // translation lookup.
            string headName = GeneralHelper.GetTranslatedString(17);
			string headNbOfAlbums = GeneralHelper.GetTranslatedString(205);
			string headFormed = GeneralHelper.GetTranslatedString(144);
			string headDisbanded = GeneralHelper.GetTranslatedString(145);

            // The method opens table and tbody but writes no closing tags, so the caller writes
            // the rows and then closes tbody and table itself. Column widths are favourite, name
            // at auto, 50px count, 105px formed, 105px disbanded, and 32px each for the picture
            // and biography icons.
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width:" +
                    " 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style" +
                    "=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headName));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headNbOfAlbums));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headFormed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headDisbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            // The two icon headers label the last two columns, which the detail rows fill with
            // GetImageLinkEx results for picture.gif and bio.gif.
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th>" +
                    "<img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t" +
                    "\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Each sort marker is written right after its header text. Every link sets the sort
        /// through the host, then reloads ArtistSearchPanel from page 0.
        /// </summary>
        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
        {
            string headName = GeneralHelper.GetTranslatedString(17);
			string headNbOfAlbums = GeneralHelper.GetTranslatedString(205);
			string headFormed = GeneralHelper.GetTranslatedString(144);
			string headDisbanded = GeneralHelper.GetTranslatedString(145);

            // Same table, colgroup and open tbody as WriteArtistDetailTableHead; only the header
            // texts become sort links.
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;" +
                    "\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width:" +
                    " 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col st" +
                    "yle=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t" +
                    "\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead" +
                    ">\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a hr" +
                    "ef=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistS" +
                    "earchEx(\'ArtistSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headName));
            // The sort strings are written raw right after the header text, so a caller can pass
            // an arrow, other markup or an empty string to mark no sort.
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', " +
                    "0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headNbOfAlbums));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\'" +
                    ", 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headFormed));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headDisbanded));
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
        /// The 6-column form, without the favourite column, to pair with
        /// WriteArtistDetailItemGenNoFav rows.
        /// </summary>
        protected void WriteArtistDetailTableHeadNoFav(string tplPath)
        {
            string headName = GeneralHelper.GetTranslatedString(17);
			string headNbOfAlbums = GeneralHelper.GetTranslatedString(205);
			string headFormed = GeneralHelper.GetTranslatedString(144);
			string headDisbanded = GeneralHelper.GetTranslatedString(145);

            // Same open-ended table as the other heads, with the favourite column removed from
            // both the colgroup and the headers.
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t" +
                    "\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wi" +
                    "dth: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgrou" +
                    "p>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headName));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headNbOfAlbums));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headFormed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headDisbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th>" +
                    "<img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t" +
                    "\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// 7 columns: favourite, name, artist, release type, items, year, rating. These match the
        /// cells of WriteAlbumDetailItemGen.
        /// </summary>
        protected void WriteAlbumDetailTableHead(string tplPath)
        {
            // Six labels are looked up; the favourite column has no header text and shows a
            // non-breaking space instead.
            string headName = GeneralHelper.GetTranslatedString(5);
			string headArtist = GeneralHelper.GetTranslatedString(6);
			string headRelType = GeneralHelper.GetTranslatedString(97);
			string headItems = GeneralHelper.GetTranslatedString(205);
			string headYear = GeneralHelper.GetTranslatedString(284);
            string headRating = GeneralHelper.GetTranslatedString(91);

            // Column widths are favourite, name and artist at auto, 130px release type, 50px
            // items, 50px year, and a rating column sized by its class.
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width" +
                    ": 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class" +
                    "=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t" +
                    "<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headName));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headArtist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headRelType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headItems));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headYear));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headRating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Each sort link sets the sort through the host and reloads AlbumsSearchPanel from page 0.
        /// The sort marker follows each header text.
        /// </summary>
        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
        {
            string headName = GeneralHelper.GetTranslatedString(5);
			string headArtist = GeneralHelper.GetTranslatedString(6);
			string headRelType = GeneralHelper.GetTranslatedString(97);
			string headItems = GeneralHelper.GetTranslatedString(205);
			string headYear = GeneralHelper.GetTranslatedString(284);
            string headRating = GeneralHelper.GetTranslatedString(91);

            // Same table and colgroup as WriteAlbumDetailTableHead. Each header becomes a link,
            // and tbody is left open for the caller.
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;" +
                    "\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width:" +
                    " auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style" +
                    "=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScri" +
                    "pt: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'Album" +
                    "sSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headName));
            // Each sort marker is written raw right after its header text, so an empty string
            // shows no marker.
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumL" +
                    "ist_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headArtist));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumL" +
                    "ist_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headRelType));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\"" +
                    ">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headItems));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);" +
                    "\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headYear));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbu" +
                    "mList_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headRating));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// 6 columns without favourite, matching WriteAlbumDetailItemNoFavGen.
        /// </summary>
        protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
        {
            string headName = GeneralHelper.GetTranslatedString(5);
			string headArtist = GeneralHelper.GetTranslatedString(6);
			string headRelType = GeneralHelper.GetTranslatedString(97);
			string headItems = GeneralHelper.GetTranslatedString(205);
			string headYear = GeneralHelper.GetTranslatedString(284);
            string headRating = GeneralHelper.GetTranslatedString(91);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width:" +
                    " 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headName));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headArtist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headRelType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headItems));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headYear));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headRating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// The cell order must match WriteAlbumDetailTableHead. The album link passes the numeric
        /// id as a string, and the artist link carries the encoded name in its id for
        /// ShowArtist(this.id).
        /// </summary>
        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
        {
            // type and year come back as text from GeneralHelper and are written raw, so any
            // markup in them reaches the page as returned.
            string type = GeneralHelper.GetReleaseTypeText(releaseType);
			string year = GeneralHelper.GetYearLink(releaseYear);
			// A non-favourite gets a non-breaking space so the favourite cell keeps its width.
			string favourite = "&nbsp;";

			if (isFavourite)
			{
				favourite = "<div class=\"favourite\"></div>";
            }

            // The first cell is the favourite column, either the favourite div or a non-breaking
            // space.
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favourite));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbu" +
                    "mLink(\'");
            // albumId 42 gives ShowAlbumLink('42'), the same call the album cards use.
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\')\">");
            this.Write(this.EncodeHtml(albumName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            // The artist name is encoded into the id and the text, and ShowArtist gets the decoded
            // name through this.id.
            this.Write(this.EncodeHtml(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.EncodeHtml(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(type));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            // year is the markup returned by GetYearLink for releaseYear, written into the
            // right-aligned year column.
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=" +
                    "\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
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
        /// Writes the same row as WriteAlbumDetailItemGen without the favourite cell, giving six
        /// cells to match WriteAlbumDetailTableHeadNoFav.
        /// </summary>
        protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
        {
            string type = GeneralHelper.GetReleaseTypeText(releaseType);
			string year = GeneralHelper.GetYearLink(releaseYear);

            // The row begins directly with the album name cell, since there is no favourite column
            // in this layout.
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external" +
                    ".ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\')\">");
            this.Write(this.EncodeHtml(albumName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.EncodeHtml(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.EncodeHtml(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(type));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=" +
                    "\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item)
        {
            // Top albums pass TotalItems as the item count; the favourite list uses Count instead.
            WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
        }

        protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item)
        {
            // Favourite-list entries supply Count as the item total in place of TotalItems.
            WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
        }

        /// <summary>
        /// Writes eight cells, one of them the country link. The country is passed to ShowCountry
        /// through the element id.
        /// </summary>
        protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
			// The formed and disbanded years each go through GetYearLink, and the results are
			// written raw into their cells.
			string year = GeneralHelper.GetYearLink(formed);
			string yearTo = GeneralHelper.GetYearLink(disbanded);
			string favourite = "&nbsp;";

			// A non-favourite gets a non-breaking space so the cell keeps its width.
			if (isFavourite)
			{
				favourite = "<div class=\"favourite\"></div>";
            }

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favourite));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.EncodeHtml(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            // The country text is encoded into both the id and the link text. ShowCountry reads
            // the decoded country back through this.id.
            this.Write(this.EncodeHtml(country));
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            this.Write(this.EncodeHtml(country));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearTo));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            // GetImageLinkEx gets a path relative to the page, without tplPath, unlike the header
            // icons, which include tplPath. Its result is written raw.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
        {
            // Paging items supply Country, so this adapter writes the eight-cell form with the
            // country link.
            WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// Seven cells, matching WriteArtistDetailTableHead.
        /// </summary>
        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
			// Same year and favourite handling as WriteArtistDetailItemGen, but the row has no
			// country cell.
			string year = GeneralHelper.GetYearLink(formed);
			string yearTo = GeneralHelper.GetYearLink(disbanded);
			string favourite = "&nbsp;";

			if (isFavourite)
			{
				favourite = "<div class=\"favourite\"></div>";
            }

            // Cells follow the head order: favourite, name, count, formed, disbanded, picture and
            // biography.
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favourite));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.EncodeHtml(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearTo));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item)
        {
            // Top artists map field for field onto the seven-cell row.
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item)
        {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// Six cells, matching WriteArtistDetailTableHeadNoFav.
        /// </summary>
        protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
			// The row starts with the name cell because this form has no favourite column.
			string year = GeneralHelper.GetYearLink(formed);
			string yearTo = GeneralHelper.GetYearLink(disbanded);

            // ArtistId 42 gives ShowArtist('id_42'), the same form the artist cards and the other
            // detail rows use.
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist" +
                    "(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.EncodeHtml(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearTo));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item)
        {
            // Passes the same fields as WriteArtistDetailItemNoCountryPg, so the two adapters
            // write identical rows.
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// Favourite-list rows drop the favourite column, since every entry in that list is a
        /// favourite.
        /// </summary>
        protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item)
        {
            // The favourite list maps onto the six-cell row, with no IsFavourite argument to pass.
            WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item)
        {
            // Top artists can also use the six-cell form, which leaves out the favourite mark.
            WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// Converts with the template's culture-aware ToStringHelper first, then HTML-encodes. The
        /// result is usable both as element text and inside double-quoted attribute values.
        /// </summary>
        private string EncodeHtml(object value)
        {
            // WebUtility.HtmlEncode turns '<', '>', '&', '"' and ''' into entities, so "Rock &
            // Roll" becomes "Rock &amp; Roll".
            return WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
        }

        private string EncodeJsString(object value)
        {
            // The value is converted with the template's culture helper first, so numbers are
            // formatted the same way as elsewhere on the page before they are escaped.
            string text = this.ToStringHelper.ToStringWithCulture(value);
            // text.Length is only a starting capacity; each escaped character takes six
            // characters, so the builder grows as needed.
            StringBuilder sb = new StringBuilder(text.Length);
            // The input is walked one UTF-16 unit at a time, so each unit is kept or escaped on
            // its own.
            foreach (char c in text)
            {
                // The c < 128 test keeps non-ASCII letters out, since char.IsLetterOrDigit alone
                // would accept them. Surrogate pairs are escaped one half at a time, which
                // JavaScript joins back into the same character.
                if (c < 128 && char.IsLetterOrDigit(c))
                {
                    sb.Append(c);
                }
                else
                {
                    sb.Append("\\u").Append(((int)c).ToString("x4", System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            // The result holds only ASCII letters, digits, backslashes and 'u', so it cannot end a
            // quoted JavaScript string or an HTML attribute.
            return sb.ToString();
        }

        /// <summary>
        /// Read-only view of the field set by Initialize; it returns the field as is, null
        /// included.
        /// </summary>
        private List<ArtistMIBInfo> SimilarArtists
        {
            get
            {
                return this._SimilarArtistsField;
            }
        }

        /// <summary>
        /// Read-only view of _MainArtistField, null when Initialize found no usable value.
        /// </summary>
        private ArtistMIBInfo MainArtist
        {
            get
            {
                return this._MainArtistField;
            }
        }

        /// <summary>
        /// Each parameter is read from the template Session first, then from the logical
        /// CallContext. A value of the wrong type records a template error and leaves the field
        /// null. A missing value also leaves it null, which makes TransformText throw on
        /// SimilarArtists.Count.
        /// </summary>
        public virtual void Initialize()
        {
            // Nothing is read once earlier errors exist, so both fields stay null.
            if (this.Errors.HasErrors == false)
            {
                // Records whether the Session supplied a usable list, which decides whether the
                // CallContext is tried next.
                bool _SimilarArtistsValueAcquired = false;
                // A Session key is checked before its value is read, so a missing key moves
                // straight on to the CallContext lookup.
                if (this.Session.ContainsKey("SimilarArtists"))
                {
                    // IsAssignableFrom accepts the exact list type or any type derived from it. A
                    // key that is present with a null value makes GetType throw here.
                    if (!(typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistMIBInfo>).IsAssignableFrom(this.Session["SimilarArtists"].GetType())))
                    {
                        // The error is recorded without throwing, so Initialize goes on and still
                        // tries the CallContext and MainArtist.
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistMIBInfo>\' o" +
                                "f the parameter \'SimilarArtists\' did not match the type of the data passed to th" +
                                "e template.");
                    }
                    else
                    {
                        // The list is stored by reference, so changes made to it before
                        // TransformText runs show up in the page.
                        this._SimilarArtistsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistMIBInfo>)(this.Session["SimilarArtists"]));
                        _SimilarArtistsValueAcquired = true;
                    }
                }
                // The CallContext fallback is used only when Session gave no usable value. A
                // Session entry of the wrong type still reaches this fallback after recording its
                // error.
                if ((_SimilarArtistsValueAcquired == false))
                {
                    // CallContext.LogicalGetData returns null when nothing is stored under the
                    // name, and the null check below then leaves the field unset.
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SimilarArtists");
                    // A null from the CallContext is treated as no value and records no error.
                    if ((data != null))
                    {
                        // The same assignability test as for the Session value, so a derived list
                        // type is also accepted here.
                        if (!(typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistMIBInfo>).IsAssignableFrom(data.GetType())))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistMIBInfo>\' o" +
                                    "f the parameter \'SimilarArtists\' did not match the type of the data passed to th" +
                                    "e template.");
                        }
                        else
                        {
                            // No flag is set after this assignment, since nothing later in
                            // Initialize reads it.
                            this._SimilarArtistsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistMIBInfo>)(data));
                        }
                    }
                }
                // Tracks the Session outcome for MainArtist the same way as for SimilarArtists.
                bool _MainArtistValueAcquired = false;
                if (this.Session.ContainsKey("MainArtist"))
                {
                    // A MainArtist key present with a null value makes GetType throw, as with
                    // SimilarArtists.
                    if (!(typeof(RenbeZo.Helium.DB.Data.ArtistMIBInfo).IsAssignableFrom(this.Session["MainArtist"].GetType())))
                    {
                        this.Error("The type \'RenbeZo.Helium.DB.Data.ArtistMIBInfo\' of the parameter \'MainArtist\' d" +
                                "id not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._MainArtistField = ((RenbeZo.Helium.DB.Data.ArtistMIBInfo)(this.Session["MainArtist"]));
                        _MainArtistValueAcquired = true;
                    }
                }
                // Same Session-then-CallContext order as for SimilarArtists.
                if ((_MainArtistValueAcquired == false))
                {
                    // Reached when the Session had no MainArtist key or held a value of the wrong
                    // type.
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("MainArtist");
                    if ((data != null))
                    {
                        if (!(typeof(RenbeZo.Helium.DB.Data.ArtistMIBInfo).IsAssignableFrom(data.GetType())))
                        {
                            this.Error("The type \'RenbeZo.Helium.DB.Data.ArtistMIBInfo\' of the parameter \'MainArtist\' d" +
                                    "id not match the type of the data passed to the template.");
                            // Stops Initialize on a MainArtist type mismatch. It is the last step,
                            // so nothing later is skipped.
                            return;
                        }
                        // Reached only when data is an ArtistMIBInfo or derives from it, since a
                        // mismatch has already returned.
                        this._MainArtistField = ((RenbeZo.Helium.DB.Data.ArtistMIBInfo)(data));
                    }
                }
            }
        }
    }
}
