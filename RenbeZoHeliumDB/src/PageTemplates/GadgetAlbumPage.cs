/*
 * Renders one album as an HTML page: a header row with the album name, a year link and an artist
 * link, then the cover picture beside a scrolling table of tracks grouped by CD. Initialize has to
 * run first. It takes the album info and the track list from the Session dictionary, or else from
 * the logical call context, and stores them in the two private fields that AlbumInfo and TrackList
 * read. TransformText then appends markup through Write into the base's GenerationEnvironment,
 * calls WriteTrackRowSummary for each track or subtrack, and returns the text it has collected.
 * The other protected helpers write page heads, a footer, track rows and album or artist highlight
 * blocks into the same buffer, and HtmlText and ScriptString encode values for markup and for
 * single-quoted script strings.
 */
namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "GadgetAlbumPage.tt"
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class GadgetAlbumPage : GadgetAlbumPageBase
    {
    
    #line default
    #line hidden
        /// <summary>
        /// Album data for the header and picture rows. Only Initialize sets it and only AlbumInfo
        /// reads it, so it stays null until Initialize finds a value of a matching type.
        /// </summary>
        private RenbeZo.Helium.DB.Data.AlbumInfoHelper _AlbumInfoField;
        /// <summary>
        /// Tracks in display order for the scrolling table. TransformText groups them by CD by
        /// comparing each track's CurrentCD with the one before it, so tracks from the same CD have
        /// to sit next to each other. It stays null until Initialize supplies it.
        /// </summary>
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper> _TrackListField;

        /// <summary>
        /// Formats a value through ToStringHelper.ToStringWithCulture and then HTML-encodes the
        /// result, so characters such as &lt;, &amp;, and double quotes become entities. That lets
        /// album names, picture paths and IDs go into element text and into double-quoted attribute
        /// values without ending the attribute or starting a tag.
        /// </summary>
        private string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
        }

        private string ScriptString(object value)
        {
            // The ?? turns a null result from ToStringWithCulture into an empty string, so foreach
            // runs zero times and the method returns "" instead of throwing.
            string text = this.ToStringHelper.ToStringWithCulture(value) ?? String.Empty;
            // The input length is only a starting capacity. Every escaped character adds six
            // output characters, so the builder grows whenever anything is escaped.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(text.Length);
            foreach (char c in text)
            {
                // The allow-list is checked by explicit ranges, not char.IsLetterOrDigit, so
                // accented and other non-ASCII letters are escaped too. Format x4 always gives
                // four digits, because a char value is at most 0xFFFF.
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == ' ' || c == '_' || c == '-' || c == '.')
                    sb.Append(c);
                else
                    sb.Append("\\u").Append(((int)c).ToString("x4"));
            }
            // For an empty or null value this returns "", which leaves an empty quoted argument
            // such as ShowYear('') in the emitted script.
            return sb.ToString();
        }

        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText() {
            // The page starts with these line breaks before the html element, so the returned text
            // does not begin with a tag.
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");

            this.Write("\r\n\r\n");

    ///////////////////////////////////////////////////////////////////////////////////////////
    // STANDARD HTML START
    ///////////////////////////////////////////////////////////////////////////////////////////

            this.Write("\r\n");


	// Holds the template folder path and passes it to WriteTrackRowSummary, which builds the play
	// and rating image URLs from it.
	string startPath = Helium.DB.Data.GeneralHelper.TemplatePath;

            // Writes its own bare html and body tags instead of calling a PageHead helper, so the
            // returned page has no head element and no stylesheet or script includes of its own.
            this.Write("<html> \r\n<body>\r\n\t<table width=\"100%\">\r\n");
 
      // ROW 1

            this.Write("\t<tr>\r\n\t\t<th colspan=\"2\">\r\n\t\t\t");
            // Reading AlbumInfo.BasicAlbumInfo here needs Initialize to have set _AlbumInfoField.
            // If it is still null, this line throws NullReferenceException.
            this.Write(HtmlText(AlbumInfo.BasicAlbumInfo.AlbumName));
            // The year link calls a page-level ShowYear function, not window.external. The year is
            // therefore written twice: once with ScriptString inside the script argument, and once
            // with HtmlText as the visible text.
            this.Write("\r\n\t\t\t<a style=\"font-size: 8pt; font-weight: normal;\" href=\"JavaScript: ShowYear(\'" +
                    "");
            this.Write(ScriptString(AlbumInfo.ReleaseYear));
            this.Write("\');\">\r\n\t\t\t\t(");
            this.Write(HtmlText(AlbumInfo.ReleaseYear));
            this.Write(")\r\n\t\t\t</a>\r\n\t\t\t<br/>\r\n\t\t\t<a href=\"JavaScript: ShowArtist(\'");
            // The artist link follows the same pattern as the year link: ScriptString for the
            // quoted ShowArtist argument and HtmlText for the visible name.
            this.Write(ScriptString(AlbumInfo.BasicAlbumInfo.AlbumArtist));
            this.Write("\');\">");
            this.Write(HtmlText(AlbumInfo.BasicAlbumInfo.AlbumArtist));
            this.Write("</a>\r\n\t\t</th>\r\n");

            this.Write("\t</tr>\r\n");
 
      // ROW 2

            this.Write("\t<tr>\r\n\t\t<td valign=\"top\">\r\n\t\t\t<img border=\"0\" src=\"");
            // The picture filename goes into the src attribute as it is, apart from HTML encoding.
            // The template path is not put in front of it, so the value has to be a path or URL
            // the host page can resolve.
            this.Write(HtmlText(AlbumInfo.BasicAlbumInfo.PictureFilename));
            // Opens the scroll_box div and the inner table that the track loop fills. The rows
            // written later close both of them, so the loop has to stay between this write and the
            // one that writes </table>.
            this.Write("\"/>\r\n\t\t</td>\r\n\t\t<td>\r\n\t\t\t<div id=\"scroll_box" +
                    "\">\r\n\r\n\t\t\t\t<table border=\"0\" width=\"98%\" align=\"center\" cellpadding=\"0\" cel" +
                    "lspacing=\"0\" class=\"linebetweenrows\">\r\n");


	// -99 is a starting value that no real CD index is expected to match. That way the first track
	// always enters the CD-change branch and sets cdindex, whether or not it goes on to write a
	// header.
	int cdindex = -99;
	// Running number passed to WriteTrackRowSummary. It is never reset on a CD change, only set
	// back to 1 when a track's subtracks are listed. For tracks A, B with two subtracks, and C,
	// the values are A=1, B's subtracks=1 and 2, then C=3.
	int ix=1;

	// A null TrackList throws here. An empty list writes no rows but still closes the table and
	// writes the scroll controls.
	foreach (TrackHelper item in TrackList)
	{

            // A tab and a space go out before every track, including tracks whose only output is
            // their subtracks, so whitespace builds up between rows.
            this.Write("\t ");
 
		// A header row is written only when the CD index differs from the previous track's. If the
		// list is not sorted by CD, one CD can get more than one header.
		if (item.CurrentCD != cdindex) {
		    cdindex = item.CurrentCD;
		    // -1 marks a track with no CD number. cdindex still takes the value -1, so a run of
		    // such tracks writes no header, and the next numbered CD does get one.
		    if (item.CurrentCD != -1) {

            // The header cell spans eight columns, which is more cells than WriteTrackRowSummary
            // writes per row.
            this.Write("<tr class=\"noline\">\r\n<td colspan=\"8\">\r\n<div>CD ");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.CurrentCD));
            this.Write("</div>\r\n</td>\r\n</tr>\r\n");
 		        } 
		    } 
		    // A track with subtracks is not written itself. Only its subtracks appear, each with
		    // its own ArtistString, and the parent's title and length never reach the page. A null
		    // SubTracks throws at Count.
		    if (item.SubTracks.Count > 0)
		    {
			        // Subtrack numbering restarts at 1 for each parent. WriteTrackRowSummary
			        // passes that number to PlaySubtrackItem when the subtrack's IsSubtrack flag
			        // is set.
			        ix = 1;
                    foreach (TrackHelper subitem in item.SubTracks)
                    {
				        WriteTrackRowSummary(startPath, subitem.ArtistString, subitem, ix);
				        ix++;
                    }
		    }
		    else {
			    // A plain track uses the running ix. WriteTrackRowSummary reads that number only
			    // when track.IsSubtrack is true, so for ordinary tracks it does not change the
			    // output.
			    WriteTrackRowSummary(startPath, item.ArtistString, item, ix);
			    ix++;
		    }
	    }
	

            // Closes the track table and the scroll_box div, then adds up and down images. Their
            // mouseover and mouseout handlers call doScrollUp, doScrollDown and doStopScroll,
            // which the page script must define. The image paths are relative to the page and do
            // not use startPath.
            this.Write("\t\t\t\t\t\t</table>\r\n\r\n\t\t\t</div>\r\n\t\t\t<div id=\"scrollCtrlUp\"><img alt=\"Scrol" +
                    "l Up\" src=\"images/btn_up.png\" onmouseover=\"doScrollUp();\" onmouseout=\"doStopScroll" +
                    "();\"/></div>\r\n\t\t\t<div id=\"scrollCtrlDown\"><img alt=\"Scroll Down\" class=\"pointe" +
                    "r\" src=\"images/btn_down.png\" onmouseover=\"doScrollDown();\" onmouseout=\"doStopScroll(" +
                    ");\"/></div>\r\n\t\t</td>\r\n\t</tr>\r\n");


            // Closes the outer table, body and html. No other content follows, so the return below
            // hands back the whole page.
            this.Write("\t</table>\r\n</body>\r\n</html>");

    ///////////////////////////////////////////////////////////////////////////////////////////
    // STANDARD HTML END
    ///////////////////////////////////////////////////////////////////////////////////////////

            return this.GenerationEnvironment.ToString();
        }
        
        #line 1 "GadgetAlbumPageBase.tt"

        /// <summary>
        /// Despite its name, this writes the translated text for the index straight into the output
        /// and returns nothing, so it can only be called where the text should appear.
        /// </summary>
        protected void GetTranslatedString(int index)
    	{
		    Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
	    }
        
        #line default
        #line hidden
        
        #line 2 "GadgetAlbumPageBase.tt"

	    /// <summary>
	    /// Writes the shared page head and the navigation bar. It opens the body tag and the
	    /// container and header divs, and PageFooter later writes only &lt;/body&gt;&lt;/html&gt;.
	    /// bodyID is compared with String.Empty, so a null bodyID goes to String.Format and
	    /// produces &lt;body id=""&gt;, while an empty string gives a plain &lt;body&gt;.
	    /// </summary>
	    protected void PageHeadEx(string tplPath, string bodyID, string pageName)
	    {
		    String bodytag;
		    if (bodyID == String.Empty)
			    bodytag = "<body>";
		    else
			    bodytag = String.Format("<body id=\"{0}\">", bodyID);
	    
        
        #line default
        #line hidden
        // Starts a new document with the XHTML 1.0 Transitional doctype. Calling this after other
        // output has been written puts the doctype in the middle of the buffer.
        this.Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR" +
                "/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content" +
                "-type\" content=\"text/html; charset=UTF-8\">\r\n\t<title>");
        
        #line 17 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
        
        #line default
        #line hidden
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        
        #line 19 "GadgetAlbumPageBase.tt"
        // Backslashes are swapped for | before the path goes into the double-quoted script string,
        // because a backslash there would start an escape sequence. The script line after it turns
        // | back into \. For example, C:\tpl is written as C:|tpl and becomes C:\tpl again in the
        // templatepath variable.
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|")));
        
        #line default
        #line hidden
        // The browser runs the emitted replace with a global regex, so every | in templatepath
        // becomes a backslash, including any | that was really part of the path.
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script l" +
                "anguage=\"JavaScript\" src=\"");
        
        #line 21 "GadgetAlbumPageBase.tt"
        // The script and stylesheet URLs use the unchanged tplPath with forward-slash suffixes,
        // and the stylesheet suffix starts with a backslash. The folder layout under tplPath has
        // to match these hard-coded subpaths.
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("/scripts/jquery-1.7.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 22 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script language=\"JavaScript" +
                "\" src=\"");
        
        #line 23 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 24 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        
        #line 25 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("\\css/styles.css\">\r\n</head>\r\n\r\n");
        
        #line 27 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(bodytag));
        
        #line default
        #line hidden
        // Each nav item calls a window.external method and returns false, so the # href never
        // navigates. The labels come from GeneralHelper.GetTranslatedString with fixed indexes:
        // 220, 221, 204, 226, 224, 222, 223 and 287 in this order.
        this.Write("\r\n\t<div id=\"container\">\r\n\t\t<div id=\"header\">\r\n\t\t\t<div id=\"headerinner\">\r\n\t\t\t\t<ul" +
                " id=\"nav\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fals" +
                "e;\"><span>");
        
        #line 32 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return" +
                " false;\"><span>");
        
        #line 33 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); retu" +
                "rn false;\"><span>");
        
        #line 34 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retur" +
                "n false;\"><span>");
        
        #line 35 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
                "eturn false;\"><span>");
        
        #line 36 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(224)));
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); r" +
                "eturn false;\"><span>");
        
        #line 37 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
        
        #line default
        #line hidden
        // Here the countries item is written inside an HTML comment, so this head does not show
        // it. PageHeadCharts writes the same item without the comment.
        this.Write("</span></a></li>\r\n\t\t\t\t\t<!-- <li><a href=\"#\" onclick=\"window.external.ShowAllCountries" +
                "(); return false;\"><span>");
        
        #line 38 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(223)));
        
        #line default
        #line hidden
        this.Write("</span></a></li>-->\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                "turn false;\"><span>");
        
        #line 39 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
        
        #line default
        #line hidden
        // Closes the nav list and the header divs but leaves the container div open for the page
        // content that follows.
        this.Write("</span></a></li>\r\n\t\t\t\t</ul>\r\n\t\t\t</div> \r\n\t\t</div>\r\n");
        
        #line 43 "GadgetAlbumPageBase.tt"

	    }
	
        
        #line default
        #line hidden
        
        #line 45 "GadgetAlbumPageBase.tt"

	    /// <summary>
	    /// Same head as PageHeadEx, including the body-tag rule and the | path round trip, but
	    /// without the navigation bar. After the body tag it opens only the container div.
	    /// </summary>
	    protected void PageHeadWS(string tplPath, string bodyID, string pageName)
	    {
		    String bodytag;
		    if (bodyID == String.Empty)
			    bodytag = "<body>";
		    else
			    bodytag = String.Format("<body id=\"{0}\">", bodyID);
	    
        
        #line default
        #line hidden
        this.Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR" +
                "/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html>\r\n<head> \r\n\t<meta http-equiv=\"content" +
                "-type\" content=\"text/html; charset=UTF-8\">\r\n\t<title>");
        
        #line 56 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
        
        #line default
        #line hidden
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        
        #line 58 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|")));
        
        #line default
        #line hidden
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script l" +
                "anguage=\"JavaScript\" src=\"");
        
        #line 60 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("/scripts/jquery-1.7.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 61 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script language=\"JavaScript" +
                "\" src=\"");
        
        #line 62 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 63 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        
        #line 64 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("\\css/styles.css\">\r\n</head>\r\n\r\n");
        
        #line 66 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(bodytag));
        
        #line default
        #line hidden
        this.Write("\r\n\t<div id=\"container\">\r\n");
        
        #line 68 "GadgetAlbumPageBase.tt"

	    }

	    /// <summary>
	    /// Head for the charts page. On top of the shared includes it loads a UI stylesheet and
	    /// script, wires up three date pickers and the chart-type radio buttons, and then writes
	    /// the same navigation bar as PageHeadEx, this time with the countries item shown.
	    /// </summary>
	    protected void PageHeadCharts(string tplPath, string bodyID, string pageName)
	    {
		    String bodytag;
		    if (bodyID == String.Empty)
			    bodytag = "<body>";
		    else
			    bodytag = String.Format("<body id=\"{0}\">", bodyID);
	    
        
        #line default
        #line hidden
        
        #line 79 "GadgetAlbumPageBase.tt"

	    
        
        #line default
        #line hidden
        this.Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR" +
                "/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html>\r\n<head> \r\n\t<meta http-equiv=\"content" +
                "-type\" content=\"text/html; charset=UTF-8\">\r\n\t<title>");
        
        #line 82 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
        
        #line default
        #line hidden
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        
        #line 84 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|")));
        
        #line default
        #line hidden
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\r\n\t<lin" +
                "k type=\"text/css\" href=\"");
        
        #line 87 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("\\css/ui-lightness/jquery-ui-1.8.16.custom.css\" rel=\"stylesheet\" />\t\r\n\t<script langu" +
                "age=\"JavaScript\" src=\"");
        
        #line 88 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("/scripts/jquery-1.7.1.min.js\"></script>\r\n\t<script type=\"text/javascript\" src=\"");
        
        #line 89 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("/scripts/jquery-ui-1.8.16.custom.min.js\"></script>\r\n\r\n\t<script language=\"JavaScrip" +
                "t\" src=\"");
        
        #line 91 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 92 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        
        #line 93 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        // The ready handler first looks at the browser: for Internet Explorer versions other than
        // 9 it takes the major version before the dot and adds padding-corr to .htabs for 8 and
        // above, or padding-corr-old below that.
        this.Write("\\css/styles.css\">\r\n\t<script language=\"JavaScript\">\r\n\t\t$(document).ready(function" +
                " () { \r\n\t\t\tif (jQuery.browser.msie && jQuery.browser.version.substr(0,3) !=");
        // The comparison string is written as its own piece. The output is the same as if it were
        // part of the literal before it.
        this.Write(" \"9\")");
        // The three pickers use yy-mm-dd, which in the date picker's format means a four-digit
        // year. Each starts at today's date, with month and day padded to two digits, so
        // getMonth() of 2 with day 5 gives -03-05. The picker containers start hidden until a
        // radio button picks a chart.
        this.Write(" {\r\n\t\t\t\tvar s = jQuery.browser.version.substr(0,3);\r\n\t\t\t\tvar s2 = s.substr(0" +
                ", s.indexOf(\".\"));\r\n\t\t\t\tif (s2 >= 8)\r\n\t\t\t\t\t$(\".htabs\").addClass(\"padding-" +
                "corr\");\r\n\t\t\t\telse\r\n\t\t\t\t\t$(\".htabs\").addClass(\"padding-corr-old\");\r\n\t\t\t}" +
                "\r\n\t\t\t\r\n\t\t\t$(\"#datepicker-art\").datepicker({\r\n\t\t\t\tchangeMonth: true,\r\n\t\t\t" +
                "\tchangeYear: true,\r\n\t\t\t\tshowButtonPanel: true\r\n\t\t\t});\r\n\t\t\t$(\"#datepicker-al" +
                "b\").datepicker({\r\n\t\t\t\tchangeMonth: true,\r\n\t\t\t\tchangeYear: true,\r\n\t\t\t\tshowBut" +
                "tonPanel: true\r\n\t\t\t});\r\n\t\t\t$(\"#datepicker-trk\").datepicker({\r\n\t\t\t\tchangeMonth" +
                ": true,\r\n\t\t\t\tchangeYear: true,\r\n\t\t\t\tshowButtonPanel: true\r\n\t\t\t});\r\n\t\t\t$(\"#d" +
                "atepicker-art\").datepicker( \"option\", \"dateFormat\", \"yy-mm-dd\" );\r\n\t\t\t$(\"#datepicker-al" +
                "b\").datepicker( \"option\", \"dateFormat\", \"yy-mm-dd\" );\r\n\t\t\t$(\"#datepicker-trk\").da" +
                "tepicker( \"option\", \"dateFormat\", \"yy-mm-dd\" );\r\n\r\n\t\t\tvar currentTime = new Date();" +
                "\r\n\t\t\tvar month = currentTime.getMonth() + 1;\r\n\t\t\tvar ms = month;\r\n\t\t\tif (month <" +
                " 10)\r\n\t\t\t\tms = \"0\" + ms;\r\n\t\t\tvar day = currentTime.getDate();\r\n\t\t\tvar ds = day;" +
                "\r\n\t\t\tif (day < 10)\r\n\t\t\t\tds = \"0\" + ds;\r\n\t\t\tvar year = currentTime.getFullYear()" +
                ";\r\n\t\t\t$(\"#datepicker-art\").val(year + \"-\" + ms + \"-\" + ds);\r\n\t\t\t$(\"#datepicker-alb" +
                "\").val(year + \"-\" + ms + \"-\" + ds);\r\n\t\t\t$(\"#datepicker-trk\").val(year + \"-\" + ms +" +
                " \"-\" + ds);\r\n\t\t\t$(\"#datepicker-div-art\").hide();\r\n\t\t\t$(\"#datepicker-div-alb\").hi" +
                "de();\r\n\t\t\t$(\"#datepicker-div-trk\").hide();\r\n\t\t\t\r\n\t\t\t$(\".inpradio\").click(func" +
                "tion(){\r\n\t\t\t\tvar elName = $(this).val();\r\n\t\t\t\tvar dpArt = false;\r\n\t\t\t\tvar dpA" +
                "lb = false;\r\n\t\t\t\tvar dpTrk = false;\r\n\t\t\t\tswitch (elName)\r\n\t\t\t\t{\r\n\t\t\t\t\t/* da" +
                "ily-charts */\r\n\t\t\t\t\tcase \"dc-art\":\r\n\t\t\t\t\t\t$(\"#datepicker-hlp-art\").text(\"");
        
        #line 150 "GadgetAlbumPageBase.tt"
        // Each radio value has a period prefix (dc, wc, mc or yc) and a target suffix (art, alb or
        // trk). The case sets the help text of that target's picker from a translated string,
        // indexes 288 to 299, and marks that picker's div to be shown. The text goes into a
        // double-quoted script string without escaping.
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(288)));
        
        #line default
        #line hidden
        this.Write("\");\r\n\t\t\t\t\t\tdpArt = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"dc-alb\":\r\n\t\t\t\t\t\t$(\"#d" +
                "atepicker-hlp-alb\").text(\"");
        
        #line 153 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(289)));
        
        #line default
        #line hidden
        this.Write("\");\r\n\t\t\t\t\t\tdpAlb = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"dc-trk\":\r\n\t\t\t\t\t\t$(\"#d" +
                "atepicker-hlp-trk\").text(\"");
        
        #line 156 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(290)));
        
        #line default
        #line hidden
        this.Write("\");\r\n\t\t\t\t\t\tdpTrk = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\t/* weekly */\r\n\t\t\t\t\tcase" +
                " \"wc-art\":\r\n\t\t\t\t\t\t$(\"#datepicker-hlp-art\").text(\"");
        
        #line 160 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(291)));
        
        #line default
        #line hidden
        this.Write("\");\r\n\t\t\t\t\t\tdpArt = true;\r\n\t\t\t\t\t\tbreak; \r\n\t\t\t\t\tcase \"wc-alb\":\r\n\t\t\t\t\t\t" +
                "$(\"#datepicker-hlp-alb\").text(\"");
        
        #line 163 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(292)));
        
        #line default
        #line hidden
        this.Write("\");\r\n\t\t\t\t\t\tdpAlb = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"wc-trk\":\r\n\t\t\t\t\t\t" +
                "$(\"#datepicker-hlp-trk\").text(\"");
        
        #line 166 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(293)));
        
        #line default
        #line hidden
        this.Write("\");\r\n\t\t\t\t\t\tdpTrk = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\t/* monthly */\r\n\t\t\t\t\tc" +
                "ase \"mc-art\":\r\n\t\t\t\t\t\t$(\"#datepicker-hlp-art\").text(\"");
        
        #line 170 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(294)));
        
        #line default
        #line hidden
        this.Write("\");\r\n\t\t\t\t\t\tdpArt = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"mc-alb\":\r\n\t\t\t\t\t\t$(" +
                "\"#datepicker-hlp-alb\").text(\"");
        
        #line 173 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(295)));
        
        #line default
        #line hidden
        this.Write("\");\r\n\t\t\t\t\t\tdpAlb = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"mc-trk\":\r\n\t\t\t\t\t\t$(" +
                "\"#datepicker-hlp-trk\").text(\"");
        
        #line 176 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(296)));
        
        #line default
        #line hidden
        this.Write("\");\r\n\t\t\t\t\t\tdpTrk = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\t/* yearly */\r\n\t\t\t\t\tcas" +
                "e \"yc-art\":\r\n\t\t\t\t\t\t$(\"#datepicker-hlp-art\").text(\"");
        
        #line 180 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(297)));
        
        #line default
        #line hidden
        this.Write("\");\r\n\t\t\t\t\t\tdpArt = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"yc-alb\":\r\n\t\t\t\t\t\t$(" +
                "\"#datepicker-hlp-alb\").text(\"");
        
        #line 183 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(298)));
        
        #line default
        #line hidden
        this.Write("\");\r\n\t\t\t\t\t\tdpAlb = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"yc-trk\":\r\n\t\t\t\t\t\t$(" +
                "\"#datepicker-hlp-trk\").text(\"");
        
        #line 186 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(299)));
        
        #line default
        #line hidden
        // After the switch, only the picker that matches the chosen target is shown and the other
        // two are hidden. ShowButton reads the checked radio in the group named artist, takes the
        // date from the picker matching its suffix, and passes both to window.external.ShowChart.
        // A value matching no case sends an empty date.
        this.Write("\");\r\n\t\t\t\t\t\tdpTrk = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t}\r\n\t\t\t\tif (dpArt)\r\n\t\t\t" +
                "\t\t$(\"#datepicker-div-art\").show();\r\n\t\t\t\telse\r\n\t\t\t\t\t$(\"#datepicker-div-art\"" +
                ").hide();\r\n\t\t\t\tif (dpAlb)\r\n\t\t\t\t\t$(\"#datepicker-div-alb\").show();\r\n\t\t\t\telse\r" +
                "\n\t\t\t\t\t$(\"#datepicker-div-alb\").hide();\r\n\t\t\t\tif (dpTrk)\r\n\t\t\t\t\t$(\"#datepicker" +
                "-div-trk\").show();\r\n\t\t\t\telse\r\n\t\t\t\t\t$(\"#datepicker-div-trk\").hide();\r\n\t\t\t});\r\n\t" +
                "\t\t\t\r\n\t\t\t$(\"#ShowButton\").click(function() {\t\r\n\t\t\t\tvar el = $(\'input[name=arti" +
                "st]:radio:checked\');\r\n\t\t\t\tvar dt = \"\";\r\n\t\t\t\tswitch (el.val())\r\n\t\t\t\t{\r\n\t\t\t\t\tcase " +
                "\"dc-art\":\r\n\t\t\t\t\tcase \"wc-art\":\r\n\t\t\t\t\tcase \"mc-art\":\r\n\t\t\t\t\tcase \"yc-art\":\r\n\t\t" +
                "\t\t\t\tdt = $(\"#datepicker-art\").val();\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"dc-alb\":\r\n\t\t" +
                "\t\t\tcase \"wc-alb\":\r\n\t\t\t\t\tcase \"mc-alb\":\r\n\t\t\t\t\tcase \"yc-alb\":\r\n\t\t\t\t\t\tdt = $(\"#" +
                "datepicker-alb\").val();\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"dc-trk\":\r\n\t\t\t\t\tcase \"wc-" +
                "trk\":\r\n\t\t\t\t\tcase \"mc-trk\":\r\n\t\t\t\t\tcase \"yc-trk\":\r\n\t\t\t\t\t\tdt = $(\"#datepicker-trk" +
                "\").val();\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t}\r\n\t\t\t\twindow.external.ShowChart(el.val(), dt);" +
                "\r\n\t\t\t});\r\n\r\n\t\t});\t\r\n\t</script>\r\n</head>\r\n\r\n");
        
        #line 220 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(bodytag));
        
        #line default
        #line hidden
        this.Write("\r\n\t<div id=\"container\">\r\n\t\t<div id=\"header\">\r\n\t\t\t<div id=\"headerinner\">\r\n\t\t\t\t<ul" +
                " id=\"nav\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fals" +
                "e;\"><span>");
        
        #line 225 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return" +
                " false;\"><span>");
        
        #line 226 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); retu" +
                "rn false;\"><span>");
        
        #line 227 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retur" +
                "n false;\"><span>");
        
        #line 228 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
                "eturn false;\"><span>");
        
        #line 229 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(224)));
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); r" +
                "eturn false;\"><span>");
        
        #line 230 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAllCountries(); " +
                "return false;\"><span>");
        
        #line 231 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(223)));
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                "turn false;\"><span>");
        
        #line 232 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t\t</ul>\r\n\t\t\t</div>\r\n\t\t</div>\r\n");
        
        #line 236 "GadgetAlbumPageBase.tt"
    
	    }
	
        
        #line default
        #line hidden
        
        #line 238 "GadgetAlbumPageBase.tt"

	    /// <summary>
	    /// Smallest head: the shared includes and stylesheet, with no navigation or extra scripts.
	    /// After the body tag it opens only the container div, following the same bodyID rule as
	    /// the other heads.
	    /// </summary>
	    protected void PageHeadEmpty(string tplPath, string bodyID, string pageName)
	    {
		    String bodytag;
		    if (bodyID == String.Empty)
			    bodytag = "<body>";
		    else
			    bodytag = String.Format("<body id=\"{0}\">", bodyID);
	    
        
        #line default
        #line hidden
        this.Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR" +
                "/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-" +
                "type\" content=\"text/html; charset=UTF-8\">\r\n\t<title>");
        
        #line 247 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
        
        #line default
        #line hidden
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        
        #line 249 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|")));
        
        #line default
        #line hidden
        this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script la" +
                "nguage=\"JavaScript\" src=\"");
        
        #line 251 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("/scripts/jquery-1.7.1.min.js\"></script>\r\n\t<script type=\"text/javascript\" src=\"");
        
        #line 252 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        // In this head the script paths join tplPath with a leading backslash, not a forward
        // slash, unlike the jQuery include above.
        this.Write("\\scripts/MIBAjaxTools.js\"></script>\r\n\t<script type=\"text/javascript\" src=\"");
        
        #line 253 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("\\scripts/initex.js\"></script>\r\n\t\t\t\r\n\t<link rel=\"stylesheet\" type=\"text/css\" hre" +
                "f=\"");
        
        #line 255 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("\\css/styles.css\">\r\n</head>\r\n\r\n");
        
        #line 257 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(bodytag));
        
        #line default
        #line hidden
        this.Write("\r\n\t<div id=\"container\">\r\n");
        
        #line 259 "GadgetAlbumPageBase.tt"

	    }
	
        
        #line default
        #line hidden
        
        #line 261 "GadgetAlbumPageBase.tt"

	    /// <summary>
	    /// Head for pages with collapsible panels. The states argument is written without changes
	    /// into the document-ready function, so it has to be valid script statements, for example
	    /// calls that set panels to their saved state. Unlike the other heads, it opens no
	    /// container div after the body tag.
	    /// </summary>
	    protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
	    {
		    String bodytag;
		    if (bodyID == String.Empty)
			    bodytag = "<body>";
		    else
			    bodytag = String.Format("<body id=\"{0}\">", bodyID);
	    
        
        #line default
        #line hidden
        // This output starts with a space and a line break before the doctype.
        this.Write(" \r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org" +
                "/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"conten" +
                "t-type\" content=\"text/html; charset=UTF-8\">\r\n\t<title>");
        
        #line 272 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
        
        #line default
        #line hidden
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        
        #line 274 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|")));
        
        #line default
        #line hidden
        this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<link rel=\"s" +
                "tylesheet\" type=\"text/css\" href=\"");
        
        #line 276 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("\\css/styles.css\">\r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 277 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("/scripts/jquery-1.7.1.min.js\"></script>\r\n\t<script language=\"Javascript\"> \r\n\t\t$(docum" +
                "ent).ready(function () {\r\n\t\t\t");
        
        #line 280 "GadgetAlbumPageBase.tt"
        // states goes out through ToStringWithCulture only, with no encoding, and runs before the
        // click handlers are attached.
        this.Write(this.ToStringHelper.ToStringWithCulture(states));
        
        #line default
        #line hidden
        // Clicking a .rndHeader or .panelHeader slides the next sibling panel over 200 ms. When
        // the animation ends, an inline style containing block means the panel is now open: the
        // header marker classes are switched and SetCollapsedState(panel id, 0) is called.
        // Otherwise the marker is reset and 1 is sent. The panel needs an id for the saved state
        // to line up.
        this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideT" +
                "oggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf" +
                "(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndIn" +
                "active\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass(\'rn" +
                "dActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0)" +
                ";\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").fin" +
                "d(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t\t\t\tel.addClass(\'rndInac" +
                "tive\');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}" +
                "\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(thi" +
                "s).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'s" +
                "tyle\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).pre" +
                "v(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'active-panel\');\t\t\t\t\t\t" +
                "\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t" +
                "\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\")" +
                ";\r\n\t\t\t\t\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedSt" +
                "ate($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfuncti" +
                "on toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)=");
        // toggle looks at the last eight characters of the image source. down.gif is exactly eight
        // characters long, so a match means the block is currently collapsed.
        this.Write("=\"down.gif\"");
        this.Write(") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=");
        this.Write("\"\"");
        this.Write(";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t" +
                "\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=");
        this.Write("\"none\"");
        // In toggle, expanding reports 1 and collapsing reports 0 under key.name, the reverse of
        // the panel handlers above. fixHeight scales width by the same factor as height when the
        // image is taller than theSize, so a 200x400 image with theSize 100 becomes 50x100.
        // fixPath replaces each pair of backslashes with one.
        this.Write(";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tf" +
                "unction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif (" +
                " obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\t" +
                "obj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename" +
                ") {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</he" +
                "ad>\r\n\r\n");
        
        #line 319 "GadgetAlbumPageBase.tt"
        // Only the body tag follows. Content and PageFooter supply the rest of the document.
        this.Write(this.ToStringHelper.ToStringWithCulture(bodytag));
        
        #line default
        #line hidden
        this.Write("\r\n");
        
        #line 320 "GadgetAlbumPageBase.tt"
 
	    }
	
        
        #line default
        #line hidden
        
        #line 325 "GadgetAlbumPageBase.tt"
	    
	    /// <summary>
	    /// Writes one full-width track row with eight cells: a checkbox whose value is DetailID,
	    /// the track number, the artist text, a title link, a year link, a rating image and the
	    /// length. Only the first row, where iterator is 1, gets the noline class, which drops its
	    /// top rule.
	    /// </summary>
	    protected void WriteTrackRow(string tplPath, string artString, TrackHelper track, int iterator)
	    {
		    String cssclass = String.Empty;
		    if (iterator == 1)
			    cssclass = "noline";
        
        #line default
        #line hidden
        this.Write("\t<tr class=\"");
        
        #line 337 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(cssclass));
        
        #line default
        #line hidden
        // The checkbox uses name TrackCheckbox with the track's DetailID as its value, so page
        // script can collect the selected tracks by that name.
        this.Write("\">  \r\n\t<td valign=\"top\" style=\"padding-top: 2px !important;\">\r\n\t\t<span class=\"chkc" +
                "ol item-line\" style=\"width: 25px;\">\r\n\t\t\t<span class=\"checkbox\"></span>\r\n\t\t\t<inp" +
                "ut class=\"track-checkbox\" type=\"checkbox\" name=\"TrackCheckbox\" value=\"");
        
        #line 341 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(track.DetailID));
        
        #line default
        #line hidden
        this.Write("\"/>\r\n\t\t</span>\r\n\t</td>\r\n\t<td valign=\"top\">");
        
        #line 344 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t<td width=\"208\">");
        
        #line 345 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(artString));
        
        #line default
        #line hidden
        // The title link's id is the DetailID, and its onclick passes this.id to ShowTrack. The
        // host therefore gets the same encoded ID that was written into the attribute.
        this.Write("</td>\r\n\t<td width=\"208\"valign=\"top\"><a href=\"#\" id=\"");
        
        #line 346 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(track.DetailID));
        
        #line default
        #line hidden
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        
        #line 346 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(track.TitleString));
        
        #line default
        #line hidden
        // The year goes into the ShowYear call through ScriptString and is shown through HtmlText,
        // following the same two-encoding pattern as the album header.
        this.Write("</a></td>\r\n\t<td class=\"right\" valign=\"top\"><a href=\" JavaScript: window.external.Sho" +
                "wYear(\'");
        
        #line 347 "GadgetAlbumPageBase.tt"
        this.Write(ScriptString(track.Year));
        
        #line default
        #line hidden
        this.Write("\'); \">");
        
        #line 347 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(track.Year));
        
        #line default
        #line hidden
        this.Write("</a></td>\r\n\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"" +
                "");
        
        #line 348 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        // The rating image path joins tplPath, \images\rating and the DownsizeRating result. If
        // tplPath is C:\tpl and DownsizeRating returns 3, the path is C:\tpl\images\rating3.png.
        this.Write("\\images\\rating");
        
        #line 348 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
        
        #line default
        #line hidden
        this.Write(".png\"/></td>\r\n\t<td class=\"right\" width=\"50\">");
        
        #line 349 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(track.SongLength));
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t</tr>\r\n");
        
        #line 351 "GadgetAlbumPageBase.tt"
	    }
	
        
        #line default
        #line hidden
        
        #line 353 "GadgetAlbumPageBase.tt"

	    /// <summary>
	    /// Writes the compact track row used by TransformText: a play link with the track number,
	    /// then "artist - title (length)", then a rating image. tplPath supplies the play and
	    /// rating image folder, and iterator matters only for subtracks.
	    /// </summary>
	    protected void WriteTrackRowSummary(string tplPath, string artString, TrackHelper track, int iterator)
	    {
		    String playfunc = "PlayItem(";
		    // Subtracks play through PlaySubtrackItem with the position number as an extra first
		    // argument. For iterator 2 and DetailID t42 the link runs
		    // window.external.PlaySubtrackItem(2,'t42'). A normal track gives PlayItem('t42').
		    if (track.IsSubtrack)
		    {
			    playfunc = String.Concat("PlaySubtrackItem(", iterator, ",");
		    }
	
		    String cssclass = String.Empty;
		    
		    // Every summary row gets the ast class. The empty string assigned just above is always
		    // replaced before it is used.
		    cssclass = "ast";
        
        #line default
        #line hidden
        this.Write("\t<tr class=\"");
        
        #line 366 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(cssclass));
        
        #line default
        #line hidden
        this.Write("\">\r\n\t<td  valign=\"top\" style=\"padding-top: 2px !important;\">\r\n\t\t<a class=\"conten" +
                "t-link\" href=\"JavaScript: window.external.");
        
        #line 368 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(playfunc));
        
        #line default
        #line hidden
        // The opening quote written here and the closing quote and parenthesis written after
        // DetailID wrap the ID as the last script argument. playfunc already holds the open
        // parenthesis and any leading argument.
        this.Write("\'");
        
        #line 368 "GadgetAlbumPageBase.tt"
        this.Write(ScriptString(track.DetailID));
        
        #line default
        #line hidden
        this.Write("\'); \" title=\"");
        
        #line 368 "GadgetAlbumPageBase.tt"
        // The play link's tooltip is translated string 86. It goes into the title attribute
        // without HTML encoding.
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.GetTranslatedString(86)));
        
        #line default
        #line hidden
        this.Write("\"><img height=\"16\" width=\"16\" border=\"0\" src=\"");
        
        #line 368 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("\\images/play.png\"></a>\r\n\t\t");
        
        #line 369 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
        
        #line default
        #line hidden
        this.Write(".&nbsp;\r\n\t</td>\r\n\t<td>\r\n\t\t");
        
        #line 372 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(artString));
        
        #line default
        #line hidden
        // artString goes out as it is, without HTML encoding, while the title and length that
        // follow are encoded.
        this.Write(" - <a href=\"#\" id=\"");
        
        #line 372 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(track.DetailID));
        
        #line default
        #line hidden
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        
        #line 372 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(track.TitleString));
        
        #line default
        #line hidden
        this.Write("</a>\r\n\t\t(");
        
        #line 373 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(track.SongLength));
        
        #line default
        #line hidden
        this.Write(")\r\n\t</td>\r\n\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"" +
                "");
        
        #line 375 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        
        #line default
        #line hidden
        this.Write("\\images\\rating");
        
        #line 375 "GadgetAlbumPageBase.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
        
        #line default
        #line hidden
        this.Write(".png\"/></td>\r\n\t</tr>\r\n");
        
        #line 377 "GadgetAlbumPageBase.tt"

	    }
	
        
        #line default
        #line hidden
        
        #line 379 "GadgetAlbumPageBase.tt"
	    
	    /// <summary>
	    /// Writes one 128-pixel table cell with the album's cover, linked to ShowAlbumLink with the
	    /// album ID. AlbumHighlightTextRow writes the matching caption cell, so callers can put
	    /// pictures and captions in separate rows.
	    /// </summary>
	    protected void AlbumHighlightPictureRow(TopAlbumHelper item)
	    { 
	    
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t<td nowrap width=\"128\">\r\n\t\t\t\t\t\t\t\t<div class=\"albpic-container\">\r\n" +
                "\t\t\t\t\t\t\t\t\t<a href=\" JavaScript: window.external.ShowAlbumLink(\'");
        
        #line 384 "GadgetAlbumPageBase.tt"
        this.Write(ScriptString(item.AlbumID));
        
        #line default
        #line hidden
        this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t\t\t<img class=\"art\" width=\"128\" height=\"128\" alt=\"");
        
        #line 385 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.AlbumName));
        
        #line default
        #line hidden
        this.Write("\" src=\"");
        
        #line 385 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.PictureFilename));
        
        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</td>\r\n");
        
        #line 388 "GadgetAlbumPageBase.tt"
	    }
	
        
        #line default
        #line hidden
        
        #line 390 "GadgetAlbumPageBase.tt"
	    
	    /// <summary>
	    /// Caption cell to go with AlbumHighlightPictureRow: "artist - album" in a 128-pixel block,
	    /// linked to the same ShowAlbumLink call.
	    /// </summary>
	    protected void AlbumHighlightTextRow(TopAlbumHelper item)
	    { 
	    
        
        #line default
        #line hidden
        this.Write(" \r\n\t\t\t\t\t\t\t<td width=\"128\" valign=\"top\">\r\n\t\t\t\t\t\t\t\t<a href=\" JavaScript: w" +
                "indow.external.ShowAlbumLink(\'");
        
        #line 392 "GadgetAlbumPageBase.tt"
        this.Write(ScriptString(item.AlbumID));
        
        #line default
        #line hidden
        this.Write("\'); \"><div style=\"width: 128px;\">");
        
        #line 392 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.AlbumArtist));
        
        #line default
        #line hidden
        this.Write(" - ");
        
        #line 392 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.AlbumName));
        
        #line default
        #line hidden
        this.Write("</div></a>\r\n\t\t\t\t\t\t\t</td>\r\n");
        
        #line 394 "GadgetAlbumPageBase.tt"
	    }
	
        
        #line default
        #line hidden
        
        #line 396 "GadgetAlbumPageBase.tt"
	    
	    /// <summary>
	    /// Picture cell for an artist. The ShowArtist argument is the artist ID prefixed with id_,
	    /// so an ID of 7 becomes 'id_7'. The artistcase span after the image is an empty element
	    /// that CSS can style.
	    /// </summary>
	    protected void ArtistHighlightPictureRow(TopArtistHelper item) 
	    { 
	    
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t<td nowrap width=\"128\">\r\n\t\t\t\t\t\t\t\t<div class=\"albpic-container\">\r" +
                "\n\t\t\t\t\t\t\t\t\t<a href=\" JavaScript: window.external.ShowArtist(\'id_");
        
        #line 401 "GadgetAlbumPageBase.tt"
        this.Write(ScriptString(item.ArtistID));
        
        #line default
        #line hidden
        this.Write("\');\">\r\n\t\t\t\t\t\t\t\t\t\t<img class=\"artistimg\" alt=\"");
        
        #line 402 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.ArtistName));
        
        #line default
        #line hidden
        this.Write("\" src=\"");
        
        #line 402 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.PictureFilename));
        
        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t\t<span class=\"artistcase\"></span> \r\n\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t" +
                "\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</td>\r\n");
        
        #line 406 "GadgetAlbumPageBase.tt"
	    }
	
        
        #line default
        #line hidden
        
        #line 408 "GadgetAlbumPageBase.tt"
	    
	    /// <summary>
	    /// Caption cell to go with ArtistHighlightPictureRow, holding only the linked artist name
	    /// and using the same id_ prefix.
	    /// </summary>
	    protected void ArtistHighlightTextRow(TopArtistHelper item) 
	    { 
	    
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t<td width=\"128\" valign=\"top\">\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t<a href=\" JavaS" +
                "cript: window.external.ShowArtist(\'id_");
        
        #line 411 "GadgetAlbumPageBase.tt"
        this.Write(ScriptString(item.ArtistID));
        
        #line default
        #line hidden
        this.Write("\'); \">");
        
        #line 411 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.ArtistName));
        
        #line default
        #line hidden
        this.Write("</a>\r\n\t\t\t\t\t\t\t</td>\r\n");
        
        #line 413 "GadgetAlbumPageBase.tt"
	    }
	
        
        #line default
        #line hidden
        
        #line 415 "GadgetAlbumPageBase.tt"
	    
	    /// <summary>
	    /// Writes a definition-list block for an album: the cover in the dt and "artist - album" in
	    /// the dd, with both linking to ShowAlbumLink with the same ID.
	    /// </summary>
	    protected void AlbumHighlightExWithArtist(TopAlbumHelper item)
	    {
	    
        
        #line default
        #line hidden
        this.Write("\t\t<dl>\r\n\t\t\t<dt>\r\n\t\t\t\t<div class=\"albpic-container\">\r\n\t\t\t\t\t<a href=\" JavaScript" +
                ": window.external.ShowAlbumLink(\'");
        
        #line 421 "GadgetAlbumPageBase.tt"
        this.Write(ScriptString(item.AlbumID));
        
        #line default
        #line hidden
        this.Write("\'); \">\r\n\t\t\t\t\t\t<img class=\"art\" width=\"128\" height=\"128\" alt=\"");
        
        #line 422 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.AlbumName));
        
        #line default
        #line hidden
        this.Write("\" src=\"");
        
        #line 422 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.PictureFilename));
        
        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t</a>\r\n\t\t\t\t</div> \r\n\t\t\t</dt>\r\n\t\t\t<dd>\r\n\t\t\t\t<a href=\" JavaScript: wind" +
                "ow.external.ShowAlbumLink(\'");
        
        #line 426 "GadgetAlbumPageBase.tt"
        this.Write(ScriptString(item.AlbumID));
        
        #line default
        #line hidden
        this.Write("\'); \"><div style=\"width: 128px;\">");
        
        #line 426 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.AlbumArtist));
        
        #line default
        #line hidden
        this.Write(" - ");
        
        #line 426 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.AlbumName));
        
        #line default
        #line hidden
        this.Write("</div></a>\r\n\t\t\t</dd>\r\n\t\t</dl>\r\n");
        
        #line 428 "GadgetAlbumPageBase.tt"
	    }
	
        
        #line default
        #line hidden
        
        #line 430 "GadgetAlbumPageBase.tt"
	    
	    /// <summary>
	    /// Same block as AlbumHighlightExWithArtist, except the caption shows only the album name.
	    /// </summary>
	    protected void AlbumHighlightExWithoutArtist(TopAlbumHelper item)
	    {
	    
        
        #line default
        #line hidden
        this.Write("\t\t<dl>\r\n\t\t\t<dt>\r\n\t\t\t\t<div class=\"albpic-container\">\r\n\t\t\t\t\t<a href=\" JavaScript" +
                ": window.external.ShowAlbumLink(\'");
        
        #line 436 "GadgetAlbumPageBase.tt"
        this.Write(ScriptString(item.AlbumID));
        
        #line default
        #line hidden
        this.Write("\'); \">\r\n\t\t\t\t\t\t<img class=\"art\" width=\"128\" height=\"128\" alt=\"");
        
        #line 437 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.AlbumName));
        
        #line default
        #line hidden
        this.Write("\" src=\"");
        
        #line 437 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.PictureFilename));
        
        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t</a>\r\n\t\t\t\t</div>\r\n\t\t\t</dt>\r\n\t\t\t<dd>\r\n\t\t\t\t<a href=\" JavaScript: wind" +
                "ow.external.ShowAlbumLink(\'");
        
        #line 441 "GadgetAlbumPageBase.tt"
        this.Write(ScriptString(item.AlbumID));
        
        #line default
        #line hidden
        this.Write("\'); \"><div style=\"width: 128px;\">");
        
        #line 441 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.AlbumName));
        
        #line default
        #line hidden
        this.Write("</div></a>\r\n\t\t\t</dd>\r\n\t\t</dl>\r\n");
        
        #line 443 "GadgetAlbumPageBase.tt"
	    }
	
        
        #line default
        #line hidden
        
        #line 445 "GadgetAlbumPageBase.tt"
	    
	    /// <summary>
	    /// Definition-list block for an artist: a picture in the dt and the name in the dd, both
	    /// calling ShowArtist with the id_-prefixed ID.
	    /// </summary>
	    protected void ArtistHighlight(TopArtistHelper item) 
	    { 
	    
        
        #line default
        #line hidden
        this.Write("\t\t<dl> \r\n\t\t\t<dt>\r\n\t\t\t\t<div class=\"albpic-container\"> \r\n\t\t\t\t\t<a href=\" JavaScr" +
                "ipt: window.external.ShowArtist(\'id_");
        
        #line 449 "GadgetAlbumPageBase.tt"
        this.Write(ScriptString(item.ArtistID));
        
        #line default
        #line hidden
        this.Write("\');\">\r\n\t\t\t\t\t\t<img alt=\"");
        
        #line 450 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.ArtistName));
        
        #line default
        #line hidden
        this.Write("\" src=\"");
        
        #line 450 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.PictureFilename));
        
        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t</a>\r\n\t\t\t\t</div>\r\n\t\t\t</dt>\r\n\t\t\t<dd>\r\n\t\t\t\t<a href=\" JavaScript: w" +
                "indow.external.ShowArtist(\'id_");
        
        #line 454 "GadgetAlbumPageBase.tt"
        this.Write(ScriptString(item.ArtistID));
        
        #line default
        #line hidden
        this.Write("\'); \"><div style=\"width: 128px;\">");
        
        #line 454 "GadgetAlbumPageBase.tt"
        this.Write(HtmlText(item.ArtistName));
        
        #line default
        #line hidden
        this.Write("</div></a>\r\n\t\t\t</dd>\r\n\t\t</dl>\r\n");
        
        #line 456 "GadgetAlbumPageBase.tt"
	    }
	
        
        #line default
        #line hidden
        
        #line 458 "GadgetAlbumPageBase.tt"

	
	    /// <summary>
	    /// Closes body and html after any of the PageHead methods. It does not close the container
	    /// or header divs those methods leave open.
	    /// </summary>
	    protected void PageFooter()
	    {
        
        #line default
        #line hidden
        this.Write("</body>\r\n</html>\r\n");
        
        #line 462 "GadgetAlbumPageBase.tt"

	    }
	
        
        #line default
        #line hidden

        /// <summary>
        /// Read-only view of _AlbumInfoField. TransformText reads it and never checks for null.
        /// </summary>
        private RenbeZo.Helium.DB.Data.AlbumInfoHelper AlbumInfo
        {
            get
            {
                return this._AlbumInfoField;
            }
        }

        /// <summary>
        /// Read-only view of _TrackListField, used by the track loop in TransformText.
        /// </summary>
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper> TrackList
        {
            get
            {
                return this._TrackListField;
            }
        }

	/// <summary>
	/// Fills the two parameter fields before TransformText runs. For each name, the Session entry
	/// comes first. If it is missing, or present with the wrong type, the value from
	/// CallContext.LogicalGetData is tried next. A type mismatch records an error through Error,
	/// and a parameter found in neither place keeps its null field without an error. Because
	/// Session is read without a null check and Session[key].GetType() is called on the stored
	/// value, a key whose value is null throws.
	/// </summary>
	public virtual void Initialize()
   	{
        // Nothing at all is read when Errors already holds errors, so both fields stay as they
        // were.
        if (!this.Errors.HasErrors)
        {
            bool AlbumInfoValueAcquired = false;
            if (this.Session.ContainsKey("AlbumInfo"))
            {
                // IsAssignableFrom accepts the exact type or any type derived from it, so a
                // subclass of AlbumInfoHelper stored in Session is accepted and cast.
                if ((typeof(RenbeZo.Helium.DB.Data.AlbumInfoHelper).IsAssignableFrom(this.Session["AlbumInfo"].GetType()) == false))
                {
                    this.Error("The type \'RenbeZo.Helium.DB.Data.AlbumInfoHelper\' of the parameter " +
                            "\'AlbumInfo\' did not match the type of the data passed to the template.");
                }
                else
                {
                    this._AlbumInfoField = ((RenbeZo.Helium.DB.Data.AlbumInfoHelper)(this.Session["AlbumInfo"]));
                    AlbumInfoValueAcquired = true;
                }
            }
            // The flag is false both when the key is missing and when its value had the wrong
            // type. In the second case the call context is still checked, and a matching value
            // there sets the field even though an error has already been recorded.
            if ((AlbumInfoValueAcquired == false))
            {
                // LogicalGetData reads a value stored under this name in the logical call context
                // of the current execution flow. A null result is treated as not supplied.
                object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AlbumInfo");
                if ((data != null))
                {
                    if ((typeof(RenbeZo.Helium.DB.Data.AlbumInfoHelper).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'RenbeZo.Helium.DB.Data.AlbumInfoHelper\' of the parameter " +
                                "\'AlbumInfo\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._AlbumInfoField = ((RenbeZo.Helium.DB.Data.AlbumInfoHelper)(data));
                    }
                }
            }
            // TrackList is resolved in the same order as AlbumInfo, first Session, then the call
            // context, and the check uses the exact generic List of TrackHelper type or a type
            // derived from it.
            bool TrackListValueAcquired = false;
            if (this.Session.ContainsKey("TrackList"))
            {
                if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>).IsAssignableFrom(this.Session["TrackList"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Tr" +
                            "ackHelper>\' of the parameter \'TrackList\' did not match the type of the data " +
                            "passed to the template.");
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
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Tr" +
                                "ackHelper>\' of the parameter \'TrackList\' did not match the type of the data " +
                                "passed to the template.");
                        // This return ends Initialize after recording the error. No steps follow,
                        // so the result is the same as the AlbumInfo branch, which simply leaves
                        // its field unset.
                        return;
                    }
                    // The cast only runs after the type check above has passed, so it cannot throw
                    // InvalidCastException.
                    this._TrackListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>)(data));
                }
            }
        }
  }
}
    
#line default
#line hidden
}
