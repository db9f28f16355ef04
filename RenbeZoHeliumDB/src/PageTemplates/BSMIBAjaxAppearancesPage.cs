/*
 * Renders an HTML fragment that lists an artist's appearances as a table, and provides helpers
 * that write page heads, a footer, track rows and context menus into the same output buffer.
 * Initialize copies the AppearancesList and ActiveTrack parameters into private fields, taking
 * them from Session or, failing that, from the logical call context. TransformText then reads
 * those fields and appends markup to GenerationEnvironment through the base Write methods, and
 * returns the builder's accumulated text. Callers must assign Session, call Initialize and check
 * Errors before TransformText, because TransformText reads the list without a null check. Links
 * and buttons in the markup call host methods through window.external and pass ids that are
 * embedded in element ids.
 */
namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBAjaxAppearancesPage : BSMIBAjaxAppearancesPageBase {
        
        #line 1 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"

/// <summary>
/// Holds the appearances to list. Only Initialize sets it, so it stays null until Initialize finds
/// a value of a matching type, and TransformText relies on that having happened.
/// </summary>
private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem> _AppearancesListField;

/// <summary>
/// Access the AppearancesList parameter of the template.
/// </summary>
private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem> AppearancesList {
    get {
        return this._AppearancesListField;
    }
}


#line default
#line hidden

#line 1 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"

/// <summary>
/// Detail id of the row to highlight. It stays 0 when Initialize finds no value, so with no
/// ActiveTrack supplied, an item whose DetailID is 0 would get the highlight class.
/// </summary>
private int _ActiveTrackField;

/// <summary>
/// Access the ActiveTrack parameter of the template.
/// </summary>
private int ActiveTrack {
    get {
        return this._ActiveTrackField;
    }
}


#line default
#line hidden

#line 1 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"

/// <summary>
/// Appends the appearances fragment to GenerationEnvironment and returns the builder's whole
/// contents. The builder is never cleared here, so a second call on the same instance returns the
/// first rendering followed by the second.
/// </summary>
public virtual string TransformText() {
    // These leading writes put blank lines ahead of the heading in the output. With an empty
    // indent, Write appends each one straight to the builder.
    this.Write("\r\n");
    this.Write("\r\n");
    this.Write("\r\n");
    this.Write("\r\n\r\n");
    this.Write("\r\n");

#line 4 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
 
	// Read once per render and reused for every rating image in the loop below.
	string templatePath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;

#line default
#line hidden
        this.Write("<h2>");
        
        #line 7 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// Calls the local write helper, not the GeneralHelper method of the same name, so the translated
// text is written between the h2 tags instead of being returned and dropped.
this.GetTranslatedString(157);

#line default
#line hidden
        // The container div is opened whether or not any table rows follow.
        this.Write("</h2> \r\n\r\n\r\n<div class=\"main-info-container\"> \r\n");
        
        #line 12 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// Throws NullReferenceException if Initialize left the list null. An empty list skips the whole
// table, so the output is only the heading and the container opening.
if(this.AppearancesList.Count > 0)
{

#line default
#line hidden
        // The six col entries fix the column order: favourite, title, album, action, rating, year.
        // The six th cells written below and the td cells in the loop must keep the same order.
        this.Write("<table  width=\"100%\" class=\"tracklist\" id=\"appearancelist\">  \r\n<colgroup>\r\n\t<c" +
                "ol class=\"favourite\"/>\r\n\t<col style=\"width: auto;\"/>\r\n\t<col style=\"width: auto" +
                ";\"/>\r\n\t<col class=\"action\"/>\r\n\t<col class=\"rating\"/>\r\n\t<col class=\"year\"/>\r\n" +
                "</colgroup>\r\n<thead>\r\n<tr>\r\n\t<th>&nbsp;</th>\r\n\t<th>");
        
        #line 26 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// Header text is looked up by numeric index on every render. ToStringWithCulture throws
// ArgumentNullException on null, so the lookup must return a string. The empty headers sit over
// the favourite and action columns.
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(111)));

#line default
#line hidden
        this.Write("</th> \r\n\t<th>");
        
        #line 27 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5)));

#line default
#line hidden
        this.Write("</th>\r\n\t<th>&nbsp;</th>\r\n\t<th>");
        
        #line 29 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91)));

#line default
#line hidden
        this.Write("</th>\r\n\t<th class=\"right\">");
        
        #line 30 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// The last header carries class right so that it lines up with the right-aligned year cells in
// each row.
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284)));

#line default
#line hidden
        this.Write("</th>\r\n</tr>  \r\n</thead>\r\n<tbody>\r\n");
        
        #line 33 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
 
	// Rows are written in list order; nothing here sorts, filters or removes duplicates.
	foreach(var item in AppearancesList)
	{
		// The class stays empty by default, and only a matching row gets ActiveTrackRow. Example:
		// with ActiveTrack 42, the row whose DetailID is 42 is written with class="ActiveTrackRow"
		// and every other row with class="".
		string iSel = "";
		if (ActiveTrack == item.DetailID)
        {
            iSel = "ActiveTrackRow";
        }

#line default
#line hidden
        this.Write("<tr id=\"");
        
        #line 40 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// DetailID is written as the row id, the title anchor id and the action button id, so each row
// carries the same value in three id attributes.
this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));

#line default
#line hidden
        this.Write("\" class=\"");
        
        #line 40 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(iSel));

#line default
#line hidden
        this.Write("\">\r\n\t<td class=\"favourite\">");
        
        #line 41 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// Writes either a favourite div or a non-breaking space into the cell (see WriteFavouriteIcon), so
// the cell is not empty.
this.WriteFavouriteIcon(item.IsFavourite);

#line default
#line hidden
        this.Write("</td>\r\n\t<td valign=\"top\">\r\n\t\t<a title=\"");
        
        #line 43 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// The title is HTML-encoded for both the title attribute and the link text. The encoded value then
// passes through ToStringWithCulture, which throws on null.
this.Write(this.ToStringHelper.ToStringWithCulture(System.Web.HttpUtility.HtmlEncode(item.TitleString)));

#line default
#line hidden
        this.Write("\" href=\"#\" id=\"");
        
        #line 43 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));

#line default
#line hidden
        // The onclick handler passes the anchor's own id, which is the DetailID, to the host's
        // ShowTrack. It returns false so the href="#" does not navigate.
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        
        #line 43 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(System.Web.HttpUtility.HtmlEncode(item.TitleString)));

#line default
#line hidden
        this.Write("</a>\r\n\t</td>\r\n\t<td valign=\"top\">\r\n\t\t<a title=\"");
        
        #line 46 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(System.Web.HttpUtility.HtmlEncode(item.AlbumName)));

#line default
#line hidden
        // AlbumID goes into a single-quoted argument inside a JavaScript: URL and is written
        // without encoding. Clicking the album name therefore calls the host's ShowAlbumLink with
        // that id as text.
        this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
        
        #line 46 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumID));

#line default
#line hidden
        this.Write("\');\">");
        
        #line 46 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(System.Web.HttpUtility.HtmlEncode(item.AlbumName)));

#line default
#line hidden
        this.Write("</a>\r\n\t</td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"" +
                " id=\"");
        
        #line 49 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));

#line default
#line hidden
        this.Write("\"></button>\r\n\t\t</div>\r\n\t</td>\r\n\t<td>\r\n\t\t<img class=\"rating\" width=\"80\" height=" +
                "\"16\" border=\"0\" alt=\"\" src=\"");
        
        #line 52 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// The image source is templatePath, then "\images/rating", then DownsizeRating(Rating), then
// ".png". For example, if DownsizeRating returns 3, the src ends in "rating3.png".
this.Write(this.ToStringHelper.ToStringWithCulture(templatePath));

#line default
#line hidden
        this.Write("\\images/rating");
        
        #line 52 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating)));

#line default
#line hidden
        this.Write(".png\">\r\n\t</td>\r\n\t<td class=\"right\" valign=\"top\">\r\n\t\t");

#line default
#line hidden
        
        #line 56 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// GetYearLink's markup is written raw and followed by a line break, so the closing tab and cell
// tag on the next write start a new line.
this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(item.ReleaseYear));

#line default
#line hidden
        this.Write("\t</td>\r\n</tr>\r\n");
        
        #line 58 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}
        

#line default
#line hidden
        // The table is closed only inside the non-empty branch, which matches where it was opened.
        this.Write("</tbody>\r\n</table>\r\n");
        
        #line 61 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

#line default
#line hidden
        // Returns everything in the builder, including any text written before this call.
        return this.GenerationEnvironment.ToString();
    }
    
    #line 63 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"

/// <summary>
/// Writes the translated string for index into the output instead of returning it. Conversion goes
/// through ToStringWithCulture, which uses the invariant culture by default.
/// </summary>
protected void GetTranslatedString(int index)
{
	Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
}

/// <summary>
/// Writes a complete document head that loads the shared scripts and stylesheets from tplPath, then
/// opens the body. A page needs PageFooter afterwards to close body and html.
/// </summary>
protected void PageHeadEx(string tplPath, string bodyID, string pageName)
{
	string bodyTag;
	// Only an exact empty string gives a bare <body>. A null bodyID takes the else branch, and
	// because string.Format writes a null argument as nothing, the result is <body id="">.
	if (bodyID == string.Empty) {
		bodyTag = "<body>";
	} else {
		bodyTag = string.Format("<body id=\"{0}\">", bodyID);
	}
	
	
#line default
#line hidden
    // pageName is written into the title without encoding, so the caller must pass text that is
    // already safe as HTML.
    this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
            "xt/html; charset=UTF-8\"/>\r\n\t<title>");
    
    #line 83 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

#line default
#line hidden
    this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
    
    #line 85 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// Backslashes are swapped for pipes so the path survives inside a JavaScript string literal, and
// the emitted script swaps them back. Example: C:\Tpl is emitted as "C:|Tpl" and becomes C:\Tpl at
// run time. A pipe that was already in the path also comes back as a backslash.
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

#line default
#line hidden
    this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scri" +
            "pt language=\"JavaScript\" src=\"");
    
    #line 88 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// jQuery is loaded first because the jQuery plugin, jQuery UI and Bootstrap scripts written after
// it need it present. Script URLs join tplPath with forward slashes, while the stylesheet URLs
// below use backslashes.
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    
    #line 89 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" sr" +
            "c=\"");
    
    #line 90 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" sr" +
            "c=\"");
    
    #line 91 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    
    #line 92 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    
    #line 93 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
    
    #line 94 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    
    #line 95 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    
    #line 96 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
    
    #line 97 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r" +
            "\n");
    
    #line 99 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// bodyTag, chosen at the start of the method, opens the body here. PageFooter writes the matching
// closing tags.
this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));

#line default
#line hidden
    this.Write("\r\n");
    
    #line 100 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

/// <summary>
/// Writes the same head as PageHeadEx, with one extra stylesheet loaded from an absolute external
/// URL after the local ones. The body tag is chosen by the same rule.
/// </summary>
protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
{
	string bodyTag;
	if (bodyID == string.Empty) {
		bodyTag = "<body>";
	} else {
		bodyTag = string.Format("<body id=\"{0}\">", bodyID);
	}
	
	
#line default
#line hidden
    this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
            "xt/html; charset=UTF-8\"/>\r\n\t<title>");
    
    #line 119 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

#line default
#line hidden
    this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
    
    #line 121 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

#line default
#line hidden
    this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scri" +
            "pt language=\"JavaScript\" src=\"");
    
    #line 124 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    
    #line 125 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" sr" +
            "c=\"");
    
    #line 126 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" sr" +
            "c=\"");
    
    #line 127 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    
    #line 128 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    
    #line 129 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
    
    #line 130 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    
    #line 131 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    
    #line 132 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
    
    #line 133 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    // This stylesheet comes after the local ones, so at equal specificity its rules take
    // precedence over theirs.
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link hre" +
            "f=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
    
    #line 136 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));

#line default
#line hidden
    this.Write("\r\n");
    
    #line 137 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

/// <summary>
/// Head variant for pages with collapsible panels: every body gets class no-min-width, and an
/// inline ready handler wires the panel headers. The states argument is inserted raw into that
/// handler, so it must be valid JavaScript or empty.
/// </summary>
protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
{
	string bodyTag;
	if (bodyID == string.Empty) {
		// Both branches add class no-min-width; the id attribute is added only when bodyID is
		// non-empty.
		bodyTag = "<body class=\"no-min-width\">";
	} else {
		bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
	}
	
	
#line default
#line hidden
    // Unlike the other two head methods, this one does not load the scrollTo script.
    this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"te" +
            "xt/html; charset=UTF-8\"/>\r\n\t<title>");
    
    #line 159 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

#line default
#line hidden
    this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
    
    #line 160 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

#line default
#line hidden
    this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script l" +
            "anguage=\"JavaScript\" src=\"");
    
    #line 163 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
    
    #line 164 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" sr" +
            "c=\"");
    
    #line 165 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    
    #line 166 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    
    #line 167 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
    
    #line 168 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    
    #line 169 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    
    #line 170 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
    
    #line 171 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script" +
            " language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
    
    #line 174 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// The caller's states script runs first inside the ready handler, before the click handlers below
// are bound.
this.Write(this.ToStringHelper.ToStringWithCulture(states));

#line default
#line hidden
    // After each slide toggle finishes, an inline style containing 'block' counts as expanded: the
    // header marker gets the active class and SetCollapsedState(panel id, 0) is called; otherwise
    // it gets the inactive class and 1. fixHeight scales by proportion, so a 200x100 image with
    // theSize 50 becomes 100x50.
    this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").s" +
            "lideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (s" +
            "b.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader" +
            "\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t" +
            "\t\t\t\t\tel.addClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetColla" +
            "psedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\t" +
            "var el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'" +
            "rndActive\');\t\r\n\t\t\t\t\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetC" +
            "ollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\"." +
            "panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle" +
            "(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'" +
            "block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\"." +
            "marker\");\r\n\t\t\t\t\t\tel.addClass(\'active-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.ext" +
            "ernal.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t" +
            "{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel." +
            "removeClass(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this)." +
            "attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key" +
            ", blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n" +
            "\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetColla" +
            "psedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.s" +
            "tyle.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t" +
            "\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {" +
            "\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*the" +
            "Size;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPa" +
            "th(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n" +
            "</head>\r\n\r\n");
    
    #line 238 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));

#line default
#line hidden
    this.Write("\r\n");
    
    #line 239 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

/// <summary>
/// Closes the body and html elements opened by one of the PageHead methods, so it must follow one
/// of them.
/// </summary>
protected void PageFooter()
{
	
#line default
#line hidden
    this.Write("</body>\r\n</html>\r\n");
    
    #line 242 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

/// <summary>
/// Writes one full track row. artString is written without encoding, so it must already be HTML.
/// When showFavourite is false the favourite cell is left out, so the surrounding table's columns
/// must match that choice.
/// </summary>
protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, 
	int iterator, int activeTrackId, Boolean showFavourite)
{
	// Example: a Year of 1999 gives a right-aligned cell whose link calls ShowYear('1999'). A Year
	// of 0 or less replaces it with an empty cell that holds only a non-breaking space.
	string yearLink = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
	if (track.Year <= 0) {
		yearLink = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
	}
	string sTrackAction = "";
	if (track.IsSubtrack)
	{
		sTrackAction = "PlaySubtrackItem(" + iterator + ",";
	}
	
	string sel = "";
    // Uses the same highlight rule as the appearances list: only the row whose DetailID equals
    // activeTrackId gets ActiveTrackRow.
    if (activeTrackId == track.DetailID)
    {
        sel = "ActiveTrackRow";
    }

#line default
#line hidden
    this.Write(" \r\n\t<tr id=\"");
    
    #line 262 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
    this.Write("\" class=\"");
    
    #line 262 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(sel));

#line default
#line hidden
    this.Write("\">   \r\n\t<td>");
    
    #line 263 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// The first cell holds CurrentTrack, ahead of the optional favourite cell.
this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));

#line default
#line hidden
    this.Write("</td>\r\n\t");
    
    #line 264 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
 // The favourite cell, holding FavouriteString as written, is emitted only when showFavourite is
 // true.
 if (showFavourite) { 

#line default
#line hidden
    this.Write("\t<td class=\"favourite\">");
    
    #line 265 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

#line default
#line hidden
    this.Write("</td>\r\n\t");
    
    #line 266 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
 } 

#line default
#line hidden
    this.Write("\t<td>");
    
    #line 267 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artString));

#line default
#line hidden
    this.Write("</td>\r\n\t<td><a title=\"");
    
    #line 268 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(System.Web.HttpUtility.HtmlEncode(track.TitleString)));

#line default
#line hidden
    // The href did_<DetailID> is not followed when the onclick handler runs, because the handler
    // returns false after passing the anchor id to ShowTrack.
    this.Write("\" href=\"did_");
    
    #line 268 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
    this.Write("\" id=\"");
    
    #line 268 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
    this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
    
    #line 268 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(System.Web.HttpUtility.HtmlEncode(track.TitleString)));

#line default
#line hidden
    this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id" +
            "=\"");
    
    #line 271 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
    this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
    
    #line 274 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// Writes the year cell built at the start of the method, either the link or the empty placeholder.
this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));

#line default
#line hidden
    this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
    
    #line 275 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    // This rating path joins its parts with backslashes, unlike the mixed separators in
    // TransformText's rating image.
    this.Write("\\images\\rating");
    
    #line 275 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));

#line default
#line hidden
    this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
    
    #line 276 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// SongLength goes through ToStringWithCulture, which uses the type's ToString(IFormatProvider)
// overload if it has one and plain ToString otherwise.
this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

#line default
#line hidden
    this.Write("</td>\r\n\t</tr>\r\n");
    
    #line 278 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

/// <summary>
/// Writes the track context menu. Each item first calls closeAllMenus, then calls a host method
/// with whatever MIB.UI.ActiveId holds at click time, so the id is not fixed when the page is
/// rendered.
/// </summary>
protected void WriteGeneralContextMenu()
{
	
#line default
#line hidden
    this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<" +
            "ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB" +
            ".UI.ActiveId); return false;\">");
    
    #line 286 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));

#line default
#line hidden
    this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextB" +
            "yID(MIB.UI.ActiveId); return false;\">");
    
    #line 287 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));

#line default
#line hidden
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastBy" +
            "ID(MIB.UI.ActiveId); return false;\">");
    
    #line 288 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));

#line default
#line hidden
    this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
            "llMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
    
    #line 290 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));

#line default
#line hidden
    this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
            "loseAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
    
    #line 292 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

#line default
#line hidden
    this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
    
    #line 295 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

/// <summary>
/// Writes the publisher menu, which has one edit item. Like the track menu, it first writes the
/// ctxNonClickable div.
/// </summary>
protected void WriteGeneralPublisherContextMenu()
{
	
#line default
#line hidden
    this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_" +
            "top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLa" +
            "belProfile(MIB.UI.ActiveId); return false;\">");
    
    #line 303 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));

#line default
#line hidden
    this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
    
    #line 305 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

/// <summary>
/// Writes the album menu, whose items act on MIB.UI.ActiveId. Unlike the track and publisher menus,
/// it writes no ctxNonClickable div.
/// </summary>
protected void WriteGeneralAlbumContextMenu()
{
	
#line default
#line hidden
    this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclic" +
            "k=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
    
    #line 309 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));

#line default
#line hidden
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
            "Next(MIB.UI.ActiveId); return false;\">");
    
    #line 310 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));

#line default
#line hidden
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
            "(MIB.UI.ActiveId); return false;\">");
    
    #line 311 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));

#line default
#line hidden
    this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"close" +
            "AllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
    
    #line 313 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));

#line default
#line hidden
    this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
            "oseAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return fals" +
            "e;\">");
    
    #line 315 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden
    this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
            "loseAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
    
    #line 317 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

#line default
#line hidden
    this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
            "seAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
    
    #line 319 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));

#line default
#line hidden
    this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
    
    #line 322 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

/// <summary>
/// When includeDiscover is true, a separator and a Discover item are added. That item prefixes the
/// active id with 'id_', while every other item passes the id unchanged.
/// </summary>
protected void WriteGeneralArtistContextMenu(Boolean includeDiscover)
{
	
#line default
#line hidden
    this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onc" +
            "lick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false" +
            ";\">");
    
    #line 326 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));

#line default
#line hidden
    this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
            "oseAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
    
    #line 328 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

#line default
#line hidden
    this.Write("</a></li>\t\t\r\n\t\t");
    
    #line 329 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
if(includeDiscover){

#line default
#line hidden
    this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(" +
            "); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
    
    #line 330 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));

#line default
#line hidden
    this.Write("</a></li>\r\n\t\t");
    
    #line 331 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
 } 

#line default
#line hidden
    this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus()" +
            "; window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
    
    #line 333 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));

#line default
#line hidden
    this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
            "oseAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return fal" +
            "se;\">");
    
    #line 335 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden
    this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdat" +
            "eArtistPicture(MIB.UI.ActiveId);\">");
    
    #line 336 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

#line default
#line hidden
    this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
    
    #line 339 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

/// <summary>
/// Writes the album picture menu. albumId is fixed into the markup at render time instead of being
/// read from MIB.UI.ActiveId, and the first item calls DownloadAlbumInfo with no argument.
/// </summary>
protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{
 	
#line default
#line hidden
    this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
            "\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
    
    #line 344 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden
    this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAl" +
            "bumPicture(\'");
    
    #line 345 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

#line default
#line hidden
    this.Write("\');\">");
    
    #line 345 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

#line default
#line hidden
    this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
    
    #line 347 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

/// <summary>
/// Writes the artist picture menu. artistId is fixed into the markup at render time: the first call
/// receives it as a bare number and the second as a quoted string.
/// </summary>
protected void WriteGeneralArtistPictureContextMenu(int artistId)
{
 	
#line default
#line hidden
    this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href" +
            "=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
    
    #line 352 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
// An int goes through its ToString(IFormatProvider) overload with the invariant culture, so 1234
// is written as "1234" whatever the current culture is.
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

#line default
#line hidden
    this.Write("); return false;\">");
    
    #line 352 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden
    this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdat" +
            "eArtistPicture(\'");
    
    #line 353 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

#line default
#line hidden
    this.Write("\');\">");
    
    #line 353 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

#line default
#line hidden
    this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
    
    #line 355 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

/// <summary>
/// Writes a compact track row. The favourite cell is always present, there are no CurrentTrack or
/// year cells, and the song length comes before the rating image.
/// </summary>
protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, 
	int iterator, int activeTrackId)
{
	string sel = "";
    if (activeTrackId == track.DetailID)
    {
        sel = "ActiveTrackRow";
    }
	
	string sTrackAction = "";
	if (track.IsSubtrack)
	{
		sTrackAction = "PlaySubtrackItem(" + iterator + ",";
	}

#line default
#line hidden
    this.Write("\t<tr id=\"");
    
    #line 369 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
    this.Write("\" class=\"");
    
    #line 369 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(sel));

#line default
#line hidden
    this.Write("\">\r\n\t\t<td class=\"favourite\">");
    
    #line 370 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

#line default
#line hidden
    this.Write("</td>\r\n\t\t<td>");
    
    #line 371 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artString));

#line default
#line hidden
    this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
    
    #line 372 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(System.Web.HttpUtility.HtmlEncode(track.TitleString)));

#line default
#line hidden
    this.Write("\" href=\"did_");
    
    #line 372 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
    this.Write("\" id=\"");
    
    #line 372 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
    this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
    
    #line 372 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(System.Web.HttpUtility.HtmlEncode(track.TitleString)));

#line default
#line hidden
    this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButto" +
            "n\" id=\"");
    
    #line 375 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
    this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
    
    #line 378 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

#line default
#line hidden
    this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"" +
            "");
    
    #line 379 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
    this.Write("\\images\\rating");
    
    #line 379 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));

#line default
#line hidden
    this.Write(".png\"/></td>\r\n\t</tr>\r\n");
    
    #line 381 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

/// <summary>
/// Writes a favourite div when isFavourite is true and a non-breaking space otherwise, surrounded
/// by whitespace, into the cell the caller has opened.
/// </summary>
protected void WriteFavouriteIcon(bool isFavourite)
{
	string icon = "&nbsp;";
	if (isFavourite) {
		icon = "<div class=\"favourite\"></div>";
	}
	
#line default
#line hidden
    this.Write(" \r\n\t");
    
    #line 388 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(icon));

#line default
#line hidden
    this.Write("\r\n");
    
    #line 389 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

/// <summary>
/// Writes GetReleaseTypeText(value) without encoding. Its result must be non-null, because
/// ToStringWithCulture throws on null.
/// </summary>
protected void WriteReleaseType(int value)
{
	string releaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);
	
#line default
#line hidden
    this.Write(" \r\n\t");
    
    #line 393 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(releaseType));

#line default
#line hidden
    this.Write("\r\n");
    
    #line 394 "E:\Development\Helium\WorkBox\BSMIBAjaxAppearancesPage.tt"
}

#line default
#line hidden

        /// <summary>
        /// Initialize the template
        /// </summary>
        public virtual void Initialize()
        {
            // Parameters are loaded only when no errors have been recorded yet. If errors already
            // exist, the fields keep their current values, which at first are a null list and 0.
            if ((this.Errors.HasErrors == false))
            {
                bool AppearancesListValueAcquired = false;
                // Session must be assigned before this runs, or ContainsKey throws. Session is
                // checked first, and the call context is used only if no value was taken from
                // Session.
                if (this.Session.ContainsKey("AppearancesList"))
                {
                    // A key that is present must map to a non-null value, or GetType throws.
                    // IsAssignableFrom accepts a List<ArtistApperancesItem> or any type derived
                    // from it.
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem>).IsAssignableFrom(this.Session["AppearancesList"].GetType()) == false))
                    {
                        // The error is recorded but the acquired flag stays false, so the call
                        // context below is still tried and can still set the field.
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem>\' of the parameter \'AppearancesList\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._AppearancesListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem>)(this.Session["AppearancesList"]));
                        AppearancesListValueAcquired = true;
                    }
                }
                if ((AppearancesListValueAcquired == false))
                {
                    // Falls back to data stored in the logical call context under the same name.
                    // If nothing is stored there, the field stays unchanged and no error is
                    // recorded.
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AppearancesList");
                    if ((data != null))
                    {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem>\' of the parameter \'AppearancesList\' did not match the type of the data passed to the template.");
                        }
                        else
                        {
                            this._AppearancesListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem>)(data));
                        }
                    }
                }
                // ActiveTrack is resolved independently. HasErrors was checked once at the top, so
                // an error recorded for the list does not stop this lookup.
                bool ActiveTrackValueAcquired = false;
                if (this.Session.ContainsKey("ActiveTrack"))
                {
                    // The stored object must be a boxed int exactly. For example, 5L (a long) or a
                    // short fails this test and records an error; no numeric conversion is
                    // attempted.
                    if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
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
                            this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of the data passed to the template.");
                        }
                        else
                        {
                            // Unboxes the call context value, which the check just above has
                            // confirmed is an int.
                            this._ActiveTrackField = ((int)(data));
                        }
                    }
                }
            }
        }
    }
}
