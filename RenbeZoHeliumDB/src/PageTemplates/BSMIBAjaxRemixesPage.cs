/*
 * Renders a remixes panel as an HTML fragment from a list of appearance items and an active track
 * id. It also holds helpers that write page heads, track rows, favourite markers and context menus
 * into the same output. A caller assigns Session, then calls Initialize, which pulls RemixesList
 * and ActiveTrack from the session or the logical call context. The caller then calls
 * TransformText, which writes through the base class's Write and WriteLine into one StringBuilder
 * and returns its contents. The base class holds the shared state: that builder, the error list
 * that Initialize fills on type mismatches, the indent stack applied after newlines, and an
 * invariant-culture formatter used for most inserted values. Links and buttons in the markup call
 * window.external methods, so the output relies on a host object exposed to the page script.
 */
namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.tt"
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBAjaxRemixesPage : BSMIBAjaxRemixesPageBase
    {
        /// <summary>
        /// Backing field for RemixesList. It stays null unless Initialize finds a value of the list
        /// type in Session or in the logical call context. TransformText reads its Count without a
        /// null check, so one of those sources must supply it.
        /// </summary>
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem> _RemixesListField;
        
        /// <summary>
        /// Backing field for ActiveTrack. It keeps the int default 0 when neither source supplies a
        /// value; in that case only an item whose DetailID is 0 would be marked as the active row.
        /// </summary>
        private int _ActiveTrackField;
        
        /// <summary>
        /// Builds the whole fragment: a heading, then either a seven-column remix table or a plain
        /// message, all inside one main-info-container div. It returns everything the builder
        /// holds, and Initialize must run first. The builder is never cleared here, so a second
        /// call on the same instance returns the first output followed by a new copy.
        /// </summary>
        public virtual string TransformText()
        {
            // These writes put only newlines before the markup. When Environment.NewLine is \r\n,
            // the last of them sets endsWithNewline, so any indent pushed before TransformText is
            // written in front of the heading.
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write("\r\n");
            
            #line 1 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
             // The template root is read once per transform, and every rating image path in the
             // rows below starts with this value.
             string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath; 
            
            #line default
            #line hidden
            this.Write("\r\n<h2>");
            
            #line 3 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
            // Calls the instance helper of the same name, which writes the translated text itself
            // and returns nothing. The header cells below work differently: they pass the string
            // returned by GeneralHelper to Write.
            this.GetTranslatedString(227);
            
            #line default
            #line hidden
            this.Write("</h2>\r\n<div class=\"main-info-container\">\r\n");
            
            #line 5 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 // An empty list takes the else branch and writes a fixed message instead of a table. A null list
 // throws here.
 if (RemixesList.Count > 0) { 
            
            #line default
            #line hidden
            // The colgroup declares seven columns. They match the seven header cells written next
            // and the seven cells of each body row: favourite, artists, title, album, menu, rating
            // and year.
            this.Write("<table  width=\"100%\" class=\"tracklist\" id=\"remixlist\">\r\n<colgroup>\r\n\t<col class=\"" +
                    "favourite\"/>\r\n\t<col style=\"width: auto;\"/>\r\n\t<col style=\"width: auto;\"/>" +
                    "\r\n\t<col style=\"width: auto;\"/>\r\n\t<col class=\"action\"/>\r\n\t<col class=\"ratin" +
                    "g\"/>\r\n\t<col class=\"year\"/>\r\n</colgroup> \r\n<thead>\r\n<tr>\r\n\t<th>&nbsp;</th" +
                    ">\r\n\t<th>");
            
            #line 17 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
       // Each header label is looked up by numeric key in GeneralHelper and passed through
       // ToStringWithCulture, which throws if the lookup returns null.
       Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(17))); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t<th>");
            
            #line 18 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
       Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(111))); 
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t<th>");
            
            #line 19 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
       Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(5))); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t<th>&nbsp;</th>\r\n\t<th>");
            
            #line 21 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
       Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(91))); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t<th class=\"list-header right\">");
            
            #line 22 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                          // The last header cell gets the right-aligned class,
                                          // matching the right-aligned year cell that each row
                                          // writes.
                                          Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(284))); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n</tr>    \r\n</thead>\r\n<tbody>\r\n");
            
            #line 24 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 // Rows follow the list order; nothing here sorts, filters or removes duplicate items.
 foreach (var item in RemixesList) {
                // cssClass is reset for each item, so only rows whose DetailID equals ActiveTrack
                // get the highlight class. With ActiveTrack 42, an item with DetailID 42 gets
                // class ActiveTrackRow and every other row gets an empty class attribute. Two
                // items sharing DetailID 42 would both be marked.
                string cssClass = ""; 
                if (ActiveTrack == item.DetailID)
                    cssClass = "ActiveTrackRow"; 
            
            #line default
            #line hidden
            this.Write(" \r\n<tr id=\"");
            
            #line 28 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
       // DetailID appears here as the row id, and again below in the title link's href and id and
       // in the action button's id.
       Write(this.ToStringHelper.ToStringWithCulture(item.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 28 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
             Write(this.ToStringHelper.ToStringWithCulture(cssClass)); 
            
            #line default
            #line hidden
            this.Write("\">\r\n\t<td class=\"favourite\">");
            
            #line 29 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                            // Writes either a favourite div or a non-breaking space, so the cell
                            // always has content.
                            WriteFavouriteIcon(item.IsFavourite); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t<td valign=\"top\">\r\n\t\t");
            
            #line 31 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
          // The artist markup comes ready-made from GeneralHelper and is written without
          // ToStringHelper. WriteLine adds a newline after it, which sets endsWithNewline before
          // the closing cell tag is written.
          WriteLine(GeneralHelper.MultipleArtistString(item.Artists, "box-header-link")); 
            
            #line default
            #line hidden
            this.Write("\t</td>\r\n\t<td valign=\"top\">\r\n\t\t<a href=\"did_");
            
            #line 33 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                      Write(this.ToStringHelper.ToStringWithCulture(item.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 33 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                   Write(this.ToStringHelper.ToStringWithCulture(item.DetailID)); 
            
            #line default
            #line hidden
            // The click handler sends the anchor's id, which is the DetailID, to the host's
            // ShowTrack. Returning false keeps the browser from following the did_ href.
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 33 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                                                                      // The title is HTML-encoded after culture
                                                                                                                                      // conversion, so a title such as Rock & Roll is
                                                                                                                                      // written as Rock &amp; Roll and stays inside the
                                                                                                                                      // link text.
                                                                                                                                      Write(global::System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.TitleString))); 
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t</td>\r\n\t<td valign=\"top\">\r\n\t\t<a href=\"JavaScript: window.external.S" +
                    "howAlbumLink(\'");
            
            #line 36 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                           // AlbumID lands inside a single-quoted script argument
                                           // of a javascript: href, so the host receives it as a
                                           // string, for example ShowAlbumLink('310').
                                           Write(this.ToStringHelper.ToStringWithCulture(item.AlbumID)); 
            
            #line default
            #line hidden
            this.Write("\');\">\r\n\t\t\t");
            
            #line 37 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
       // The album name is encoded the same way as the title before it becomes the link text.
       Write(global::System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.AlbumName))); 
            
            #line default
            #line hidden
            this.Write("\r\n\t\t</a>\r\n\t</td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"" +
                    "actionButton\" id=\"");
            
            #line 41 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                             // The action button carries the DetailID as its id.
                                             // The context menus written by the menu helpers act
                                             // on MIB.UI.ActiveId from page script rather than on
                                             // a value written into them.
                                             Write(this.ToStringHelper.ToStringWithCulture(item.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\"></button>\r\n\t\t</div>\r\n\t</td>\r\n\t<td>\r\n\t\t<img class=\"rating \"width=\"80\" h" +
                    "eight=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line 44 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                                               // The rating image source is built from the template
                                                                                                               // path, then \images/rating, then
                                                                                                               // GeneralHelper.DownsizeRating of the item rating,
                                                                                                               // then .png. With a tplPath of C:\tpl and a
                                                                                                               // downsized value of 3, the src is
                                                                                                               // C:\tpl\images/rating3.png.
                                                                                                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 44 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                                                         Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(item.Rating))); 
            
            #line default
            #line hidden
            this.Write(".png\">\r\n\t</td>\r\n\t<td class=\"right\" valign=\"top\">\r\n\t\t");
            
            #line 46 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
          // The year cell holds whatever GeneralHelper.GetYearLink returns for ReleaseYear,
          // written as-is and followed by a newline.
          WriteLine(GeneralHelper.GetYearLink(item.ReleaseYear)); 
            
            #line default
            #line hidden
            this.Write("\t</td>\r\n</tr>\r\n");
            
            #line 48 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 } 
            
            #line default
            #line hidden
            // The table is closed only inside the non-empty branch; the shared container div is
            // closed after both branches have rejoined.
            this.Write("</table>\r\n");
            
            #line 49 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 }
else { 
            
            #line default
            #line hidden
            // This text is literal and not looked up through GeneralHelper, unlike the heading and
            // the column labels.
            this.Write("No remixes available\r\n");
            
            #line 51 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 } 
            
            #line default
            #line hidden
            this.Write("</div>\r\n");
            // Returns the builder's full contents, including anything written into it before this
            // call.
            return this.GenerationEnvironment.ToString();
        }
        
        #line 56 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"

/// <summary>
/// Writes the translated text for index straight into the output instead of returning it. It can
/// therefore only be used where output is wanted at that point, as for the heading in
/// TransformText.
/// </summary>
protected void GetTranslatedString(int index)
{
	#line default
	#line hidden
	
	#line 58 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
	 Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index))); 
	
	#line default
	#line hidden
}

/// <summary>
/// Writes a complete HTML document head, up to and including the opening body tag; PageFooter
/// writes the matching closing tags. The caller supplies the template path used for every script
/// and stylesheet reference, the optional body id and the page title.
/// </summary>
protected void PageHeadEx(string tplPath, string bodyID, string pageName)
{
	string bodyTag;
	// Only an exact empty string gives a bare body tag. A null bodyID fails this comparison, and
	// String.Format writes null as empty, giving <body id="">.
	if (bodyID == String.Empty)
		bodyTag = "<body>";
	else
		bodyTag = String.Format("<body id=\"{0}\">", bodyID);


	#line 69 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"

	#line default
	#line hidden
	this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
			"xt/html; charset=UTF-8\"/>\r\n\t<title>");
	
	#line 73 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 // pageName must not be null, because ToStringWithCulture throws on a null argument.
 Write(this.ToStringHelper.ToStringWithCulture(pageName)); 
	
	#line default
	#line hidden
	this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
	
	#line 75 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
              // Backslashes in the path are swapped for | before going into the script string
              // literal, and the script line that follows swaps them back. Without this, a path
              // like C:\tpl would be read by the script as C: followed by a tab character and pl.
              Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|"))); 
	
	#line default
	#line hidden
	this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n" +
			"\t<script language=\"JavaScript\" src=\"");
	
	#line 78 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               // Unlike the script variable above, these src and href attributes
                               // take tplPath unchanged, so C:\tpl produces C:\tpl/scripts/
                               // followed by the file name.
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"" +
			"");
	
	#line 79 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascr" +
			"ipt\" src=\"");
	
	#line 80 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                           Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
			" src=\"");
	
	#line 81 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
	
	#line 82 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
	
	#line 83 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
	
	#line 84 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"" +
			"");
	
	#line 85 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                          // Stylesheet hrefs join the path with a backslash, while
                                          // the script srcs above use a forward slash.
                                          Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
	
	#line 86 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                          Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
	
	#line 87 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                     Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head" +
			"> \r\n\r\n");
	
	#line 90 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 // The body tag chosen at the top is written last. Callers follow this method with the page
 // content and then PageFooter.
 Write(this.ToStringHelper.ToStringWithCulture(bodyTag)); 
	
	#line default
	#line hidden
	this.Write("\r\n");
}

/// <summary>
/// Writes the same head as PageHeadEx, with the same script and stylesheet list and the same body
/// tag rule, plus one more stylesheet loaded from a fixed remote address before &lt;/head&gt;.
/// </summary>
protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
{
	string bodyTag;
	// This is the same body tag rule as PageHeadEx: an empty string gives a bare tag, and anything
	// else, including null, gives an id attribute.
	if (bodyID == String.Empty)
		bodyTag = "<body>";
	else
		bodyTag = String.Format("<body id=\"{0}\">", bodyID);

	#line default
	#line hidden
	this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
			"xt/html; charset=UTF-8\"/>\r\n\t<title>");
	
	#line 100 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 Write(this.ToStringHelper.ToStringWithCulture(pageName)); 
	
	#line default
	#line hidden
	this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
	
	#line 102 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
              Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|"))); 
	
	#line default
	#line hidden
	this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n" +
			"\t<script language=\"JavaScript\" src=\"");
	
	#line 105 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"" +
			"");
	
	#line 106 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascr" +
			"ipt\" src=\"");
	
	#line 107 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                           Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
			" src=\"");
	
	#line 108 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
	
	#line 109 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
	
	#line 110 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
	
	#line 111 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"" +
			"");
	
	#line 112 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                          Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
	
	#line 113 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                          Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
	
	#line 114 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                     Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link" +
			" href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head>" +
			" \r\n\r\n");
	
	#line 118 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 Write(this.ToStringHelper.ToStringWithCulture(bodyTag)); 
	
	#line default
	#line hidden
	this.Write("\r\n");
}

/// <summary>
/// Head for a page variant whose body tag always carries the no-min-width class. It does not load
/// the scroll script, and it adds an inline script that wires collapsible panels which report their
/// state to the host. The states argument is written verbatim into the document-ready function, so
/// it must be valid script text.
/// </summary>
protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
{
	string bodyTag;
	// The two body tags differ only by the id attribute; an empty bodyID gives <body
	// class="no-min-width">.
	if (bodyID == String.Empty)
		bodyTag = "<body class=\"no-min-width\">";
	else
		bodyTag = String.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);

	#line default
	#line hidden
	// This variant writes a space and a newline before the doctype, unlike the other two head
	// methods.
	this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=" +
			"\"text/html; charset=UTF-8\"/>\r\n\t<title>");
	
	#line 127 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 Write(this.ToStringHelper.ToStringWithCulture(pageName)); 
	
	#line default
	#line hidden
	this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
	
	#line 129 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
              Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|"))); 
	
	#line default
	#line hidden
	this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scr" +
			"ipt language=\"JavaScript\" src=\"");
	
	#line 132 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"" +
			"");
	
	#line 133 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScri" +
			"pt\" src=\"");
	
	#line 134 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
	
	#line 135 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
	
	#line 136 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
	
	#line 137 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"" +
			"");
	
	#line 138 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                          Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
	
	#line 139 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                          Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
	
	#line 140 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                     Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<s" +
			"cript language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
	
	#line 145 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                               // The states script runs inside the document-ready function before
                               // the click handlers below are bound.
                               Write(this.ToStringHelper.ToStringWithCulture(states)); 
	
	#line default
	#line hidden
	// Each header click toggles the next panel over 200 ms. When the animation ends, the panel's
	// style attribute is checked for block to tell open from closed, the header's marker classes
	// are switched, and SetCollapsedState gets the panel id with 0 for open or 1 for closed. The
	// toggle function swaps an arrow image and shows or hides its block. fixHeight shrinks an
	// image taller than theSize while keeping its proportions, so 200 by 100 with theSize 50
	// becomes 100 by 50. fixPath turns each doubled backslash into a single one.
	this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slid" +
			"eToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.in" +
			"dexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\"" +
			".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass(" +
			"'rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), " +
			"0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(" +
			"\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInact" +
			"ive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r" +
			"\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(" +
			"\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('styl" +
			"e');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(" +
			"\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t" +
			"\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse" +
			"\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\te" +
			"l.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this)" +
			".attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk" +
			", upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t" +
			"\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedSt" +
			"ate(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.disp" +
			"lay=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t" +
			"\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t" +
			"\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r" +
			"\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename" +
			") {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r" +
			"\n\r\n");
	
	#line 211 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 Write(this.ToStringHelper.ToStringWithCulture(bodyTag)); 
	
	#line default
	#line hidden
	this.Write("\r\n");
}

/// <summary>
/// Closes the body and html elements opened by one of the PageHead methods.
/// </summary>
protected void PageFooter()
{

	#line default
	#line hidden
	this.Write("</body>\r\n</html>\r\n");
}

/// <summary>
/// Writes one table row for a track: number, optional favourite cell, artists, title link, action
/// button, year, rating image and length. With showFavourite false the row has seven cells and with
/// true it has eight, so the surrounding table's columns must match the flag.
/// </summary>
protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{
	// The year cell is prebuilt as a raw string linking to the host's ShowYear; for example, Year
	// 1999 gives a link that calls ShowYear('1999') with the text 1999.
	string albumTitle = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";

	// A year of zero or below replaces the link with a blank right-aligned cell, so an unknown
	// year shows nothing clickable.
	if (track.Year <= 0)
		albumTitle = "<td class=\"right\" valign=\"top\">&nbsp;</td>";

	string cssClass = "";

	// Only the row whose DetailID equals activeTrackId gets the highlight class; every other row
	// gets an empty class attribute.
	if (activeTrackId == track.DetailID)
		cssClass = "ActiveTrackRow";

	#line default
	#line hidden
	this.Write(" \r\n\t<tr id=\"");
	
	#line 240 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
       Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
	
	#line default
	#line hidden
	this.Write("\" class=\"");
	
	#line 240 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                        Write(this.ToStringHelper.ToStringWithCulture(cssClass)); 
	
	#line default
	#line hidden
	this.Write("\">   \r\n\t<td>");
	
	#line 241 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
      // CurrentTrack fills the first cell after conversion through ToStringHelper, which throws if
      // the value is null.
      Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack)); 
	
	#line default
	#line hidden
	this.Write("</td>\r\n\t");
	
	#line 242 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 if (showFavourite) { 
	
	#line default
	#line hidden
	this.Write("\t<td class=\"favourite\">");
	
	#line 243 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                             // FavouriteString is written as ready markup, whereas TransformText
                             // builds its marker through WriteFavouriteIcon.
                             Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString)); 
	
	#line default
	#line hidden
	this.Write("</td>\r\n\t");
	
	#line 244 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 } 
	
	#line default
	#line hidden
	this.Write("\t<td>");
	
	#line 245 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
      Write(this.ToStringHelper.ToStringWithCulture(artString)); 
	
	#line default
	#line hidden
	this.Write("</td>\r\n\t<td><a title=\"");
	
	#line 246 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                     // The encoded title serves both as the link's tooltip and as its text.
                     Write(global::System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(track.TitleString))); 
	
	#line default
	#line hidden
	this.Write("\" href=\"did_");
	
	#line 246 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                          Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
	
	#line default
	#line hidden
	this.Write("\" id=\"");
	
	#line 246 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                  Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
	
	#line default
	#line hidden
	this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
	
	#line 246 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                                                                           Write(global::System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(track.TitleString))); 
	
	#line default
	#line hidden
	this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"" +
			"  id=\"");
	
	#line 249 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                 Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
	
	#line default
	#line hidden
	this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
	
	#line 252 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
       // albumTitle already holds a whole td element, the year cell built above, so it is inserted
       // as the next cell in the row.
       Write(this.ToStringHelper.ToStringWithCulture(albumTitle)); 
	
	#line default
	#line hidden
	this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
	
	#line 253 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                               Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	// This row's image path uses backslashes throughout, for example C:\tpl\images\rating3.png for
	// a downsized rating of 3.
	this.Write("\\images\\rating");
	
	#line 253 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                 Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating))); 
	
	#line default
	#line hidden
	this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
	
	#line 254 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                     // SongLength fills the last, right-aligned cell.
                     Write(this.ToStringHelper.ToStringWithCulture(track.SongLength)); 
	
	#line default
	#line hidden
	this.Write("</td>\r\n\t</tr>\r\n");
	
	#line default
	#line hidden
}

/// <summary>
/// Writes the track context menu. Each entry first closes open menus and then calls a host method
/// with MIB.UI.ActiveId, read from page script at click time. Returning false keeps the # link from
/// navigating. Labels come from GeneralHelper by numeric key.
/// </summary>
protected void WriteGeneralContextMenu()
{

	#line default
	#line hidden
	// Each menu method writes a div with its own id, such as actionWindow here or
	// actionWindowAlbum and actionWindowArtist in the others, so several menus can sit in one page
	// and still be told apart.
	this.Write(@"<div id=""ctxNonClickable""></div>	
<div id=""actionWindow"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;"">");
	
	#line 261 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                           Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235))); 
	
	#line default
	#line hidden
	this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNex" +
			"tByID(MIB.UI.ActiveId); return false;\">");
	
	#line 262 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                     Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236))); 
	
	#line default
	#line hidden
	this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLast" +
			"ByID(MIB.UI.ActiveId); return false;\">");
	
	#line 263 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                               Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237))); 
	
	#line default
	#line hidden
	this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
			"seAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
	
	#line 265 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                           // The three dots are appended after the translated
                                                                                           // label rather than being part of it; the album and
                                                                                           // artist menus do the same.
                                                                                           Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321))); 
	
	#line default
	#line hidden
	// UpdateFavouriteTrack is called as a page function rather than on window.external, so the
	// scripts loaded in the head must define it.
	this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
			"\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
	
	#line 267 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                      Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355))); 
	
	#line default
	#line hidden
	this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
	
	#line default
	#line hidden
}

/// <summary>
/// Publisher menu with one entry, which passes MIB.UI.ActiveId to the host's EditLabelProfile.
/// </summary>
protected void WriteGeneralPublisherContextMenu()
{

	#line default
	#line hidden
	this.Write(@"<div id=""ctxNonClickable""></div>	
<div id=""actionWindowPublisher"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;"">");
	
	#line 276 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                             Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2))); 
	
	#line default
	#line hidden
	this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
	
	#line default
	#line hidden
}

/// <summary>
/// Album menu. Its first three entries reuse the track menu's label keys but call album-level host
/// methods. Picture download, favourite and tag editing follow, each behind a separator.
/// </summary>
protected void WriteGeneralAlbumContextMenu()
{

	#line default
	#line hidden
	this.Write(@"<div id=""actionWindowAlbum"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;"">");
	
	#line 284 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                      Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235))); 
	
	#line default
	#line hidden
	this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbu" +
			"mNext(MIB.UI.ActiveId); return false;\">");
	
	#line 285 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236))); 
	
	#line default
	#line hidden
	this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbu" +
			"m(MIB.UI.ActiveId); return false;\">");
	
	#line 286 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237))); 
	
	#line default
	#line hidden
	this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
			"seAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
	
	#line 288 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                             Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321))); 
	
	#line default
	#line hidden
	this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
			"\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); retu" +
			"rn false;\">");
	
	#line 290 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                                                    Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319))); 
	
	#line default
	#line hidden
	// Like the track menu's favourite entry, this calls a page function rather than a host method.
	this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
			"\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
	
	#line 292 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                   Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355))); 
	
	#line default
	#line hidden
	this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
			"\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return fals" +
			"e;\">");
	
	#line 294 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                   Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239))); 
	
	#line default
	#line hidden
	this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
	
	#line default
	#line hidden
}

/// <summary>
/// Artist menu. When includeDiscover is true, one entry is added between the favourite entry and
/// the info download entry.
/// </summary>
protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{

	#line default
	#line hidden
	this.Write(@"<div id=""actionWindowArtist"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;"">");
	
	#line 303 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                   Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122))); 
	
	#line default
	#line hidden
	this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
			"\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
	
	#line 305 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                    Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355))); 
	
	#line default
	#line hidden
	this.Write("</a></li>\t\t\r\n\t\t");
	
	#line 306 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 if (includeDiscover) { 
	
	#line default
	#line hidden
	// DiscoverArtist gets the active id with an id_ prefix, so an ActiveId of 57 arrives as id_57,
	// while the other entries pass the bare id.
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(" +
			"); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
	
	#line 308 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                      Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322))); 
	
	#line default
	#line hidden
	this.Write("</a></li>\r\n\t\t");
	
	#line 309 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
 } 
	
	#line default
	#line hidden
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(" +
			"); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
	
	#line 311 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                      Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174))); 
	
	#line default
	#line hidden
	this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
			"loseAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return" +
			" false;\">");
	
	#line 313 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                         Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319))); 
	
	#line default
	#line hidden
	this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUp" +
			"dateArtistPicture(MIB.UI.ActiveId);\">");
	
	#line 314 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                              Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219))); 
	
	#line default
	#line hidden
	this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
	
	#line default
	#line hidden
}

/// <summary>
/// Album picture menu. The album id is fixed into the markup when it is written, while the download
/// entry calls the host with no argument.
/// </summary>
protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{

	#line default
	#line hidden
	this.Write(@"<div id=""actionWindowAlbumPicture"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.DownloadAlbumInfo();"">");
	
	#line 322 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319))); 
	
	#line default
	#line hidden
	this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpda" +
			"teAlbumPicture(\'");
	
	#line 323 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                    // albumId is placed inside single quotes, so
                                                                    // AddUpdateAlbumPicture receives it as a string such
                                                                    // as '310'.
                                                                    Write(this.ToStringHelper.ToStringWithCulture(albumId)); 
	
	#line default
	#line hidden
	this.Write("\');\">");
	
	#line 323 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                            Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219))); 
	
	#line default
	#line hidden
	this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
	
	#line default
	#line hidden
}

/// <summary>
/// Artist picture menu, fixed to one artist id when it is written.
/// </summary>
protected void WriteGeneralArtistPictureContextMenu(int artistId)
{

	#line default
	#line hidden
	this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href" +
			"=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
	
	#line 330 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                       // Here the id is written without quotes, so the
                                                                                       // download call receives a number, while the update
                                                                                       // call below receives it in quotes as a string.
                                                                                       Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
	
	#line default
	#line hidden
	this.Write("); return false;\">");
	
	#line 330 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                 Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319))); 
	
	#line default
	#line hidden
	this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUp" +
			"dateArtistPicture(\'");
	
	#line 331 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                    Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
	
	#line default
	#line hidden
	this.Write("\');\">");
	
	#line 331 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                            Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219))); 
	
	#line default
	#line hidden
	this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
	
	#line default
	#line hidden
}

/// <summary>
/// Shorter track row with six cells: favourite, artists, title link, action button, length and
/// rating. Unlike WriteTrackRowEx, it has no track number or year cell, always includes the
/// favourite cell, and puts the length before the rating.
/// </summary>
protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId)
{
	#line 338 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
      
	string cssClass = "";

	if (activeTrackId == track.DetailID)
		cssClass = "ActiveTrackRow";
	
	#line default
	#line hidden
	this.Write("\t<tr id=\"");
	
	#line 342 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
       Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
	
	#line default
	#line hidden
	this.Write("\" class=\"");
	
	#line 342 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                        Write(this.ToStringHelper.ToStringWithCulture(cssClass)); 
	
	#line default
	#line hidden
	this.Write("\">\r\n\t\t<td class=\"favourite\">");
	
	#line 343 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                             Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString)); 
	
	#line default
	#line hidden
	this.Write("</td>\r\n\t\t<td>");
	
	#line 344 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
      Write(this.ToStringHelper.ToStringWithCulture(artString)); 
	
	#line default
	#line hidden
	this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
	
	#line 345 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                    Write(global::System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(track.TitleString))); 
	
	#line default
	#line hidden
	this.Write("\" href=\"did_");
	
	#line 345 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                         Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
	
	#line default
	#line hidden
	this.Write("\" id=\"");
	
	#line 345 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                 Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
	
	#line default
	#line hidden
	this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
	
	#line 345 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                                                                                          Write(global::System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(track.TitleString))); 
	
	#line default
	#line hidden
	this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButto" +
			"n\" id=\"");
	
	#line 348 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                 Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
	
	#line default
	#line hidden
	this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
	
	#line 351 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                          Write(this.ToStringHelper.ToStringWithCulture(track.SongLength)); 
	
	#line default
	#line hidden
	this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" sr" +
			"c=\"");
	
	#line 352 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                  Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
	
	#line default
	#line hidden
	this.Write("\\images\\rating");
	
	#line 352 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
                                                                        Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating))); 
	
	#line default
	#line hidden
	this.Write(".png\"/></td>\r\n\t</tr>\r\n");
	
	#line default
	#line hidden
}

/// <summary>
/// Writes the favourite marker placed inside the favourite cell of TransformText rows.
/// </summary>
protected void WriteFavouriteIcon(bool isFavourite)
{
	// Defaults to a non-breaking space so a non-favourite row still has cell content; true
	// replaces it with a favourite div.
	string favString = "&nbsp;";

	if (isFavourite)
	{
		favString = "<div class=\"favourite\"></div>";
	}

	#line default
	#line hidden
	this.Write(" \r\n\t");
	
	#line 369 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
      Write(this.ToStringHelper.ToStringWithCulture(favString)); 
	
	#line default
	#line hidden
	this.Write("\r\n");
	
	#line default
	#line hidden
}

/// <summary>
/// Writes the text that GeneralHelper.GetReleaseTypeText returns for value, preceded by a space, a
/// newline and a tab, and followed by a newline.
/// </summary>
protected void WriteReleaseType(int value)
{
	string releaseString = GeneralHelper.GetReleaseTypeText(value);
	
	#line default
	#line hidden
	this.Write(" \r\n\t");
	
	#line 375 "C:\WDInstall30112013\Helium.DB\PageTemplates\BSMIBAjaxRemixesPage.t4"
  Write(this.ToStringHelper.ToStringWithCulture(releaseString)); 
	
	#line default
	#line hidden
	this.Write("\r\n");
	
	#line default
	#line hidden
}

        
        #line default
        #line hidden
        
        /// <summary>
        /// Private read accessor used by TransformText; only Initialize assigns the backing field.
        /// </summary>
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem> RemixesList
        {
            get
            {
                return this._RemixesListField;
            }
        }
        
        /// <summary>
        /// Private read accessor for the DetailID that each row is compared against.
        /// </summary>
        private int ActiveTrack
        {
            get
            {
                return this._ActiveTrackField;
            }
        }
        
        /// <summary>
        /// Reads the template parameters from the session or the call context
        /// </summary>
        public virtual void Initialize()
        {
            // If errors were already recorded, Initialize reads nothing and leaves both fields as
            // they were. For each parameter the session is tried first and the logical call
            // context second, and a type mismatch records an error instead of throwing. Session
            // must be assigned before this runs, because ContainsKey is called on it directly.
            if ((this.Errors.HasErrors == false))
            {
                bool remixesListAcquired = false;
                if (this.Session.ContainsKey("RemixesList"))
                {
                    // IsAssignableFrom accepts the list type or a subclass of it. Anything else,
                    // such as an array of items, is reported through Error and leaves the field
                    // unchanged.
                    if ((typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem>).IsAssignableFrom(this.Session["RemixesList"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem>\' of the parameter \'RemixesList\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._RemixesListField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem>)(this.Session["RemixesList"]));
                        remixesListAcquired = true;
                    }
                }
                // The call context is consulted both when the session lacks the key and when the
                // session held a value of the wrong type. A call-context value can therefore still
                // fill the field after an error was recorded.
                if ((remixesListAcquired == false))
                {
                    // LogicalGetData returns null when nothing was stored under this name, and a
                    // null result leaves the field unchanged without an error.
                    object remixesListData = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("RemixesList");
                    if ((remixesListData != null))
                    {
                        if ((typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem>).IsAssignableFrom(remixesListData.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem>\' of the parameter \'RemixesList\' did not match the type of the data passed to the template.");
                        }
                        else
                        {
                            this._RemixesListField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistApperancesItem>)(remixesListData));
                        }
                    }
                }
                bool activeTrackAcquired = false;
                if (this.Session.ContainsKey("ActiveTrack"))
                {
                    // For int, IsAssignableFrom needs exactly a boxed Int32, so a boxed long such
                    // as 5L is reported as a mismatch rather than converted.
                    if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        // The unboxing cast follows the type check, so it only ever receives a
                        // boxed Int32.
                        this._ActiveTrackField = ((int)(this.Session["ActiveTrack"]));
                        activeTrackAcquired = true;
                    }
                }
                // This is the same fallback as for RemixesList: the call context is read whenever
                // the session did not yield a usable value.
                if ((activeTrackAcquired == false))
                {
                    object activeTrackData = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTrack");
                    if ((activeTrackData != null))
                    {
                        if ((typeof(int).IsAssignableFrom(activeTrackData.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of the data passed to the template.");
                        }
                        else
                        {
                            this._ActiveTrackField = ((int)(activeTrackData));
                        }
                    }
                }
            }
        }
    }
    
    #line default
    #line hidden
    #region Base class
    /// <summary>
    /// Base class for this transformation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBAjaxRemixesPageBase
    {
        #region Fields
        /// <summary>
        /// Output buffer shared by every Write call. It is created on first use and can be replaced
        /// through the GenerationEnvironment setter.
        /// </summary>
        private global::System.Text.StringBuilder generationEnvironmentField;
        
        /// <summary>
        /// Holds the errors recorded by Error; it is created on first access to Errors.
        /// </summary>
        private global::System.CodeDom.Compiler.CompilerErrorCollection errorsField;
        
        /// <summary>
        /// Stack of pushed indent lengths, kept in step with the concatenated currentIndentField so
        /// PopIndent knows how many trailing characters to remove.
        /// </summary>
        private global::System.Collections.Generic.List<int> indentLengthsField;
        
        /// <summary>
        /// Concatenation of all pushed indents; it starts empty, so output is unindented until
        /// PushIndent is called.
        /// </summary>
        private string currentIndentField = "";
        
        /// <summary>
        /// True when the last appended text ended with a newline, which tells the next Write to
        /// emit the current indent first.
        /// </summary>
        private bool endsWithNewline;
        
        /// <summary>
        /// Name-to-value map of template parameters that Initialize reads; it stays null until a
        /// caller assigns it.
        /// </summary>
        private global::System.Collections.Generic.IDictionary<string, object> sessionField;
        #endregion
        #region Properties
        /// <summary>
        /// The string builder that generation-time code is using to assemble generated output
        /// </summary>
        protected System.Text.StringBuilder GenerationEnvironment
        {
            get
            {
                if ((this.generationEnvironmentField == null))
                {
                    this.generationEnvironmentField = new global::System.Text.StringBuilder();
                }
                return this.generationEnvironmentField;
            }
            set
            {
                // Replacing the builder resets neither endsWithNewline nor the indent. An empty
                // replacement builder still gets the indent on its first write, because its Length
                // is 0.
                this.generationEnvironmentField = value;
            }
        }
        /// <summary>
        /// The error collection for the generation process
        /// </summary>
        public System.CodeDom.Compiler.CompilerErrorCollection Errors
        {
            get
            {
                // Created on first access, so reading Errors.HasErrors on a fresh instance gives
                // false rather than throwing.
                if ((this.errorsField == null))
                {
                    this.errorsField = new global::System.CodeDom.Compiler.CompilerErrorCollection();
                }
                return this.errorsField;
            }
        }
        /// <summary>
        /// A list of the lengths of each indent that was added with PushIndent
        /// </summary>
        private System.Collections.Generic.List<int> indentLengths
        {
            get
            {
                if ((this.indentLengthsField == null))
                {
                    this.indentLengthsField = new global::System.Collections.Generic.List<int>();
                }
                return this.indentLengthsField;
            }
        }
        /// <summary>
        /// Gets the current indent we use when adding lines to the output
        /// </summary>
        public string CurrentIndent
        {
            get
            {
                return this.currentIndentField;
            }
        }
        /// <summary>
        /// Current transformation session
        /// </summary>
        public virtual IDictionary<string, object> Session
        {
            get
            {
                // Returns null until a caller assigns a dictionary.
                return this.sessionField;
            }
            set
            {
                this.sessionField = value;
            }
        }
        #endregion
        #region Transform-time helpers
        /// <summary>
        /// Write text directly into the generated output
        /// </summary>
        public void Write(string textToAppend)
        {
            // Null and empty text are ignored and leave endsWithNewline untouched, so an empty
            // write never emits or consumes an indent.
            if (string.IsNullOrEmpty(textToAppend))
            {
                return;
            }
            // If we're starting off, or if the previous text ended with a newline,
            // we have to append the current indent first.
            if (((this.GenerationEnvironment.Length == 0) 
                        || this.endsWithNewline))
            {
                // The indent is written at the very start of output and after every write that
                // ended with a newline; the flag is then cleared so the indent is not written
                // twice.
                this.GenerationEnvironment.Append(this.currentIndentField);
                this.endsWithNewline = false;
            }
            // Check if the current text ends with a newline
            if (textToAppend.EndsWith(global::System.Environment.NewLine, global::System.StringComparison.CurrentCulture))
            {
                // The check compares against Environment.NewLine, so where that is \r\n, text
                // ending in a bare \n does not set the flag. The flag is set before appending so
                // the branch below can trim the trailing indent.
                this.endsWithNewline = true;
            }
            // This is an optimization. If the current indent is "", then we don't have to do any
            // of the more complex stuff further down.
            if ((this.currentIndentField.Length == 0))
            {
                // With no indent, the text is appended unchanged and the newline bookkeeping above
                // is all that is needed.
                this.GenerationEnvironment.Append(textToAppend);
                return;
            }
            // Everywhere there is a newline in the text, add an indent after it
            textToAppend = textToAppend.Replace(global::System.Environment.NewLine, (global::System.Environment.NewLine + this.currentIndentField));
            // If the text ends with a newline, then we should strip off the indent added at the very end
            // because the appropriate indent will be added when the next time Write() is called
            if (this.endsWithNewline)
            {
                // The Replace also put an indent after the trailing newline; it is cut off here
                // and written by the next Write instead. With a two-space indent, an empty builder
                // and the text a\r\nb\r\n, the output is two spaces, a, newline, two spaces, b,
                // newline, with nothing after the last newline.
                this.GenerationEnvironment.Append(textToAppend, 0, (textToAppend.Length - this.currentIndentField.Length));
            }
            else
            {
                this.GenerationEnvironment.Append(textToAppend);
            }
        }
        /// <summary>
        /// Write text directly into the generated output
        /// </summary>
        public void WriteLine(string textToAppend)
        {
            // Write indents the text itself, AppendLine then adds Environment.NewLine directly,
            // and setting the flag makes the next Write start with the indent. A null or empty
            // line writes only the newline, with no indent before it.
            this.Write(textToAppend);
            this.GenerationEnvironment.AppendLine();
            this.endsWithNewline = true;
        }
        /// <summary>
        /// Write formatted text directly into the generated output
        /// </summary>
        public void Write(string format, params object[] args)
        {
            // Formats with the current culture, unlike ToStringHelper, which uses the invariant
            // culture by default. Under a culture with a decimal comma, 1.5 comes out here as 1,5.
            this.Write(string.Format(global::System.Globalization.CultureInfo.CurrentCulture, format, args));
        }
        /// <summary>
        /// Write formatted text directly into the generated output
        /// </summary>
        public void WriteLine(string format, params object[] args)
        {
            // Uses the same current-culture formatting as the Write overload, followed by
            // WriteLine's newline and flag.
            this.WriteLine(string.Format(global::System.Globalization.CultureInfo.CurrentCulture, format, args));
        }
        /// <summary>
        /// Raise an error
        /// </summary>
        public void Error(string message)
        {
            // A CompilerError created with only ErrorText counts as an error, not a warning.
            // Errors.HasErrors therefore turns true, and a later Initialize skips its reads.
            System.CodeDom.Compiler.CompilerError error = new global::System.CodeDom.Compiler.CompilerError();
            error.ErrorText = message;
            this.Errors.Add(error);
        }
        /// <summary>
        /// Increase the indent
        /// </summary>
        public void PushIndent(string indent)
        {
            // A null indent throws, while an empty string is accepted and records a length of 0.
            if ((indent == null))
            {
                throw new global::System.ArgumentNullException("indent");
            }
            // The indent text and its length are stored together so pushes and pops stay paired.
            // Pushing a tab and then two spaces gives a tab followed by two spaces, with lengths
            // [1, 2].
            this.currentIndentField = (this.currentIndentField + indent);
            this.indentLengths.Add(indent.Length);
        }
        /// <summary>
        /// Remove the last indent that was added with PushIndent
        /// </summary>
        public string PopIndent()
        {
            string returnValue = "";
            // Popping with nothing pushed returns an empty string and changes nothing.
            if ((this.indentLengths.Count > 0))
            {
                int indentLength = this.indentLengths[(this.indentLengths.Count - 1)];
                this.indentLengths.RemoveAt((this.indentLengths.Count - 1));
                if ((indentLength > 0))
                {
                    // Removes only the most recent push. With a tab and two spaces and lengths [1,
                    // 2], this returns the two spaces and leaves the tab. A zero-length entry is
                    // removed from the stack but returns an empty string.
                    returnValue = this.currentIndentField.Substring((this.currentIndentField.Length - indentLength));
                    this.currentIndentField = this.currentIndentField.Remove((this.currentIndentField.Length - indentLength));
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Remove any indentation
        /// </summary>
        public void ClearIndent()
        {
            // Both the length stack and the indent text are reset, so later pops have nothing to
            // remove.
            this.indentLengths.Clear();
            this.currentIndentField = "";
        }
        #endregion
        #region ToString Helpers
        /// <summary>
        /// Utility class to produce culture-oriented representation of an object as a string.
        /// </summary>
        public class ToStringInstanceHelper
        {
            /// <summary>
            /// Defaults to the invariant culture, so a value such as 1234.5 is written with a dot
            /// and no grouping whatever the thread culture is.
            /// </summary>
            private System.IFormatProvider formatProviderField  = global::System.Globalization.CultureInfo.InvariantCulture;
            /// <summary>
            /// Gets or sets format provider to be used by ToStringWithCulture method.
            /// </summary>
            public System.IFormatProvider FormatProvider
            {
                get
                {
                    return this.formatProviderField ;
                }
                set
                {
                    // Assigning null is ignored, and the previous provider stays in use.
                    if ((value != null))
                    {
                        this.formatProviderField  = value;
                    }
                }
            }
            /// <summary>
            /// This is called from the compile/run appdomain to convert objects within an expression block to a string
            /// </summary>
            public string ToStringWithCulture(object objectToConvert)
            {
                // A null value throws, so every value passed through this helper in the templates
                // above must be non-null; a null TitleString, for example, stops the transform.
                if ((objectToConvert == null))
                {
                    throw new global::System.ArgumentNullException("objectToConvert");
                }
                System.Type type = objectToConvert.GetType();
                System.Type iConvertibleType = typeof(global::System.IConvertible);
                // Types implementing IConvertible, which include string, int and the other
                // built-in primitives, are formatted with the stored provider. An int 1000 becomes
                // 1000, and a DateTime uses the invariant pattern.
                if (iConvertibleType.IsAssignableFrom(type))
                {
                    return ((System.IConvertible)(objectToConvert)).ToString(this.formatProviderField);
                }
                System.Reflection.MethodInfo methInfo = type.GetMethod("ToString", new System.Type[] {
                            iConvertibleType});
                if ((methInfo != null))
                {
                    return ((string)(methInfo.Invoke(objectToConvert, new object[] {
                                this.formatProviderField})));
                }
                // Any other object falls back to its parameterless ToString.
                return objectToConvert.ToString();
            }
        }
        /// <summary>
        /// Helper to produce culture-oriented representation of an object as a string
        /// </summary>
        public ToStringInstanceHelper ToStringHelper
        {
            get
            {
                return this.toStringHelperField;
            }
        }
        /// <summary>
        /// There is one helper per template instance, so a FormatProvider change affects all later
        /// conversions on that instance.
        /// </summary>
        private ToStringInstanceHelper toStringHelperField = new ToStringInstanceHelper();
        #endregion
    }
    #endregion
}
