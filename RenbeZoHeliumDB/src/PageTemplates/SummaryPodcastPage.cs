/*
 * Builds the HTML for a podcast summary panel and returns it as one string. Initialize must run
 * first: it takes the PodcastHelper object from the Session dictionary or, failing that, from the
 * logical call context, and stores it in a private field. TransformText then writes a
 * sidebar-style page head through PageHeadRSB, followed by the picture, title, episode count and
 * comment of that object, and returns the accumulated output. The other protected helpers each
 * append a fixed fragment (page heads, footer, track rows, context menus, small labels) to the
 * same inherited output buffer and return nothing, so the order of the calls is the order of the
 * markup.
 */
#pragma warning disable 1591

namespace RenbeZo.Helium.DB.PageTemplates
{
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class SummaryPodcastPage : SummaryPodcastPageBase
    {
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            // These writes only emit line breaks, which land ahead of the whitespace and doctype
            // that PageHeadRSB writes next.
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write("\r\n");

    // The asset path is read once and handed to PageHeadRSB, which prefixes every script and
    // stylesheet reference in the head with it.
    string pgAssetPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;
	// "rsb" becomes the body id. The empty states string means the document-ready handler runs no
	// extra statements before it binds the panel click handlers.
	PageHeadRSB(pgAssetPath, "rsb", "Summary Podcast", "");

            this.Write("\t<div class=\"rndHeaderStatic\"> \r\n\t\t");
            // The header text is looked up by index in the summary translation table and written
            // as returned, with no HTML encoding.
            this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedSummaryString(79)));
            this.Write("\r\n\t</div>\r\n\r\n\t<div class=\"rndPanel\"> \r\n\t\t\t\t\t<table cellspacing=\"2\" cellpadding=\"2\" border=\"0\" width=\"100%\">\r\n\t\t\t\t\t<tr>\t\t\t\r\n\t\t\t\t\t\t<td rowspan=\"2\" width=\"136\" valign=\"top\"> \r\n\t\t\t\t\t\t\t<table border=\"0\" width=\"150\" height=\"162\" cellpadding=\"0\" cellspacing=\"0\">\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td valign=\"middle\" align=\"center\">\r\n\t\t\t\t\t\t\t\t\t<div class=\"picture-container\">\r\n\t\t\t\t\t\t\t\t\t\t<img src=\"");
            // PodcastHelper is only set by Initialize. If neither the session nor the call context
            // supplied it, the field is null here and reading PictureFile throws
            // NullReferenceException. The path is HTML-encoded, so a quote or ampersand in it
            // cannot end the src attribute early.
            this.Write(System.Net.WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(PodcastHelper.PictureFile)));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t\t\t<div class=\"rating-container\" style=\"display: none;\">\r\n\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t</table> \r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t<td valign=\"top\"> \r\n\t\t\t\t\t\t\t<b>Title: </b><br/>\r\n\t\t\t\t\t\t\t");
            // The title is HTML-encoded, so any markup characters in it are displayed as text
            // instead of being parsed.
            this.Write(System.Net.WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(PodcastHelper.Title)));
            this.Write("\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t<b>Episodes: </b><br/>\r\n\t\t\t\t\t\t\t");
            // Episodes goes only through the culture-aware string conversion, with no HTML
            // encoding.
            this.Write(ToStringHelper.ToStringWithCulture(PodcastHelper.Episodes));
            this.Write("\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\t\r\n\t\t\t\t\t\t<td colspan=\"2\">\r\n\t\t\t\t\t\t\t<b>Comment: </b><br/>\r\n\t\t\t\t\t\t\t");
            // HtmlEncode leaves line breaks as plain whitespace, which HTML collapses, so a
            // multi-line comment renders as a single run of text.
            this.Write(System.Net.WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(PodcastHelper.Comment)));
            this.Write("\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\t\t\r\n\t\t\t\t\t</table>\r\n\t</div>\r\n\r\n</body>");
            // The returned string holds everything appended to GenerationEnvironment so far. That
            // includes any text written before this call, because the buffer is not cleared here.
            return this.GenerationEnvironment.ToString();
        }
        
        #line 1 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"
 
	/// <summary>
	/// This function writes the translated string with a specific index to the output
	/// </summary>
	protected void GetTranslatedString(int index)
	{

        
        #line default
        #line hidden
        // Writes the translated string found at the given index straight into the output, with no
        // encoding. It uses the general translation table, not the summary table that
        // TransformText reads from.
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
        
        #line 21 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"

	}


    /// <summary>
	/// This function is used to write the basic HTML head and the opening body tag of a page
	/// The arguments provided are to allow you to customize this page
	/// </summary>
	protected void PageHeadEx(string tplPath, string bodyID, string pageName)
	{

        
        #line default
        #line hidden
        
        #line 42 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"

 	// With an empty bodyID the tag stays a bare <body>. Any other value, null included, becomes an
 	// id attribute: "main" gives <body id="main">, and null gives <body id=""> because
 	// string.Format writes a null argument as an empty string.
 	string bodyTag = "<body>"; 
 	if (bodyID != string.Empty)	
 	{ 
 		bodyTag = string.Format("<body id=\"{0}\">", bodyID);
	}

        
        #line default
        #line hidden
        // The head markup is plain text; the page title is inserted without HTML encoding.
        this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/" +
                "html; charset=UTF-8\"/>\r\n\t<title>");
        this.Write(ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        // The path is placed inside a JavaScript string literal. Backslashes are first swapped for
        // '|' so the literal holds no escape sequences, and the script on the next write swaps
        // them back: C:\tpl is emitted as "C:|tpl" and becomes C:\tpl in the browser. A '|'
        // already present in the path would also turn into a backslash.
        this.Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script " +
                "language=\"JavaScript\" src=\"");
        // The script references join tplPath with '/', while the stylesheet links further down
        // join it with '\'.
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        // jQuery is written first because the scrollTo and jQuery UI plug-ins that follow extend
        // the jQuery object and need it to be loaded already.
        this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" " +
                "src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src" +
                "=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/initex.js\"></script> ");
        this.Write("\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n" +
                "\r\n");
        // The body tag is written last and left open; the caller appends the page content and then
        // closes the document, for example with PageFooter.
        this.Write(ToStringHelper.ToStringWithCulture(bodyTag));
        this.Write("\r\n");

	}

	/// <summary>
	/// This function is used to provide us the basic HTML at the start of most Helium pages
	/// The arguments provided are to allow you to customize this page
	/// </summary>
	protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
	{

        
        #line default
        #line hidden
        
        #line 71 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"

 	// The body tag is chosen exactly as in PageHeadEx: a bare <body> for an empty bodyID,
 	// otherwise one carrying an id attribute, with null giving an empty id.
 	string bodyTag = "<body>"; 
 	if (bodyID != string.Empty)	
 	{ 
 		bodyTag = string.Format("<body id=\"{0}\">", bodyID);
	}

        
        #line default
        #line hidden
        this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/" +
                "html; charset=UTF-8\"/>\r\n\t<title>");
        this.Write(ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        // The same '|' round trip as in PageHeadEx keeps backslashes in the path out of the
        // JavaScript string literal.
        this.Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script " +
                "language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" " +
                "src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src" +
                "=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/initex.js\"></script> ");
        this.Write("\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        // The only difference from PageHeadEx is this extra stylesheet, loaded from a fixed
        // absolute URL rather than from tplPath.
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href" +
                "=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> " +
                "\r\n\r\n");
        this.Write(ToStringHelper.ToStringWithCulture(bodyTag));
        this.Write("\r\n");

	}

	/// <summary>
	/// This function is used to provide us the basic HTML for the sidebar module
	/// The arguments provided are to allow you to customize this page
	/// </summary>
	protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
	{

        
        #line default
        #line hidden
        
        #line 102 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"

 	// Both branches keep the no-min-width class. "rsb" gives <body class="no-min-width" id="rsb">,
 	// and an empty bodyID gives the tag with the class alone.
 	string bodyTag = "<body class=\"no-min-width\">"; 
 	if (bodyID != string.Empty)	
 	{ 
 		bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
	}

        
        #line default
        #line hidden
        // Unlike the other two heads, this one opens with a space and a line break before the
        // doctype, and it does not load the scrollTo plug-in.
        this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text" +
                "/html; charset=UTF-8\"/>\r\n\t<title>");
        this.Write(ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
        this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script la" +
                "nguage=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" s" +
                "rc=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/initex.js\"></script> ");
        this.Write("\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scrip" +
                "t language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
        // states is inserted raw as JavaScript statements at the top of the ready handler. It must
        // be valid script or empty, and it runs before the click handlers below are bound.
        this.Write(ToStringHelper.ToStringWithCulture(states));
        // The rndHeader and panelHeader handlers slide the next panel open or closed. Once the
        // slide ends, they check whether the inline style contains "block" to decide that the
        // panel is open, swap the marker classes, and report the panel id to the host through
        // SetCollapsedState with 0 for open and 1 for closed. The toggle function maps the other
        // way: it sends 1 when it shows the block and 0 when it hides it. fixHeight scales an
        // image proportionally, so 200x400 with theSize 100 becomes 50x100. fixPath collapses each
        // pair of backslashes into one.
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
        // As in the other heads, the body is left open for the caller's content.
        this.Write(ToStringHelper.ToStringWithCulture(bodyTag));
        this.Write("\r\n");

	}

	/// <summary>
	/// This function is used to provide us the closing tags in ordr to produce a valid HTML
	/// </summary>
	protected void PageFooter()
	{

        
        #line default
        #line hidden
        // Closes the body and html elements opened by any of the three head methods, so it belongs
        // at the very end of a page.
        this.Write("</body>\r\n</html>\r\n");

	}

	/// <summary>
	/// This function is used to write the HTML for a table row with some of the element extended
	/// The track row format with extra arguments for setting inner values
	/// </summary>
	protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
	{

        
        #line default
        #line hidden
        
        #line 210 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"

	// The year cell becomes a ShowYear link only when Year is above zero: 1999 gives a link with
	// the text 1999. A year of zero or less gives an empty cell holding &nbsp;, which keeps the
	// column in place.
	string yrSpan = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>"; 
	if (track.Year <= 0)
	{
		yrSpan = "<td class=\"right\" valign=\"top\">&nbsp;</td>"; 
	}

	string activeStyle = "";
	// Only the row whose DetailID equals activeTrackId gets the ActiveTrackRow class. Every other
	// row is written with an empty class attribute.
	if (activeTrackId == track.DetailID)
	{
		activeStyle = "ActiveTrackRow"; 
	}

        
        #line default
        #line hidden
        this.Write(" \r\n\t<tr id=\"");
        // DetailID is written as the row id, the anchor id and the button id. ShowTrack receives
        // this.id, so the anchor id must stay the bare DetailID. The "did_" href is never
        // followed, because onclick returns false.
        this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" class=\"");
        this.Write(ToStringHelper.ToStringWithCulture(activeStyle));
        this.Write("\">   \r\n\t<td>");
        this.Write(ToStringHelper.ToStringWithCulture(track.CurrentTrack));
        this.Write("</td>\r\n\t");
 // The flag adds or drops a whole cell, so rows written with different showFavourite values in one
 // table do not line up column for column.
 if (showFavourite) { 
        this.Write("\t<td class=\"favourite\">");
        this.Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
        this.Write("</td>\r\n\t");
 } 
        this.Write("\t<td>");
        // artString is inserted as raw markup, so the caller supplies ready-made cell content.
        this.Write(ToStringHelper.ToStringWithCulture(artString));
        this.Write("</td>\r\n\t<td><a title=\"");
        this.Write(ToStringHelper.ToStringWithCulture(track.TitleString));
        this.Write("\" href=\"did_");
        this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" id=\"");
        this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(track.TitleString));
        this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=" +
                "\"");
        this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
        this.Write(ToStringHelper.ToStringWithCulture(yrSpan));
        this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images\\rating");
        // The rating image path is tplPath, then \images\rating, then DownsizeRating of the track
        // rating, then .png. If DownsizeRating returned 3, the path would be
        // tplPath\images\rating3.png.
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
        this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
        this.Write(ToStringHelper.ToStringWithCulture(track.SongLength));
        this.Write("</td>\r\n\t</tr>\r\n");

	}

	/// <summary>
	/// This function writes out the standard context menu
	/// </summary>
	protected void WriteGeneralContextMenu()
	{

        
        #line default
        #line hidden
        
        #line 259 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"

        
        #line default
        #line hidden
        // Each menu item calls closeAllMenus first and then a host method with MIB.UI.ActiveId,
        // and returns false so the '#' href does not navigate. The item labels come from the
        // translation table by index.
        this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n" +
                "\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPla" +
                "y(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
        this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextB" +
                "yID(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastBy" +
                "ID(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
                "Menus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                "oseAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
        // UpdateFavouriteTrack is called as a page function, not through window.external, so one
        // of the loaded scripts must define it.
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");

	}

	/// <summary>
	/// This function writes out the context menu for the labels
	/// </summary>
	protected void WriteGeneralPublisherContextMenu()
	{

        
        #line default
        #line hidden
        
        #line 275 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"

        
        #line default
        #line hidden
        // The publisher menu has a single item, which passes the active id to EditLabelProfile on
        // the host.
        this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_" +
                "top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Edit" +
                "LabelProfile(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
        this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");

	}

	/// <summary>
	/// This function writes out the context menu for the albums
	/// </summary>
	protected void WriteGeneralAlbumContextMenu()
	{

        
        #line default
        #line hidden
        
        #line 293 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"

        
        #line default
        #line hidden
        // The album menu reuses the translation indices of the track menu (235, 236, 237, 321,
        // 355), so matching actions share the same labels, and it passes the active id to
        // album-level host methods.
        this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onc" +
                "lick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\"" +
                ">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
                "Next(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
                "(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                "llMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                "oseAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return fal" +
                "se;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                "\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\"" +
                ">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
        this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");

	}

	/// <summary>
	/// This function writes out the context menu for the artists
	/// </summary>
	protected void WriteGeneralArtistContextMenu(bool includeDiscover)
	{

        
        #line default
        #line hidden
        
        #line 325 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"

        
        #line default
        #line hidden
        this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onc" +
                "lick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return fal" +
                "se;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                "oseAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\t\r\n\t\t");
 // The discover item is present only when includeDiscover is true. It prefixes the active id with
 // 'id_', while every other item passes the bare id.
 if (includeDiscover) { 
        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); " +
                        "window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
        this.Write("</a></li>\r\n\t\t");
 } 
        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); " +
                "window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
                "seAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return fa" +
                "lse;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
        // This onclick does not return false, so after the host call the '#' href is still
        // followed.
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdate" +
                "ArtistPicture(MIB.UI.ActiveId);\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
        this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");

	}

	/// <summary>
	/// This function writes out the context menu for the album pictures
	/// </summary>
	protected void WriteGeneralAlbumPictureContextMenu(int albumId)
	{

        
        #line default
        #line hidden
        
        #line 349 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"

        
        #line default
        #line hidden
        // DownloadAlbumInfo is called with no argument. AddUpdateAlbumPicture receives albumId
        // written inside quotes, so the script passes it as a string.
        this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
                "\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdat" +
                "eAlbumPicture(\'");
        this.Write(ToStringHelper.ToStringWithCulture(albumId));
        this.Write("\');\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

	}

	/// <summary>
	/// This function writes out the context menu for the artist pictures
	/// </summary>
	protected void WriteGeneralArtistPictureContextMenu(int artistId)
	{

        
        #line default
        #line hidden
        
        #line 369 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"

        
        #line default
        #line hidden
        // The download item passes artistId as a bare number, while the add/update item below
        // passes it quoted, as a string.
        this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href" +
                "=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
        this.Write(ToStringHelper.ToStringWithCulture(artistId));
        this.Write("); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpd" +
                "ateArtistPicture(\'");
        this.Write(ToStringHelper.ToStringWithCulture(artistId));
        this.Write("\');\">");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

	}

	/// <summary>
	/// This function is used to write the HTML for a table row with some of the element extended
	/// The track summary format with extra arguments for setting inner values
	/// </summary>
	protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId)
	{

        
        #line default
        #line hidden
        
        #line 391 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"

	// Works like WriteTrackRowEx, with these differences: the favourite cell is always present,
	// there is no track-number or year cell, and the length cell comes before the rating. The
	// iterator is not read.
	string activeStyle = "";
	if (activeTrackId == track.DetailID)
	{
		activeStyle = "ActiveTrackRow"; 
	}

        
        #line default
        #line hidden
        this.Write("\t<tr id=\"");
        this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" class=\"");
        this.Write(ToStringHelper.ToStringWithCulture(activeStyle));
        this.Write("\">\r\n\t\t<td class=\"favourite\">");
        this.Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
        this.Write("</td>\r\n\t\t<td>");
        this.Write(ToStringHelper.ToStringWithCulture(artString));
        this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
        this.Write(ToStringHelper.ToStringWithCulture(track.TitleString));
        this.Write("\" href=\"did_");
        this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" id=\"");
        this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(track.TitleString));
        this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" " +
                "id=\"");
        // The button reuses DetailID as its id, so the context-menu script can tie it to the same
        // track as the row and the anchor.
        this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
        this.Write(ToStringHelper.ToStringWithCulture(track.SongLength));
        this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images\\rating");
        this.Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
        this.Write(".png\"/></td>\r\n\t</tr>\r\n");

	}

	/// <summary>
	/// This function is used to write the small favourite icon to the page
	/// </summary>
	protected void WriteFavouriteIcon(bool isFavourite)
	{

        
        #line default
        #line hidden
        
        #line 426 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"

	// A favourite gets the icon div. Any other case writes &nbsp;, so a table cell holding the
	// result is never empty.
	string retVal = "&nbsp;";
	if (isFavourite)
	{
		retVal = "<div class=\"favourite\"></div>"; 
	}

        
        #line default
        #line hidden
        this.Write(" \r\n\t");
        this.Write(ToStringHelper.ToStringWithCulture(retVal));
        this.Write("\r\n");

	}

	/// <summary>
	/// This function is used to write the release type text to the page
	/// </summary>
	protected void WriteReleaseType(int value)
	{

        
        #line default
        #line hidden
        
        #line 438 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"

	// The text comes from GetReleaseTypeText for the given value and is written without encoding.
	string retVal = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);

        
        #line default
        #line hidden
        this.Write(" \r\n\t");
        this.Write(ToStringHelper.ToStringWithCulture(retVal));
        this.Write("\r\n");

	}
	
	
        
        #line default
        #line hidden
        
        #line 446 "G:\Helium\DB\PageTemplates\SummaryPodcastPage.tt"


	/// <summary>
	/// This property is read-only; Initialize is the only place that assigns the backing field.
	/// </summary>
	private RenbeZo.Helium.DB.Data.PodcastHelper PodcastHelper
	{
		get { return _PodcastHelperField; }
	}
	
	private RenbeZo.Helium.DB.Data.PodcastHelper _PodcastHelperField;

	/// <summary>
	/// This function is where we do our processing
	/// </summary>
	public virtual void Initialize()
	{            
		// If errors have already been recorded, Initialize does nothing, and the field keeps its
		// earlier value, which is null on a fresh instance.
		if (!Errors.HasErrors)
		{
			// read session
            bool foundArg = false;
			// The session is checked first. A matching value there wins, and the call context is
			// then never read.
			if (Session.ContainsKey("PodcastHelper"))
			{
				// A null value stored under the key makes GetType throw NullReferenceException. On
				// a type mismatch, Error is recorded and foundArg stays false, so the call context
				// is still tried and may set the field.
				if (!typeof(RenbeZo.Helium.DB.Data.PodcastHelper).IsAssignableFrom(Session["PodcastHelper"].GetType()))
				{
					Error("The type 'RenbeZo.Helium.DB.Data.PodcastHelper' of the parameter 'PodcastHelper' did not match the type of the data passed to the template.");
                }
				else 
				{
					_PodcastHelperField = ((RenbeZo.Helium.DB.Data.PodcastHelper)(Session["PodcastHelper"]));
                    foundArg = true;
				}
			}
			// read call context
            if (!foundArg)
            {
			    // LogicalGetData returns null when nothing is stored under the name. In that case
			    // the field is left as it was, which is a previous value if Initialize ran before,
			    // or null otherwise.
			    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PodcastHelper");
			    if ((data != null))
			    {
				    if (!typeof(RenbeZo.Helium.DB.Data.PodcastHelper).IsAssignableFrom(data.GetType()))
				    {
					    Error("The type 'RenbeZo.Helium.DB.Data.PodcastHelper' of the parameter 'PodcastHelper' did not match the type of the data passed to the template.");
					    // Returns straight after recording the mismatch, so the field is not
					    // overwritten with data of the wrong type.
					    return;
				    }
    				
				    _PodcastHelperField = ((RenbeZo.Helium.DB.Data.PodcastHelper)(data));
			    }
            }
        }
	}
	
    /// <summary>
    /// The constructor does no work; all page data arrives through Initialize, which must run
    /// before TransformText.
    /// </summary>
    public SummaryPodcastPage()
    {
    }

        
        #line default
        #line hidden
    }
}

#pragma warning restore 1591
