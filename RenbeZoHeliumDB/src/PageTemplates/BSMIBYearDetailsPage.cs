/*
 * Builds the HTML page for one year: a breadcrumb, a first tab with the year's top albums, a
 * most-played chart table and a list of artists keyed by name, and a second tab with a table of
 * major artists. TransformText drives the page. It calls the shared head, context-menu, navigation
 * and footer writers, then loops over the parameter collections and hands each item to a tile or
 * row writer. Every writer appends to the same output through Write, so the order of calls is the
 * order of the markup. The parameters sit in private fields that Initialize fills from the Session
 * dictionary or, failing that, from the logical call context, so Initialize has to run before
 * TransformText reads them. Links in the markup call methods on window.external, passing ids such
 * as 'id_12' or a track DetailID, so the object behind window.external carries out navigation and
 * actions.
 */
#pragma warning disable 1591

namespace RenbeZo.Helium.DB.PageTemplates {
    #line 4 "MIBYearDetailsPage.tt"
    using System;
    using RenbeZo.Helium.DB.Data;
    using System.Collections.Generic;
    using Imploded.APIs.APIBase.Audio;
    using System.Linq;
    
    #line default
    #line hidden
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBYearDetailsPage : BSMIBYearDetailsPageBase {

        /// <summary>
        /// Backing fields for the template parameters. Initialize writes them by reference through
        /// InitializeParameter, and TransformText reads them only through the read-only properties
        /// below. A field that no source supplies keeps its default: null for the lists, dictionary
        /// and string, and 0 for the ints.
        /// </summary>
        private List<TopArtistHelper> _MajorArtistsField;
        /// <summary>
        /// Maps an artist name (key) to an artist id (value). TransformText writes the value into a
        /// ShowArtist('id_…') link and the HTML-encoded key as the link text.
        /// </summary>
        private Dictionary<string, int> _FormedListField;
        /// <summary>
        /// Albums shown as tiles at the top of the first tab, in list order.
        /// </summary>
        private List<TopAlbumHelper> _TopAlbumsField;
        private int _ActualYearField;
        /// <summary>
        /// Rows of the most-played chart table. Each item supplies rank, favourite flag, artists,
        /// title, DetailID, bar width and play counter.
        /// </summary>
        private List<MostPlayedAlbumHelper> _MostPlayedField;
        /// <summary>
        /// DetailID of the row to highlight. A chart row whose DetailID equals this value gets the
        /// ActiveTrackRow class. With the default 0, only an item whose DetailID is 0 matches.
        /// </summary>
        private int _ActiveTrackField;
        /// <summary>
        /// Element id written into a closing script as tabSwitchId whenever the value is not the
        /// empty string.
        /// </summary>
        private string _ActiveTabField;

#line 1 "MIBYearDetailsPage.tt"
 
	/* ---------------- Parameters ---------------- */
	private List<TopArtistHelper> MajorArtists { get { return this._MajorArtistsField; } }
	/// <summary>
	/// These getters return the fields directly, with no copy and no null check. A collection the
	/// caller changes after Initialize is therefore seen changed here, and a collection never
	/// supplied comes back as null.
	/// </summary>
	private Dictionary<string, int> FormedList { get { return this._FormedListField; } }
	private List<TopAlbumHelper> TopAlbums { get { return this._TopAlbumsField; } }
	private int ActualYear { get { return this._ActualYearField; } }
	private List<MostPlayedAlbumHelper> MostPlayed { get { return this._MostPlayedField; } }
	private int ActiveTrack { get { return this._ActiveTrackField; } }
	private string ActiveTab { get { return this._ActiveTabField; } }

#line default
#line hidden
        /// <summary>
        /// Writes the whole page in document order and returns the accumulated
        /// GenerationEnvironment text as a string. It reads Count on MajorArtists, TopAlbums,
        /// MostPlayed and FormedList and enumerates them, so each must be non-null by the time this
        /// runs. Initialize provides them when the caller has put them in Session or the call
        /// context. Asset paths come from GeneralHelper.TemplatePath, and every visible label
        /// except the empty-year message comes from GeneralHelper.GetTranslatedString by numeric
        /// index.
        /// </summary>
        public virtual string TransformText() {
            this.Write("\r\n");




// These bare line breaks reach the output ahead of the DOCTYPE that PageHeadEx writes further
// down, so the page text starts with whitespace.
this.Write("\r\n");
this.Write("\r\n");
this.Write("\r\n");
this.Write("\r\n");
this.Write("\r\n");
this.Write("\r\n\r\n");


this.Write(" \r\n");

  // Captured once and passed to every tile and table writer below, so all image and rating paths
  // share one template folder. PageHeadEx reads GeneralHelper.TemplatePath again on its own.
  string tplPath = GeneralHelper.TemplatePath;


            this.Write("\r\n");

// Must be the first markup call. It emits the DOCTYPE, the head with all scripts and stylesheets,
// and the opening body tag, which PageFooter at the end closes. Because bodyID is the non-empty
// 'fullwidth', the tag written is <body id="fullwidth">. 'Year Page' becomes the title text as
// given.
PageHeadEx(GeneralHelper.TemplatePath, "fullwidth", "Year Page");

this.Write("  \r\n");

WriteGeneralContextMenu();
WriteGeneralAlbumContextMenu();
WriteGeneralArtistContextMenu(true);
// Writes the sidebar with eleven fixed navigation links. It depends on no parameter of this page.
WriteNavigation();

            // Opens the main container and the breadcrumb. The first two crumbs call GoHome and
            // ShowYearRoot on window.external and return false, so the '#' href is not followed.
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\t\t\t\r\n\t\t" +
            "\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb" +
            "\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><s" +
            "pan>");
// Breadcrumb labels are fetched by index and passed through ToStringWithCulture before writing.
// Indexes 220 and 207 are the same ones WriteNavigation uses for its home and year links, so the
// crumbs and the sidebar show matching text.
this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclic" +
            "k=\"window.external.ShowYearRoot(); return false;\"><span>");
this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
// The last crumb is plain text in an li marked active, with no link.
this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(284)));
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\" " +
            "style=\"height: 42px;\">\r\n\t\t\t\t<ul class=\"htabs span12\">     \r\n\t\t\t\t\t<li class=\"se" +
            "lected\"><h2><a href=\"#tab1\">");
 // Calls the local GetTranslatedString(int) defined below, which writes the label itself and
 // returns nothing. GeneralHelper.GetTranslatedString, used elsewhere, instead returns the string
 // for the caller to write.
 GetTranslatedString(196); 
            this.Write("</a></h2></li>\r\n\t\t\t\t\t");
 // Only the header of tab2 depends on MajorArtists being non-empty. The tab2 content block further
 // down is written in every case. Reading Count here is also the first dereference of
 // MajorArtists, so a missing list fails at this point.
 if (MajorArtists.Count > 0) { 
            this.Write("\t\t\t\t\t<li><h2><a href=\"#tab2\">");
 GetTranslatedString(203); 
            this.Write("</a></h2></li>  \r\n\t\t\t\t\t");
 } 
            // Both panes sit inside tabbed-content-ex. Each pane's id (tab1, tab2) equals the href
            // fragment of its header link. The script written at the end assigns ActiveTab to
            // tabSwitchId.
            this.Write("\t\t\t\t</ul>\r\n\t\t\t</div>\r\n\r\n\r\n            <div class=\"row-fluid\">\r\n\t\t\t\t<" +
            "div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" i" +
            "d=\"tab1\">\r\n\t\t\t\t\t\t");
 // The fixed message appears only when both TopAlbums and MostPlayed are empty. Everything else in
 // tab1, including the FormedList section, lives in the else branch, so formed artists are not
 // written in that case even if FormedList has entries. Example: TopAlbums with 0 items and
 // MostPlayed with 3 runs the full branch, giving an empty album grid and three chart rows.
 if (TopAlbums.Count == 0 && MostPlayed.Count == 0) { 
            this.Write("\t\t\t\t\t\t<h3>There are no information for this year</h3>\r\n\t\t\t\t\t\t");
 } else { 
            this.Write("\t\t\t\t\t\t<h2>");
 GetTranslatedString(139); 
            this.Write("</h2>\r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");
 
							// One tile per album, in list order. WriteAlbumItemFluid passes
							// writeArtist true and the span2 class, so each tile shows the album,
							// its artist and, when ReleaseYear is above 0, a year link.
							foreach (TopAlbumHelper item in TopAlbums)
							{
								WriteAlbumItemFluid(tplPath, item);
							}

            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t<div class=\"clear\"></div>\r\n\r\n\t\t\t\t\t\t<h2>");
 GetTranslatedString(194); 
            // The chart table declares six columns: rank, favourite, artists, title, actions and
            // chart bar. The header row has six th cells, and each row written in the loop below
            // emits six td cells in the same order, so adding or removing a cell means changing
            // all three places.
            this.Write("</h2> \r\n\t\t\t\t\t\t<table width=\"100%\" class=\"tracklist\" id=\"chartlist\">\r\n\t" +
            "\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t<col class=\"tracks\"/>\r\n\t\t\t\t\t\t\t<col class=\"f" +
            "avourite\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width" +
            ": auto;\"/>\r\n\t\t\t\t\t\t\t<col class=\"actions\"/> \r\n\t\t\t\t\t\t\t<col class=\"charts\"/" +
            ">\r\n\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<th>" +
            "#</th>\r\n\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t<th>");
this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(17)));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t<th>");
this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(111)));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t<th>");
this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(232)));
            this.Write("</th>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t<tbody>\r\n\t\t\t\t\t\t" +
            "");
 
							// Rows are written in MostPlayed order. Rank is printed from the item
							// rather than counted here, so the list order and the Rank values can
							// differ.
							foreach (MostPlayedAlbumHelper item in MostPlayed)
							{
								// Reset for each item so a highlight never carries over from the
								// previous row. Example: with ActiveTrack 42, only the row whose
								// DetailID is 42 gets class ActiveTrackRow, and every other row
								// gets an empty class attribute.
								string rowClass = "";
								if (ActiveTrack == item.DetailID)
								{
									rowClass = "ActiveTrackRow";
								}

            this.Write("\t\t\t\t\t\t<tr id=\"");
// DetailID is reused as the row id, as the title link's id and href suffix (did_42), and as the
// action button id. The link's onclick passes this.id to ShowTrack, so the number written here is
// exactly what ShowTrack receives.
this.Write(ToStringHelper.ToStringWithCulture(item.DetailID));
            this.Write("\" class=\"");
this.Write(ToStringHelper.ToStringWithCulture(rowClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t<td class=\"rank\">");
this.Write(ToStringHelper.ToStringWithCulture(item.Rank));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
 // Writes either &nbsp; or a favourite div into the cell, depending on IsFavourite.
 WriteFavouriteIcon(item.IsFavourite); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t");
// WriteLine appends a line break after the artist markup. That markup is whatever
// MultipleArtistString returns for the item's artists with the box-header-link class argument.
WriteLine(GeneralHelper.MultipleArtistString(item.Artists, "box-header-link"));
            this.Write("\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a title=\"");
// The title goes through HtmlText both for the title attribute and for the link text, so &, <, >
// and quotes become entities. For example, Rock & Roll is written as Rock &amp; Roll and still
// shows as Rock & Roll.
this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.Title)));
            this.Write("\" href=\"did_");
this.Write(ToStringHelper.ToStringWithCulture(item.DetailID));
            this.Write("\" id=\"");
this.Write(ToStringHelper.ToStringWithCulture(item.DetailID));
            this.Write("\" onclick=\" window.external.ShowTrack(this.id); return false; \">");
this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.Title)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<div class=\"ct" +
            "xmenu\">\r\n\t\t\t\t\t\t\t\t\t<button class=\"actionButton\" id=\"");
this.Write(ToStringHelper.ToStringWithCulture(item.DetailID));
            this.Write("\"></button>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td width=\"" +
            "");
// item.Width sets both the cell's width attribute and the bar div's pixel width, and PlayCounter
// is the text inside the bar. Example: Width 120 and PlayCounter 35 give width="120", a div styled
// width: 120px, and the label 35.
this.Write(ToStringHelper.ToStringWithCulture(item.Width));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<div class=\"stapel-ex\" style=\"width: ");
this.Write(ToStringHelper.ToStringWithCulture(item.Width));
            this.Write("px;\">");
this.Write(ToStringHelper.ToStringWithCulture(item.PlayCounter));
            this.Write("</div>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\r\n\t\t\t\t\t\t");
 // Shown only when FormedList has entries. Because it is nested in the else branch above, it also
 // requires TopAlbums or MostPlayed to be non-empty.
 if (FormedList.Count > 0) { 
            this.Write("\t\t\t\t\t\t\t<h2>");
 // Heading text comes from translation index 27 through the local writer.
 GetTranslatedString(27); 
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<div class=\"main-info-container\">\r\n\t\t\t\t\t\t\t<ul class=\"standar" +
            "d-list\">\r\n\t\t\t\t\t\t\t");
 
								// Each pair becomes one list link: the int value goes into
								// ShowArtist('id_…') and the encoded key is the visible text.
								// Example: the entry Band X → 12 yields ShowArtist('id_12') with
								// text Band X. Entries follow Dictionary enumeration order, which
								// is not a sorted order.
								foreach (KeyValuePair<string, int> item in FormedList)
								{

            this.Write("\t\t\t\t\t\t\t\t<li class=\"standard-list\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript:" +
            " window.external.ShowArtist(\'id_");
this.Write(ToStringHelper.ToStringWithCulture(item.Value));
            this.Write("\');\">");
this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.Key)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</li>\r\n\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab2\">\r\n\t\t\t\t\t\t<" +
            "h2>");
 // The tab2 heading is written even when MajorArtists is empty, since only the tab header above is
 // conditional.
 GetTranslatedString(52); 
            this.Write("</h2>\r\n\t\t\t\t\t\t");
    // WriteArtistDetailTableHead opens the table, colgroup, thead and an open tbody. The loop
    // appends one seven-cell row per artist, and the literal on the next line closes tbody and
    // table, so the head call and this closing text must stay paired. An empty MajorArtists gives
    // a header row and no body rows.
    WriteArtistDetailTableHead(tplPath); foreach (TopArtistHelper item in MajorArtists) { WriteArtistDetailItemNoCountry(tplPath, item); } 
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t</div>\r\n\t" +
            "\t\t\t</div>\r\n\t\t</div>\r\n    </div>\r\n");

 // The script is written for any ActiveTab other than the empty string. The value is placed as it
 // stands between single quotes and assigned to the page variable tabSwitchId, after all tab
 // markup exists.
 if (ActiveTab != "")
 {
WriteLine("<script>tabSwitchId = '" + ActiveTab + "';</script>");
 }

// Closes the body and html elements that PageHeadEx opened. It has to be the last write before the
// result is taken on the next line.
PageFooter();
            return this.GenerationEnvironment.ToString();
        }
        
        #line 71 "MIBYearDetailsPage.tt"

/// <summary>
/// Writes the translated label for index straight into the output. Use it inside template blocks
/// where the label goes in place, and use GeneralHelper.GetTranslatedString where the string is
/// needed as a value.
/// </summary>
protected void GetTranslatedString(int index)
{
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
}

/// <summary>
/// Encodes text with WebUtility.HtmlEncode, which makes it usable both as element content and
/// inside double-quoted attributes. For example, &lt;b&gt; becomes &amp;lt;b&amp;gt; and a double
/// quote becomes &amp;quot;.
/// </summary>
private static string HtmlText(string value)
{
	return System.Net.WebUtility.HtmlEncode(value);
}

/// <summary>
/// Writes the document start up to and including the opening body tag, so it must run before any
/// body markup. An empty bodyID gives a plain &lt;body&gt;; any other value is placed in the id
/// attribute as given. pageName becomes the title text, also written as given. Every script and
/// stylesheet URL is tplPath followed by a fixed relative path.
/// </summary>
protected void PageHeadEx(string tplPath, string bodyID, string pageName)
{
	string bodyTag;
	// The comparison is with string.Empty only, so it decides between the two tag shapes purely on
	// that one value.
	if (bodyID == string.Empty)
	{
		bodyTag = "<body>";
	}
	else
	{
		bodyTag = string.Format("<body id=\"{0}\">", bodyID);
	}
	this.Write("<!DOCTYPE html>\r\n" +
		"<html> \r\n" +
		"<head> \r\n" +
		"\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n" +
		"\t<title>");
	this.Write(ToStringHelper.ToStringWithCulture(pageName));
	this.Write("</title>\r\n" +
		"\t<script type=\"text/javascript\">\r\n" +
		"\t\tvar templatepath = \"");
	// The path is embedded in a JavaScript string literal, where a backslash would begin an escape
	// sequence. Each backslash is therefore swapped for | here, and the script on the next lines
	// swaps every | back to a backslash. Example: C:\tpl\web is written as C:|tpl|web and restored
	// to C:\tpl\web in templatepath.
	this.Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
	this.Write("\"; \r\n" +
		"\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n" +
		"\t</script>\r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	// Script tags run in document order, so this sequence decides what is already defined when
	// each later file runs. jQuery comes first, then scrollTo and jQuery UI, then bootstrap, then
	// the three page scripts.
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n" +
		"\t<script type=\"text/javascript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/bootstrap.js\"></script>\r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/mibui.js\"></script> \r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/initex.js\"></script> \r\n" +
		"\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
	// The three stylesheets are linked after all scripts. Their paths join tplPath with a
	// backslash before css, while the script paths join with a forward slash.
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\css/bootstrap.css\"/>\r\n" +
		"\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\css/styles.css\"/>\r\n" +
		"\t<link type=\"text/css\" href=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n" +
		"</head> \r\n" +
		"\r\n");
	this.Write(ToStringHelper.ToStringWithCulture(bodyTag));
	this.Write("\r\n");
}

/// <summary>
/// Writes the same head as PageHeadEx with the same body tag rule, plus one extra external
/// stylesheet link just before &lt;/head&gt;.
/// </summary>
protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
{
	string bodyTag;
	if (bodyID == string.Empty)
	{
		bodyTag = "<body>";
	}
	else
	{
		bodyTag = string.Format("<body id=\"{0}\">", bodyID);
	}
	this.Write("<!DOCTYPE html>\r\n" +
		"<html> \r\n" +
		"<head> \r\n" +
		"\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n" +
		"\t<title>");
	this.Write(ToStringHelper.ToStringWithCulture(pageName));
	this.Write("</title>\r\n" +
		"\t<script type=\"text/javascript\">\r\n" +
		"\t\tvar templatepath = \"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
	this.Write("\"; \r\n" +
		"\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n" +
		"\t</script>\r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n" +
		"\t<script type=\"text/javascript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/bootstrap.js\"></script>\r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/mibui.js\"></script> \r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/initex.js\"></script> \r\n" +
		"\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\css/bootstrap.css\"/>\r\n" +
		"\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\css/styles.css\"/>\r\n" +
		"\t<link type=\"text/css\" href=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n" +
		"\t<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n" +
		"</head> \r\n" +
		"\r\n");
	this.Write(ToStringHelper.ToStringWithCulture(bodyTag));
	this.Write("\r\n");
}

/// <summary>
/// Variant head for pages with collapsible panels. The body always carries class no-min-width, plus
/// an id when bodyID is not empty. jquery.scrollTo is not loaded. An inline script is added that
/// wires panel toggling and reports panel state to window.external.SetCollapsedState.
/// </summary>
protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
{
	string bodyTag;
	if (bodyID == string.Empty)
	{
		bodyTag = "<body class=\"no-min-width\">";
	}
	else
	{
		bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
	}
	// A space and line break are written before the DOCTYPE in this variant.
	this.Write(" \r\n" +
		"<!DOCTYPE html>\r\n" +
		"<html>\r\n" +
		"<head>\r\n" +
		"\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n" +
		"\t<title>");
	this.Write(ToStringHelper.ToStringWithCulture(pageName));
	this.Write("</title>\r\n" +
		"\t<script type=\"text/javascript\">\r\n" +
		"\t\tvar templatepath = \"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
	this.Write("\";\r\n" +
		"\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n" +
		"\t</script>\r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/bootstrap.js\"></script>\r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/mibui.js\"></script> \r\n" +
		"\t<script language=\"JavaScript\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("/scripts/initex.js\"></script> \r\n" +
		"\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\css/bootstrap.css\"/>\r\n" +
		"\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\css/styles.css\">\r\n" +
		"\t<link type=\"text/css\" href=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n" +
		"\r\n" +
		"\r\n" +
		"\t<script language=\"Javascript\"> \r\n" +
		"\t\t$(document).ready(function () {\r\n" +
		"\t\t\t");
	// The states string is written as it stands inside $(document).ready, ahead of the click
	// handlers, so it must consist of valid JavaScript statements. An empty string adds nothing,
	// and the handlers are bound either way.
	this.Write(ToStringHelper.ToStringWithCulture(states));
	// Both click handlers slide the following panel open or shut over 200 ms and then read the
	// panel's style attribute. If the style contains block, the panel is now open: the header
	// marker turns active and SetCollapsedState(id, 0) is sent. Otherwise the marker is cleared
	// and 1 is sent. For these panels, 0 therefore means expanded and 1 collapsed, keyed by the
	// panel element's id.
	this.Write("\r\n" +
		"\r\n" +
		"\t\t\t$(\".rndHeader\").click(function () {\r\n" +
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
	// The script above also defines three globals. toggle checks whether the image src ends in
	// down.gif (its last 8 characters); if so it swaps in upImg, shows the block and sends 1,
	// otherwise it swaps in downImg, hides the block and sends 0. fixHeight scales an image
	// proportionally when it is taller than theSize: 200×100 with theSize 50 becomes 100×50.
	// fixPath collapses each pair of backslashes to one. The body tag follows only after </head>.
	this.Write(ToStringHelper.ToStringWithCulture(bodyTag));
	this.Write("\r\n");
}

/// <summary>
/// Closes body and html. It pairs with whichever PageHead variant opened the document.
/// </summary>
protected void PageFooter()
{
	this.Write("</body>\r\n" +
		"</html>\r\n");
}

/// <summary>
/// Writes one track row: number, optional favourite cell, artists, title link, action button, year,
/// rating image and length. artString is written as given, so the caller passes ready markup, while
/// the title is encoded. activeTrackId marks the matching row with ActiveTrackRow, as in the chart
/// loop of TransformText.
/// </summary>
protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{
	// The year cell is first built as a ShowYear link and then replaced by a blank cell when Year
	// is 0 or less. Example: Year 1999 gives ShowYear('1999') with text 1999, while Year 0 or -1
	// gives &nbsp;.
	string yearString = string.Format("<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('{0}');\">{1}</a></td>", track.Year, track.Year);
	if (track.Year <= 0)
	{
		yearString = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
	}

	string rowClass = "";
	if (activeTrackId == track.DetailID)
	{
		rowClass = "ActiveTrackRow";
	}
	this.Write(" \r\n" +
		"\t<tr id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\" class=\"");
	this.Write(ToStringHelper.ToStringWithCulture(rowClass));
	this.Write("\">   \r\n" +
		"\t<td>");
	this.Write(ToStringHelper.ToStringWithCulture(track.CurrentTrack));
	this.Write("</td>\r\n" +
		"\t");
	// showFavourite adds a cell, so the row has one more column when it is true. The table head it
	// sits under must match that choice. FavouriteString is written as given.
	if (showFavourite)
	{
		this.Write("\t<td class=\"favourite\">");
		this.Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
		this.Write("</td>\r\n" +
			"\t");
	}
	this.Write("\t<td>");
	this.Write(ToStringHelper.ToStringWithCulture(artString));
	this.Write("</td>\r\n" +
		"\t<td><a title=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(track.TitleString)));
	this.Write("\" href=\"did_");
	this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\" id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
	// As in the chart table, the title link's id is the DetailID, and its onclick hands that id to
	// ShowTrack.
	this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(track.TitleString)));
	this.Write("</a></td>\r\n" +
		"\t<td>\r\n" +
		"\t\t<div class=\"ctxmenu\">\r\n" +
		"\t\t\t<button class=\"actionButton\"  id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\">\r\n" +
		"\t\t\t</button>\r\n" +
		"\t\t</div>\r\n" +
		"\t</td>\r\n" +
		"\t");
	this.Write(ToStringHelper.ToStringWithCulture(yearString));
	this.Write("\r\n" +
		"\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images\\rating");
	// The rating image name is rating, followed by the value DownsizeRating returns, followed by
	// .png. For example, a returned 4 gives images\rating4.png under tplPath.
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
	this.Write(".png\"/></td>\r\n" +
		"\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(track.SongLength));
	this.Write("</td>\r\n" +
		"\t</tr>\r\n");
}

/// <summary>
/// Writes the track action menu once per page. Each entry first calls closeAllMenus, then calls a
/// window.external method or page function with MIB.UI.ActiveId, so the same markup serves whatever
/// item was selected. Entries return false so the '#' href is not followed. Labels 235 to 237 are
/// shared with the album menu for play, enqueue next and enqueue last.
/// </summary>
protected void WriteGeneralContextMenu()
{
	this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n" +
		"<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n" +
		"\t<ul>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
	this.Write("</a></li> \r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
	this.Write("</a></li>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
	this.Write("</a></li>\r\n" +
		"\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(325)));
	this.Write("</a></li>\r\n" +
		"\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
	this.Write("...</a></li> \r\n" +
		"\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
	this.Write("</a></li>\t\r\n" +
		"\t\t\t\r\n" +
		"\t</ul>\r\n" +
		"</div>\r\n");
}

/// <summary>
/// Writes the publisher menu with a single EditLabelProfile entry acting on MIB.UI.ActiveId. It
/// also writes the ctxNonClickable div, as WriteGeneralContextMenu does.
/// </summary>
protected void WriteGeneralPublisherContextMenu()
{
	this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n" +
		"<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n" +
		"\t<ul>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
	this.Write("</a></li> \r\n" +
		"\t</ul>\r\n" +
		"</div>\r\n");
}

/// <summary>
/// Writes the album menu. It uses the same ActiveId pattern, with album-specific window.external
/// calls for play, enqueue, add to playlist, picture download and tag editing, and the page
/// function UpdateFavouriteAlbum for the favourite toggle.
/// </summary>
protected void WriteGeneralAlbumContextMenu()
{
	this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n" +
		"\t<ul>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
	this.Write("</a></li>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
	this.Write("</a></li>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
	this.Write("</a></li>\r\n" +
		"\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
	this.Write("...</a></li> \r\n" +
		"\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\t\r\n" +
		"\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
	this.Write("</a></li>\t\t\r\n" +
		"\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
	this.Write("...</a></li>\t\r\n" +
		"\t\t\t\t\t\r\n" +
		"\t</ul>\r\n" +
		"</div>\r\n");
}

/// <summary>
/// Writes the artist menu. When includeDiscover is true, a separator and a Discover entry are added
/// between the favourite toggle and the info download. DiscoverArtist receives 'id_' followed by
/// ActiveId, while the other entries receive ActiveId as it stands. Example: ActiveId 17 yields
/// DiscoverArtist('id_17') but EditArtistInfo(17).
/// </summary>
protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{
	this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n" +
		"\t<ul>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
	this.Write("...</a></li>\r\n" +
		"\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
	this.Write("</a></li>\t\t\r\n" +
		"\t\t");
	if (includeDiscover)
	{
		this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
			"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
		this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
		this.Write("</a></li>\r\n" +
			"\t\t");
	}
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
	this.Write("...</a></li>\r\n" +
		"\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\t\t\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
	this.Write("</a></li>\r\n" +
		"\r\n" +
		"\t</ul>\r\n" +
		"</div>\r\n");
}

/// <summary>
/// Unlike the general menus, this one writes its id into the markup: albumId goes into the quoted
/// argument of AddUpdateAlbumPicture, so the menu must be written per album. DownloadAlbumInfo is
/// called with no argument.
/// </summary>
protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{
	this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n" +
		"\t<ul>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('");
	this.Write(ToStringHelper.ToStringWithCulture(albumId));
	this.Write("');\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
	this.Write("</a></li>\r\n" +
		"\t</ul>\r\n" +
		"</div>\r\n");
}

/// <summary>
/// artistId is written unquoted for DownloadArtistPictureByID and quoted for
/// AddUpdateArtistPicture. Example: 17 yields DownloadArtistPictureByID(17) and
/// AddUpdateArtistPicture('17').
/// </summary>
protected void WriteGeneralArtistPictureContextMenu(int artistId)
{
	this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n" +
		"\t<ul>\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
	this.Write(ToStringHelper.ToStringWithCulture(artistId));
	this.Write("); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\t\t\r\n" +
		"\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture('");
	this.Write(ToStringHelper.ToStringWithCulture(artistId));
	this.Write("');\">");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
	this.Write("</a></li>\r\n" +
		"\t</ul>\r\n" +
		"</div>\r\n");
}

/// <summary>
/// Shorter track row with no number or year cell and an unconditional favourite cell. Its order is
/// favourite, artists, title, action button, length, then rating, so length comes before rating
/// here, the reverse of WriteTrackRowEx. The parameter activeTrackId highlights the matching row
/// the same way.
/// </summary>
protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
{
	string rowClass = "";
	if (activeTrackId == track.DetailID)
	{
		rowClass = "ActiveTrackRow";
	}
	this.Write("\t<tr id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\" class=\"");
	this.Write(ToStringHelper.ToStringWithCulture(rowClass));
	this.Write("\">\r\n" +
		"\t\t<td class=\"favourite\">");
	this.Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
	this.Write("</td>\r\n" +
		"\t\t<td>");
	this.Write(ToStringHelper.ToStringWithCulture(artString));
	this.Write("</td>\r\n" +
		"\t\t<td valign=\"top\"><a title=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(track.TitleString)));
	this.Write("\" href=\"did_");
	this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\" id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(track.TitleString)));
	this.Write("</a></td>\r\n" +
		"\t\t<td>\r\n" +
		"\t\t\t<div class=\"ctxmenu\">\r\n" +
		"\t\t\t\t<button class=\"actionButton\" id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\">\r\n" +
		"\t\t\t\t</button> \r\n" +
		"\t\t\t</div>\r\n" +
		"\t\t</td>\r\n" +
		"\t\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(track.SongLength));
	this.Write("</td>\r\n" +
		"\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images\\rating");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
	this.Write(".png\"/></td>\r\n" +
		"\t</tr>\r\n");
}

/// <summary>
/// Writes &amp;nbsp; for a non-favourite and a favourite div otherwise. The space keeps the table
/// cell from being empty.
/// </summary>
protected void WriteFavouriteIcon(bool isFavourite)
{
	string iconString = "&nbsp;";
	if (isFavourite)
	{
		iconString = "<div class=\"favourite\"></div>";
	}
	this.Write(" \r\n" +
		"\t");
	this.Write(ToStringHelper.ToStringWithCulture(iconString));
	this.Write("\r\n");
}

/// <summary>
/// Writes the text GetReleaseTypeText returns for the numeric release type, framed by a space, tab
/// and line break.
/// </summary>
protected void WriteReleaseType(int value)
{
	string typeString = GeneralHelper.GetReleaseTypeText(value);
	this.Write(" \r\n" +
		"\t");
	this.Write(ToStringHelper.ToStringWithCulture(typeString));
	this.Write("\r\n");
}

/// <summary>
/// Writes the sidebar: eleven links, each a window.external call that returns false, with labels
/// fetched by translation index. The same block is repeated at the start of both filter variants
/// below, so a link added here must be added there too.
/// </summary>
protected void WriteNavigation()
{
	this.Write("    <div class=\"sidebar\">\r\n" +
		"        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
	this.Write("</span></a></li>\r\n" +
		"        </ul>\r\n" +
		"    </div>\r\n");
}

/// <summary>
/// Writes the sidebar links, then an optional letter filter and an optional release-type list.
/// Every filter link reloads through ShowAlbumDetailsEx with first argument 0, so choosing a filter
/// restarts from that value while keeping the current ReleaseTypeFilter.
/// </summary>
protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter,
             		List<NameIDClass> ReleaseTypes, int PageCount)
{
	this.Write("    <div class=\"sidebar\">\r\n" +
		"        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
	this.Write("</span></a></li>\r\n" +
		"        </ul>\r\n" +
		"\r\n" +
		"\t\t");

	// The letter filter appears only when PageCount is above 0. With 0 or less, only the links and
	// possibly the release types are written.
	if (PageCount > 0)
	{
		this.Write("\t\t<div class=\"row-fluid\">\r\n" +
			"\t\t\t<div class=\"letterfilter\">\r\n" +
			"\t\t\t\t<ul>\r\n" +
			"\t\t\t\t\t");
		string classString = "";
		// The * entry is marked active when Filter is the empty string. Clicking it calls
		// AlbumList_FilterByChar('') to clear the letter and then ShowAlbumDetailsEx(0,
		// ReleaseTypeFilter).
		if (Filter == "")
		{
			classString = " class=\"span2 active\"";
		}
		else
		{
			classString = " class=\"span2\"";
		}
		this.Write("\t\t\t\t\t<li");
		this.Write(ToStringHelper.ToStringWithCulture(classString));
		this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbumDetailsEx(0, ");
		this.Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
		this.Write(");\">*</a></li>\r\n" +
			"\t\t\t\t\t");
		// Each letter is marked active when it equals Filter exactly. Example: Filter B with
		// Letters A, B, C marks only B as span2 active. The letter is passed to
		// AlbumList_FilterByChar and also shown as the link text.
		foreach (string filterItem in Letters)
		{
			classString = "";
			if (filterItem == Filter)
			{
				classString = " class=\"span2 active\"";
			}
			else
			{
				classString = " class=\"span2\"";
			}
			this.Write("\t\t\t\t\t<li");
			this.Write(ToStringHelper.ToStringWithCulture(classString));
			this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
			this.Write(ToStringHelper.ToStringWithCulture(filterItem));
			this.Write("'); window.external.ShowAlbumDetailsEx(0, ");
			this.Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
			this.Write(");\">");
			this.Write(ToStringHelper.ToStringWithCulture(filterItem));
			this.Write("</a></li>\r\n" +
				"\t\t\t\t\t");
		}
		this.Write("\t\t\t\t</ul> \r\n" +
			"\t\t\t</div>\r\n" +
			"\t\t</div>\r\n" +
			"\t\t");
	}
	this.Write("\r\n" +
		"\t\t");

	// A null ReleaseTypes skips the list entirely, while an empty list writes an empty ul.
	if (ReleaseTypes != null)
	{
		this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n" +
			"\t\t\t");
		foreach (NameIDClass releaseType in ReleaseTypes)
		{
			string itemClass = string.Empty;
			// Example: with ReleaseTypeFilter 2 and items with IDs 1, 2 and 3, only ID 2 gets
			// class active and the others get an empty class. Clicking any item calls
			// ShowAlbumDetailsEx(0, thatID).
			if (releaseType.ID == ReleaseTypeFilter)
			{
				itemClass = "active";
			}
			this.Write("\t\t\t<li class=\"");
			this.Write(ToStringHelper.ToStringWithCulture(itemClass));
			this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
			this.Write(ToStringHelper.ToStringWithCulture(releaseType.ID));
			this.Write(");\">");
			this.Write(ToStringHelper.ToStringWithCulture(releaseType.Name));
			this.Write("</a></li>\r\n" +
				"\t\t\t");
		}
		this.Write("\t\t</ul>\r\n" +
			"\t\t");
	}
	this.Write("    </div>\r\n");
}

/// <summary>
/// Writes the same eleven-link sidebar as WriteNavigation and closes the sidebar div.
/// </summary>
protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter,
        List<NameIDClass> FilterTypes, int PageCount)
{
	this.Write("    <div class=\"sidebar\">\r\n" +
		"        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
	this.Write("</span></a></li>\r\n" +
		"\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
	this.Write("</span></a></li>\r\n" +
		"        </ul>\r\n" +
		"    </div>\r\n");
}

/// <summary>
/// Writes one artist tile: picture and rating overlay linking to ShowArtist('id_…'), the name link,
/// and a line with the item count followed by label 191. The favourite span is hidden unless
/// IsFavourite is true. The whole rating container is hidden only when the artist is neither a
/// favourite nor rated.
/// </summary>
protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite,
       int Rating, string ArtistName, int ArtistId, string PictureFilename,
	   int TotalItems)
{
	string favClass = "favourite";
	if (!IsFavourite)
	{
		favClass = "favourite hidden";
	}

	string itemText = GeneralHelper.GetTranslatedString(191);
	int displayRating = GeneralHelper.DownsizeRating(Rating);
	string divClass = "ratingcontainer";
	// Example: IsFavourite false with DownsizeRating giving 0 selects the hidden container. A
	// favourite with rating 0 keeps it visible so its favourite mark shows. A non-favourite with
	// rating 3 also keeps it visible.
	if(!IsFavourite && displayRating == 0)
	{
		divClass = " ratingcontainer-hidden";
	}
	this.Write("\t\t\t\t\t<li class=\"span2\">\r\n" +
		"\t\t\t\t\t\t<div class=\"thumbnail\">\r\n" +
		"\t\t\t\t\t\t\t<a title=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(ArtistName)));
	// The id is wrapped as 'id_' followed by the number. For example, ArtistId 17 gives
	// ShowArtist('id_17').
	this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
	this.Write(ToStringHelper.ToStringWithCulture(ArtistId));
	this.Write("');\">\r\n" +
		"\t\t\t\t\t\t\t\t<img src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(PictureFilename));
	this.Write("\" />\r\n" +
		"\t\t\t\t\t\t\t\t<div class=\"");
	this.Write(ToStringHelper.ToStringWithCulture(divClass));
	this.Write("\">\r\n" +
		"\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/rating");
	this.Write(ToStringHelper.ToStringWithCulture(displayRating));
	this.Write(".png\"/>\r\n" +
		"\t\t\t\t\t\t\t\t\t<span class=\"");
	this.Write(ToStringHelper.ToStringWithCulture(favClass));
	this.Write("\"></span>\r\n" +
		"\t\t\t\t\t\t\t\t</div>\r\n" +
		"\t\t\t\t\t\t\t</a>\r\n" +
		"\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n" +
		"\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n" +
		"\t\t\t\t\t\t\t\t\t<a title=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(ArtistName)));
	this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
	this.Write(ToStringHelper.ToStringWithCulture(ArtistId));
	this.Write("');\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(ArtistName)));
	this.Write("</a>\r\n" +
		"\t\t\t\t\t\t\t\t</p>\r\n" +
		"\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n" +
		"\t\t\t\t\t\t\t\t\t");
	// Shows the count followed by the translated item word, for example 12 followed by label 191.
	this.Write(ToStringHelper.ToStringWithCulture(TotalItems));
	this.Write(" ");
	this.Write(ToStringHelper.ToStringWithCulture(itemText));
	this.Write("\r\n" +
		"\t\t\t\t\t\t\t\t</p>\r\n" +
		"\t\t\t\t\t\t\t</p>\r\n" +
		"\t\t\t\t\t\t\t</div>\r\n" +
		"\r\n" +
		"\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
	// The hover button's id is the numeric ArtistId, the same number used in the tile's links.
	this.Write(ToStringHelper.ToStringWithCulture(ArtistId));
	this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n" +
		"\t\t\t\t\t\t</div>\r\n" +
		"\t\t\t\t\t</li>\r\n");
}

/// <summary>
/// Same tile as WriteArtistGenericFluid, except that picture and name are not links. A span
/// replaces the anchor and the name sits in a span with class unavailable. Favourite and rating
/// rules are the same.
/// </summary>
protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite,
       int Rating, string ArtistName, int ArtistId, string PictureFilename,
	   int TotalItems)
{
	string favClass = "favourite";
	if (!IsFavourite)
	{
		favClass = "favourite hidden";
	}

	string itemText = GeneralHelper.GetTranslatedString(191);
	int displayRating = GeneralHelper.DownsizeRating(Rating);
	string divClass = "ratingcontainer";
	if(!IsFavourite && displayRating == 0)
	{
		divClass = " ratingcontainer-hidden";
	}
	this.Write("\t\t\t\t\t<li class=\"span2\">\r\n" +
		"\t\t\t\t\t\t<div class=\"thumbnail\">\r\n" +
		"\t\t\t\t\t\t\t<span>\r\n" +
		"\t\t\t\t\t\t\t\t<img src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(PictureFilename));
	this.Write("\" />\r\n" +
		"\t\t\t\t\t\t\t\t<div class=\"");
	this.Write(ToStringHelper.ToStringWithCulture(divClass));
	this.Write("\">\r\n" +
		"\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/rating");
	this.Write(ToStringHelper.ToStringWithCulture(displayRating));
	this.Write(".png\"/>\r\n" +
		"\t\t\t\t\t\t\t\t\t<span class=\"");
	this.Write(ToStringHelper.ToStringWithCulture(favClass));
	this.Write("\"></span>\r\n" +
		"\t\t\t\t\t\t\t\t</div>\r\n" +
		"\t\t\t\t\t\t\t</span>\r\n" +
		"\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n" +
		"\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n" +
		"\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(ArtistName)));
	this.Write("</span>\r\n" +
		"\t\t\t\t\t\t\t\t</p>\r\n" +
		"\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n" +
		"\t\t\t\t\t\t\t\t\t");
	this.Write(ToStringHelper.ToStringWithCulture(TotalItems));
	this.Write(" ");
	this.Write(ToStringHelper.ToStringWithCulture(itemText));
	this.Write("\r\n" +
		"\t\t\t\t\t\t\t\t</p>\r\n" +
		"\t\t\t\t\t\t\t</p>\r\n" +
		"\t\t\t\t\t\t\t</div>\r\n" +
		"\r\n" +
		"\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(ArtistId));
	this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n" +
		"\t\t\t\t\t\t</div>\r\n" +
		"\t\t\t\t\t</li>\r\n");
}

/// <summary>
/// Unpacks a TopArtistHelper into WriteArtistGenericFluid's arguments. The wrappers for the
/// favourite list, paging item and relation item do the same for their own types, so equal values
/// give identical tiles.
/// </summary>
protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName,
		item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName,
		item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName,
		item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Tile for an artist that is not in the collection. Both links call ViewOnlineArtist with the
/// item's MBID instead of a local id. It has no rating, favourite or count line.
/// </summary>
protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
{
	this.Write("\r\n" +
		"\t\t\t\t\t<li class=\"span2\">\r\n" +
		"\t\t\t\t\t\t<div class=\"thumbnail\">\r\n" +
		"\t\t\t\t\t\t\t<a title=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
	this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
	this.Write(ToStringHelper.ToStringWithCulture(item.MBID));
	this.Write("'); \">\r\n" +
		"\t\t\t\t\t\t\t\t<img src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(item.PictureFilename));
	this.Write("\" alt=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
	this.Write("\" />\r\n" +
		"\t\t\t\t\t\t\t</a>\r\n" +
		"\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n" +
		"\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
	this.Write(ToStringHelper.ToStringWithCulture(item.MBID));
	this.Write("'); \">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
	this.Write("</a>\r\n" +
		"\t\t\t\t\t\t\t</p>\r\n" +
		"\t\t\t\t\t\t</div>\r\n" +
		"\t\t\t\t\t</li>\r\n");
}

/// <summary>
/// Tile for a similar artist. Its links act on the artist name, not an id. i and divId are passed
/// through to MIB.UI.ShowTracks, and the count line uses the fixed word tracks rather than a
/// translated label.
/// </summary>
protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item,
    int i, int divId)
{
	string favClass = "favourite";
	if (!item.IsFavourite)
	{
		favClass = "favourite hidden";
	}

	string itemText = GeneralHelper.GetTranslatedString(191);
	int displayRating = GeneralHelper.DownsizeRating(item.Rating);
	string divClass = "ratingcontainer";
	if(!item.IsFavourite && displayRating == 0)
	{
		divClass = " ratingcontainer-hidden";
	}
	this.Write("\t\t\t\t\t<li class=\"span2\">\r\n" +
		"\t\t\t\t\t\t<div class=\"thumbnail\">\r\n" +
		"\t\t\t\t\t\t\t<a href=\"#\" id=\"");
	// The encoded name serves as the anchor id, and onclick passes this.id, so GetSimilarData and
	// ShowTracks receive the name after the browser decodes the attribute. For example, AC&amp;DC
	// in the markup reaches the script as AC&DC.
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
	this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
	this.Write("\">\r\n" +
		"\t\t\t\t\t\t\t\t<img alt=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
	this.Write("\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(item.PictureFilename));
	this.Write("\"/>\r\n" +
		"\t\t\t\t\t\t\t\t<div class=\"");
	this.Write(ToStringHelper.ToStringWithCulture(divClass));
	this.Write("\">\r\n" +
		"\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/rating");
	this.Write(ToStringHelper.ToStringWithCulture(displayRating));
	this.Write(".png\"/>\r\n" +
		"\t\t\t\t\t\t\t\t\t<span class=\"");
	this.Write(ToStringHelper.ToStringWithCulture(favClass));
	this.Write("\"></span>\r\n" +
		"\t\t\t\t\t\t\t\t</div>\r\n" +
		"\t\t\t\t\t\t\t</a>\r\n" +
		"\r\n" +
		"\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n" +
		"\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n" +
		"\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
	this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
	this.Write("\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
	this.Write("</a>\r\n" +
		"\t\t\t\t\t\t\t\t</p>\r\n" +
		"\t\t\t\t\t\t\t\t<p>\r\n" +
		"\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.Artist)));
	// Example: i 3 and divId 1 yield MIB.UI.ShowTracks(3, 1, this.id), with this.id being the
	// artist name.
	this.Write("\" onclick=\"MIB.UI.ShowTracks(");
	this.Write(ToStringHelper.ToStringWithCulture(i));
	this.Write(", ");
	this.Write(ToStringHelper.ToStringWithCulture(divId));
	this.Write(", this.id); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(item.TotalItems));
	this.Write(" tracks</a>\r\n" +
		"\t\t\t\t\t\t\t\t</p>\r\n" +
		"\t\t\t\t\t\t\t</p>\r\n" +
		"\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
	// The hover button alone carries the numeric ArtistID, while the links above carry the name.
	this.Write(ToStringHelper.ToStringWithCulture(item.ArtistID));
	this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n" +
		"\t\t\t\t\t\t</div>\r\n" +
		"\t\t\t\t\t</li>\r\n");
}

/// <summary>
/// Writes one album tile. spanClass becomes the li class, and the favourite and rating visibility
/// rules match the artist tile. When writeArtist is false, the artist paragraph is omitted and the
/// content box is pinned to 10px. The year line is a ShowYear link when ReleaseYear is above 0,
/// otherwise a blank paragraph that keeps the line.
/// </summary>
protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating,
			string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist,
			int ReleaseYear, bool writeArtist, string spanClass)
{
	string favClass = "favourite";
	if (!IsFavourite)
	{
		favClass = "favourite hidden";
	}

	int displayRating = GeneralHelper.DownsizeRating(Rating);
	string divClass = "ratingcontainer";
	if(!IsFavourite && displayRating == 0)
	{
		divClass = " ratingcontainer-hidden";
	}
	this.Write("\t\t\t\t\t<li class=\"");
	this.Write(ToStringHelper.ToStringWithCulture(spanClass));
	this.Write("\"> \r\n" +
		"\t\t\t\t\t\t<div class=\"thumbnail\">\r\n" +
		"\t\t\t\t\t\t\t<a title=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(AlbumName)));
	this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
	// AlbumId is quoted in ShowAlbumLink. For example, 55 gives ShowAlbumLink('55').
	this.Write(ToStringHelper.ToStringWithCulture(AlbumId));
	this.Write("')\">\r\n" +
		"\t\t\t\t\t\t\t\t<img src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(PictureFilename));
	this.Write("\" />\r\n" +
		"\t\t\t\t\t\t\t\t<div class=\"");
	this.Write(ToStringHelper.ToStringWithCulture(divClass));
	this.Write("\">\r\n" +
		"\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/rating");
	this.Write(ToStringHelper.ToStringWithCulture(displayRating));
	this.Write(".png\"/>\r\n" +
		"\t\t\t\t\t\t\t\t\t<span class=\"");
	this.Write(ToStringHelper.ToStringWithCulture(favClass));
	this.Write("\"></span>\r\n" +
		"\t\t\t\t\t\t\t\t</div>\r\n" +
		"\t\t\t\t\t\t\t</a>\r\n" +
		"\t\t\t\t\t\t\t");
	if (writeArtist)
	{
		this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n" +
			"\t\t\t\t\t\t\t");
	}
	else
	{
		this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n" +
			"\t\t\t\t\t\t\t");
	}
	this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n" +
		"\t\t\t\t\t\t\t\t\t<a title=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(AlbumName)));
	this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
	this.Write(ToStringHelper.ToStringWithCulture(AlbumId));
	this.Write("')\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(AlbumName)));
	this.Write("</a>\r\n" +
		"\t\t\t\t\t\t\t\t</p>\r\n" +
		"\t\t\t\t\t\t\t\t");
	if (writeArtist)
	{
		this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n" +
			"\t\t\t\t\t\t\t\t\t<a title=\"");
		this.Write(ToStringHelper.ToStringWithCulture(HtmlText(AlbumArtist)));
		// The artist link uses the encoded artist name as its id and passes it to ShowArtist.
		// Elsewhere ShowArtist is given 'id_' followed by a number, so it receives both forms
		// across this class.
		this.Write("\" href=\"#\" id=\"");
		this.Write(ToStringHelper.ToStringWithCulture(HtmlText(AlbumArtist)));
		this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
		this.Write(ToStringHelper.ToStringWithCulture(HtmlText(AlbumArtist)));
		this.Write("</a>\r\n" +
			"\t\t\t\t\t\t\t\t</p>\r\n" +
			"\t\t\t\t\t\t\t\t");
	}
	this.Write(" \r\n" +
		"\t\t\t\t\t\t\t\t");
	// Example: ReleaseYear 1987 writes a ShowYear('1987') link with text 1987; 0 or a negative
	// value writes <p>&nbsp;</p>.
	if (ReleaseYear > 0)
	{
		this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n" +
			"\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear('");
		this.Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
		this.Write("'); \">");
		this.Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
		this.Write("</a>\r\n" +
			"\t\t\t\t\t\t\t\t</p>\r\n" +
			"\t\t\t\t\t\t\t\t");
	}
	else
	{
		this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n" +
			"\t\t\t\t\t\t\t\t");
	}
	this.Write("\t\t\t\t\t\t\t</div>\r\n" +
		"\r\n" +
		"\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
	// The hover button's id is the numeric AlbumId.
	this.Write(ToStringHelper.ToStringWithCulture(AlbumId));
	this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n" +
		"\t\t\t\t\t\t</div>\r\n" +
		"\t\t\t\t\t</li>\r\n");
}

/// <summary>
/// The tile writer TransformText uses: album with artist, class span2, and the AlbumDisplayName as
/// the title.
/// </summary>
protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item)
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating,
		item.AlbumDisplayName, item.AlbumID, item.PictureFilename,
		item.AlbumArtist, item.ReleaseYear, true, "span2");
}

/// <summary>
/// Same as WriteAlbumItemFluid for a paging item, but the caller chooses the li class.
/// </summary>
protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass)
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating,
		item.AlbumDisplayName, item.AlbumID, item.PictureFilename,
		item.AlbumArtist, item.ReleaseYear, true, spanClass);
}

/// <summary>
/// Same as WriteAlbumItemFluid for a favourite-list item.
/// </summary>
protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item)
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating,
		item.AlbumDisplayName, item.AlbumID, item.PictureFilename,
		item.AlbumArtist, item.ReleaseYear, true, "span2");
}

/// <summary>
/// Album tile without the artist line. The empty artist string is never written because writeArtist
/// is false.
/// </summary>
protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item)
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating,
		item.AlbumDisplayName, item.AlbumID, item.PictureFilename,
		"", item.ReleaseYear, false, "span2");
}

/// <summary>
/// Artist tile from a relation item, using its Artist field as the name.
/// </summary>
protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist,
		item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Non-linked variant of the relation tile, through WriteArtistGenericFluidUnavailable.
/// </summary>
protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
{
	WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist,
		item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Tile for an online release. Both links call ViewOnlineAlbum with the item's id, quoted, and the
/// year and track count follow as plain lines, with tracks as a fixed word.
/// </summary>
protected void WriteOnlineAlbumFluid(string tplPath, ReleaseItem7Digital item)
{
	this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n" +
		"\t\t\t\t\t\t<div class=\"thumbnail\">\r\n" +
		"\t\t\t\t\t\t\t<a title=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.AlbumName)));
	this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
	this.Write(ToStringHelper.ToStringWithCulture(item.id));
	this.Write("'); \">\r\n" +
		"\t\t\t\t\t\t\t\t<img alt=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.AlbumName)));
	this.Write("\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(item.PictureFilename));
	this.Write("\" />\r\n" +
		"\t\t\t\t\t\t\t</a>\r\n" +
		"\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n" +
		"\t\t\t\t\t\t\t\t<a title=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.AlbumName)));
	this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
	this.Write(ToStringHelper.ToStringWithCulture(item.id));
	this.Write("'); \">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.AlbumName)));
	this.Write("</a><br/>\r\n" +
		"\t\t\t\t\t\t\t\t");
	this.Write(ToStringHelper.ToStringWithCulture(item.Year));
	this.Write("<br/>\r\n" +
		"\t\t\t\t\t\t\t\t");
	this.Write(ToStringHelper.ToStringWithCulture(item.TotalTracks));
	this.Write(" tracks<br/>\r\n" +
		"\t\t\t\t\t\t\t</p>\r\n" +
		"\t\t\t\t\t\t</div>\r\n" +
		"\t\t\t\t\t</li>\r\n" +
		"\r\n");
}

/// <summary>
/// Publisher tile. Both links carry PublisherID as the element id and pass it to ShowLabel through
/// this.id. The count line uses label 316, and the hover button's id is the encoded publisher name
/// rather than the id.
/// </summary>
protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
{
	string itemText = GeneralHelper.GetTranslatedString(316);
	this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n" +
		"\t\t\t\t\t\t<div class=\"thumbnail\">\r\n" +
		"\t\t\t\t\t\t\t<a title=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.PublisherName)));
	this.Write("\" href=\"#\" id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(item.PublisherID));
	this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n" +
		"\t\t\t\t\t\t\t\t<img alt=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.PublisherName)));
	this.Write("\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(item.PictureFilename));
	this.Write("\"/>\r\n" +
		"\t\t\t\t\t\t\t</a>\r\n" +
		"\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n" +
		"\t\t\t\t\t\t\t\t<a title=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.PublisherName)));
	this.Write("\" href=\"#\" id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(item.PublisherID));
	this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.PublisherName)));
	this.Write("</a><br/>\r\n" +
		"\t\t\t\t\t\t\t\t");
	this.Write(ToStringHelper.ToStringWithCulture(item.Count));
	this.Write(" ");
	this.Write(ToStringHelper.ToStringWithCulture(itemText));
	this.Write("\r\n" +
		"\t\t\t\t\t\t\t</p>\r\n" +
		"\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(item.PublisherName)));
	this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n" +
		"\t\t\t\t\t\t</div>\r\n" +
		"\t\t\t\t\t</li>\r\n" +
		"\r\n");
}

/// <summary>
/// Writes a fixed test heading.
/// </summary>
protected void TestMethodFluid()
{
	this.Write("\t<h2>test</h2>\r\n");
}

/// <summary>
/// Opens a seven-column artist table with favourite, name, count (label 205), formed, disbanded,
/// picture and biography, and leaves tbody open. Rows from WriteArtistDetailItemGenNoCountry match
/// these columns, and the caller must close tbody and table afterwards, as TransformText does.
/// </summary>
protected void WriteArtistDetailTableHead(string tplPath)
{
	string itemTitle = GeneralHelper.GetTranslatedString(17);
	string itemYears = GeneralHelper.GetTranslatedString(205);
	string itemFormed = GeneralHelper.GetTranslatedString(144);
	string itemDisbanded = GeneralHelper.GetTranslatedString(145);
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
	this.Write(ToStringHelper.ToStringWithCulture(itemTitle));
	this.Write("</th> \r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemYears));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemFormed));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemDisbanded));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
		"\t\t\t\t\t\t\t\t</tr>  \r\n" +
		"\t\t\t\t\t\t\t\t</thead>\r\n" +
		"\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Same seven columns, but the name, count, formed and disbanded headers are links. Each calls a
/// SearchArtistList_SortBy… method with 0 and then reloads ArtistSearchPanel through
/// MIBAjax.GetArtistSearchEx. The Sort… strings are appended right after each label as given, so an
/// empty string shows the bare label.
/// </summary>
protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount,
		string SortFormed, string SortDisbanded)
{
	string itemTitle = GeneralHelper.GetTranslatedString(17);
	string itemYears = GeneralHelper.GetTranslatedString(205);
	string itemFormed = GeneralHelper.GetTranslatedString(144);
	string itemDisbanded = GeneralHelper.GetTranslatedString(145);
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
		"\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemTitle));
	this.Write(ToStringHelper.ToStringWithCulture(SortName));
	this.Write("</a></th> \r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemYears));
	this.Write(ToStringHelper.ToStringWithCulture(SortCount));
	this.Write("</a></th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemFormed));
	this.Write(ToStringHelper.ToStringWithCulture(SortFormed));
	this.Write("</a></th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemDisbanded));
	this.Write(ToStringHelper.ToStringWithCulture(SortDisbanded));
	this.Write("</a></th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
		"\t\t\t\t\t\t\t\t</tr>  \r\n" +
		"\t\t\t\t\t\t\t\t</thead>\r\n" +
		"\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Six-column artist table head without the favourite column. It pairs with
/// WriteArtistDetailItemGenNoFav rows and also leaves tbody open.
/// </summary>
protected void WriteArtistDetailTableHeadNoFav(string tplPath)
{
	string itemTitle = GeneralHelper.GetTranslatedString(17);
	string itemYears = GeneralHelper.GetTranslatedString(205);
	string itemFormed = GeneralHelper.GetTranslatedString(144);
	string itemDisbanded = GeneralHelper.GetTranslatedString(145);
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
	this.Write(ToStringHelper.ToStringWithCulture(itemTitle));
	this.Write("</th> \r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemYears));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemFormed));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemDisbanded));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
		"\t\t\t\t\t\t\t\t</tr>  \r\n" +
		"\t\t\t\t\t\t\t\t</thead>\r\n" +
		"\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Opens a seven-column album table with favourite, title, artist, release type, items, released
/// and rating, and leaves tbody open. Rows from WriteAlbumDetailItemGen fill these columns in the
/// same order. Label 205 serves as the count heading here as in the artist tables.
/// </summary>
protected void WriteAlbumDetailTableHead(string tplPath)
{
	string itemTitle = GeneralHelper.GetTranslatedString(5);
	string itemArtist = GeneralHelper.GetTranslatedString(6);
	string itemReleaseType = GeneralHelper.GetTranslatedString(97);
	string itemItems = GeneralHelper.GetTranslatedString(205);
	string itemReleased = GeneralHelper.GetTranslatedString(284);
	string itemRating = GeneralHelper.GetTranslatedString(91);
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
	this.Write(ToStringHelper.ToStringWithCulture(itemTitle));
	this.Write("</th> \r\n" +
		"\t\t\t\t\t\t\t\t\t<th>");
	this.Write(ToStringHelper.ToStringWithCulture(itemArtist));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th>");
	this.Write(ToStringHelper.ToStringWithCulture(itemReleaseType));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemItems));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemReleased));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th>");
	this.Write(ToStringHelper.ToStringWithCulture(itemRating));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t</tr>  \r\n" +
		"\t\t\t\t\t\t\t\t</thead>\r\n" +
		"\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Sortable version of the album head. Every header except favourite calls a
/// SearchAlbumList_SortBy… method with 0 and reloads AlbumsSearchPanel. The sort strings are
/// appended after the labels as given.
/// </summary>
protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType,
				string sortItems, string sortYear, string sortRating)
{
	string itemTitle = GeneralHelper.GetTranslatedString(5);
	string itemArtist = GeneralHelper.GetTranslatedString(6);
	string itemReleaseType = GeneralHelper.GetTranslatedString(97);
	string itemItems = GeneralHelper.GetTranslatedString(205);
	string itemReleased = GeneralHelper.GetTranslatedString(284);
	string itemRating = GeneralHelper.GetTranslatedString(91);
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
		"\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemTitle));
	this.Write(ToStringHelper.ToStringWithCulture(sortName));
	this.Write("</a></th> \r\n" +
		"\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemArtist));
	this.Write(ToStringHelper.ToStringWithCulture(sortArtist));
	this.Write("</a></th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemReleaseType));
	this.Write(ToStringHelper.ToStringWithCulture(sortReleaseType));
	this.Write("</a></th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemItems));
	this.Write(ToStringHelper.ToStringWithCulture(sortItems));
	this.Write("</a></th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemReleased));
	this.Write(ToStringHelper.ToStringWithCulture(sortYear));
	this.Write("</a></th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemRating));
	this.Write(ToStringHelper.ToStringWithCulture(sortRating));
	this.Write("</a></th>\r\n" +
		"\t\t\t\t\t\t\t\t</tr>  \r\n" +
		"\t\t\t\t\t\t\t\t</thead>\r\n" +
		"\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Six-column album head without the favourite column, matching WriteAlbumDetailItemNoFavGen rows.
/// </summary>
protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
{
	string itemTitle = GeneralHelper.GetTranslatedString(5);
	string itemArtist = GeneralHelper.GetTranslatedString(6);
	string itemReleaseType = GeneralHelper.GetTranslatedString(97);
	string itemItems = GeneralHelper.GetTranslatedString(205);
	string itemReleased = GeneralHelper.GetTranslatedString(284);
	string itemRating = GeneralHelper.GetTranslatedString(91);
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
	this.Write(ToStringHelper.ToStringWithCulture(itemTitle));
	this.Write("</th> \r\n" +
		"\t\t\t\t\t\t\t\t\t<th>");
	this.Write(ToStringHelper.ToStringWithCulture(itemArtist));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th>");
	this.Write(ToStringHelper.ToStringWithCulture(itemReleaseType));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemItems));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemReleased));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t\t<th>");
	this.Write(ToStringHelper.ToStringWithCulture(itemRating));
	this.Write("</th>\r\n" +
		"\t\t\t\t\t\t\t\t</tr>  \r\n" +
		"\t\t\t\t\t\t\t\t</thead>\r\n" +
		"\t\t\t\t\t\t\t\t<tbody>\r\n");
}

/// <summary>
/// Writes one seven-cell album row that matches WriteAlbumDetailTableHead. The release type text
/// and the year cell come from GeneralHelper, and the year cell is written as returned by
/// GetYearLink. The album link quotes the numeric id, while the artist link uses the encoded name
/// as both id and text.
/// </summary>
protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear,
         int albumId, string albumName, string albumArtist, int totalItems, int rating,
		 bool isFavourite)
{
	string releaseTypeText = GeneralHelper.GetReleaseTypeText(releaseType);
	string releasedTextYear = GeneralHelper.GetYearLink(releaseYear);
	string itemIco = "&nbsp;";
	if (isFavourite)
	{
		itemIco = "<div class=\"favourite\"></div>";
	}
	this.Write("\t\t\t\t\t\t<tr>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"favourite\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemIco));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
	this.Write(ToStringHelper.ToStringWithCulture(albumId));
	this.Write("')\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(albumName)));
	this.Write("</a></td>\r\n" +
		"\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(albumArtist)));
	this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(albumArtist)));
	this.Write("</a></td>\r\n" +
		"\t\t\t\t\t\t\t<td>");
	this.Write(ToStringHelper.ToStringWithCulture(releaseTypeText));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(totalItems));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(releasedTextYear));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/rating");
	// Same rating image naming as the track rows: rating, then the DownsizeRating value, then
	// .png.
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
	this.Write(".png\"></td>\r\n" +
		"\t\t\t\t\t\t</tr>\r\n");
}

/// <summary>
/// Album row from a TopAlbumHelper. It uses AlbumName, not AlbumDisplayName as the tiles do.
/// </summary>
protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item)
{
	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear,
		item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems,
		item.Rating, item.IsFavourite);
}

/// <summary>
/// Album row from a paging item, with the same field mapping.
/// </summary>
protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item)
{
	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear,
		item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems,
		item.Rating, item.IsFavourite);
}

/// <summary>
/// Same row as WriteAlbumDetailItemGen minus the favourite cell, giving six cells to match the
/// NoFav album head.
/// </summary>
protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear,
         int albumId, string albumName, string albumArtist, int totalItems, int rating)
{
	string releaseTypeText = GeneralHelper.GetReleaseTypeText(releaseType);
	string releasedTextYear = GeneralHelper.GetYearLink(releaseYear);
	this.Write("\t\t\t\t\t\t<tr>\r\n" +
		"\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
	this.Write(ToStringHelper.ToStringWithCulture(albumId));
	this.Write("')\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(albumName)));
	this.Write("</a></td>\r\n" +
		"\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(albumArtist)));
	this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(albumArtist)));
	this.Write("</a></td>\r\n" +
		"\t\t\t\t\t\t\t<td>");
	this.Write(ToStringHelper.ToStringWithCulture(releaseTypeText));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(totalItems));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(releasedTextYear));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
	this.Write(ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/rating");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
	this.Write(".png\"></td>\r\n" +
		"\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item)
{
	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear,
		item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
}

/// <summary>
/// For favourite-list items, the item's Count supplies the totalItems column.
/// </summary>
protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item)
{
	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear,
		item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
}

/// <summary>
/// Eight-cell artist row: favourite, name link, count, country link, formed, disbanded, picture
/// flag and biography flag. The country is encoded and used as both the id and the text, and
/// ShowCountry receives it through this.id. Formed and disbanded years are written as GetYearLink
/// returns them.
/// </summary>
protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName,
		int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	string formedYear = GeneralHelper.GetYearLink(formed);
	string disbandedYear = GeneralHelper.GetYearLink(disbanded);
	string itemIco = "&nbsp;";
	if (isFavourite)
	{
		itemIco = "<div class=\"favourite\"></div>";
	}
	this.Write("\t\t\t\t\t\t<tr>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"favourite\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemIco));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
	this.Write(ToStringHelper.ToStringWithCulture(artistId));
	this.Write("');\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(artistName)));
	this.Write("</a></td>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(totalItems));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(country)));
	this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(country)));
	this.Write("</a></td>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(formedYear));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(disbandedYear));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td>");
	// The picture and biography cells hold whatever GetImageLinkEx returns for the flag, with a
	// 16×16 image path.
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t</tr>\r\n");
}

/// <summary>
/// Paging item mapped onto the eight-cell row with country.
/// </summary>
protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems,
		item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Seven-cell artist row without country. It matches WriteArtistDetailTableHead and is what
/// TransformText writes for each major artist.
/// </summary>
protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName,
		int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	string formedYear = GeneralHelper.GetYearLink(formed);
	string disbandedYear = GeneralHelper.GetYearLink(disbanded);
	string itemIco = "&nbsp;";
	if (isFavourite)
	{
		itemIco = "<div class=\"favourite\"></div>";
	}
	this.Write("\t\t\t\t\t\t<tr>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"favourite\">");
	this.Write(ToStringHelper.ToStringWithCulture(itemIco));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
	this.Write(ToStringHelper.ToStringWithCulture(artistId));
	this.Write("');\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(artistName)));
	this.Write("</a></td>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(totalItems));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(formedYear));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(disbandedYear));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t</tr>\r\n");
}

/// <summary>
/// Used by TransformText for MajorArtists. It maps TopArtistHelper fields onto the seven-cell row.
/// </summary>
protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite,
		item.ArtistName, item.TotalItems, item.Formed, item.Disbanded,
		item.HasPicture, item.HasBiography);
}

/// <summary>
/// Paging item onto the seven-cell row. WriteArtistDetailItemPgNoCountry below passes the same
/// arguments and so writes the same row.
/// </summary>
protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite,
		item.ArtistName, item.TotalItems, item.Formed, item.Disbanded,
		item.HasPicture, item.HasBiography);
}

/// <summary>
/// Six-cell artist row with no favourite or country cell, matching WriteArtistDetailTableHeadNoFav.
/// </summary>
protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName,
		int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	string formedYear = GeneralHelper.GetYearLink(formed);
	string disbandedYear = GeneralHelper.GetYearLink(disbanded);
	this.Write("\t\t\t\t\t\t<tr>\r\n" +
		"\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
	this.Write(ToStringHelper.ToStringWithCulture(artistId));
	this.Write("');\">");
	this.Write(ToStringHelper.ToStringWithCulture(HtmlText(artistName)));
	this.Write("</a></td>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(totalItems));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(formedYear));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(ToStringHelper.ToStringWithCulture(disbandedYear));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t\t<td>");
	this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
	this.Write("</td>\r\n" +
		"\t\t\t\t\t\t</tr>\r\n");
}

/// <summary>
/// Passes the same arguments as WriteArtistDetailItemNoCountryPg.
/// </summary>
protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite,
		item.ArtistName, item.TotalItems, item.Formed, item.Disbanded,
		item.HasPicture, item.HasBiography);
}

/// <summary>
/// Despite the Fav in its name, this writes the six-cell row without a favourite cell.
/// </summary>
protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item)
{
	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded,
		item.HasPicture, item.HasBiography);
}

/// <summary>
/// TopArtistHelper onto the same six-cell row without favourite.
/// </summary>
protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item)
{
	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded,
		item.HasPicture, item.HasBiography);
}

/// <summary>
/// Fills every parameter field before TransformText runs. If Errors already holds errors, nothing
/// is loaded and the fields keep their defaults. The loads run in declaration order, and a type
/// mismatch on one parameter only adds an error; the calls after it still run.
/// </summary>
public virtual void Initialize()
{
	if (this.Errors.HasErrors == false)
	{
		this.InitializeParameter("MajorArtists", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>", ref this._MajorArtistsField);
		this.InitializeParameter("FormedList", "System.Collections.Generic.Dictionary<string, int>", ref this._FormedListField);
		this.InitializeParameter("TopAlbums", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>", ref this._TopAlbumsField);
		this.InitializeParameter("ActualYear", "System.Int32", ref this._ActualYearField);
		this.InitializeParameter("MostPlayed", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper>", ref this._MostPlayedField);
		this.InitializeParameter("ActiveTrack", "System.Int32", ref this._ActiveTrackField);
		this.InitializeParameter("ActiveTab", "System.String", ref this._ActiveTabField);
	}
}

/// <summary>
/// Loads one parameter into field. It looks in Session first, and if that does not yield a value,
/// in the logical call context. If neither source has a matching value, the field is left as it
/// was. T is inferred from the field, and typeName is used only in the error text.
/// </summary>
private void InitializeParameter<T>(string name, string typeName, ref T field)
{
	// Built before any check and used by both branches. For ActiveTrack it reads: The type
	// 'System.Int32' of the parameter 'ActiveTrack' did not match the type of the data passed to
	// the template.
	string mismatch = "The type '" + typeName + "' of the parameter '" + name + "' did not match the type of the data passed to the template.";
	bool fromSession = false;
	if (this.Session.ContainsKey(name))
	{
		// The stored object must be assignable to T, which is checked on its runtime type.
		// Example: a List<TopAlbumHelper> under TopAlbums is accepted. A string "5" under
		// ActiveTrack is not, so an error is recorded and fromSession stays false, which lets the
		// call-context lookup below still run.
		if (!typeof(T).IsAssignableFrom(this.Session[name].GetType()))
		{
			this.Error(mismatch);
		}
		else
		{
			// For the int parameters this unboxes the stored value. fromSession then blocks the
			// call-context lookup, so Session wins when both sources hold a value.
			field = (T)this.Session[name];
			fromSession = true;
		}
	}
	if (!fromSession)
	{
		// CallContext.LogicalGetData returns what was stored under this name with LogicalSetData
		// on the current logical call context, or null if nothing was stored. Null leaves the
		// field unchanged without an error.
		object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData(name);
		if (data != null)
		{
			// Same assignability rule as for Session. A mismatch here records the same message, so
			// one bad parameter can add it twice, once per source.
			if (!typeof(T).IsAssignableFrom(data.GetType()))
			{
				this.Error(mismatch);
			}
			else
			{
				field = (T)data;
			}
		}
	}
}
    }
}
