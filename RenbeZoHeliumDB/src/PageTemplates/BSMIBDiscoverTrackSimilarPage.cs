/*
 * Builds an HTML table of tracks similar to a chosen one and returns it as a string, appending
 * every piece of markup to the template's output buffer through Write. TransformText walks the
 * SimilarTracks list and marks the row whose DetailID equals ActiveTrack. Initialize must run
 * first, because it is the only code that loads those two values, taking each from the Session
 * dictionary or else from the logical call context. The remaining protected helpers write page
 * heads, a footer, other track-row layouts, context menus, a favourite icon and release-type text
 * into the same buffer. TransformText itself calls only WriteFavouriteIcon among them.
 */
namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBDiscoverTrackSimilarPage : BSMIBDiscoverTrackSimilarPageBase
    {
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            // Entry point for rendering: everything written below goes into the shared buffer,
            // whose text is returned at the end. SimilarTracks must already be set by Initialize,
            // since a foreach over a null list throws NullReferenceException.
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");

#line 18 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
 
	// The template path is read once and reused for every row's rating image src, so all rows
	// point at the same images folder.
	string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath; 

#line default
#line hidden
            // The colgroup below declares eight columns and the header row has eight cells,
            // matching the eight td cells each loop iteration writes; adding or removing a cell in
            // one place without the others shifts every later column.
            this.Write("\r\n\r\n");
            this.Write("  \r\n\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" id=\"tracklist\"> \r\n\t\t\t\t\t\t<colgroup> \r\n\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col class=\"actions\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: 70px;\"/>\r\n\t\t\t\t\t\t\t<col class=\"year\"/>\r\n\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t</colgroup> \r\n\r\n\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t<tr> \r\n\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t<th>");

#line 36 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // Header captions come from GeneralHelper.GetTranslatedString by numeric index, so the
            // visible text depends on the active translation and only the indices live here.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(111)));

#line default
#line hidden
            this.Write("</th>   \r\n\t\t\t\t\t\t\t<th>");

#line 37 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17)));

#line default
#line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t<th>");

#line 38 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5)));

#line default
#line hidden
            // The fifth header is left blank because that column holds the per-row action button
            // rather than data.
            this.Write("</th> \r\n\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t<th class=\"right\">");

#line 40 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // This header and the next carry class "right" to line up with the right-aligned
            // length and year cells in each row.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(107)));

#line default
#line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t<th class=\"right\">");

#line 41 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284)));

#line default
#line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t<th>");

#line 42 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91)));

#line default
#line hidden
            // Closes the header row and opens tbody; the loop below fills it and the Write after
            // the loop closes it, so an empty SimilarTracks list still yields a valid table with
            // headers only.
            this.Write("</th>\r\n\t\t\t\t\t\t</tr>    \r\n\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t<tbody>\r\n");

#line 45 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
  
	// Holds the CSS class for the current row: empty for ordinary rows, "ActiveTrackRow" for the
	// one matching ActiveTrack.
	string is_active = string.Empty;
	
	// Rows are written in list order, one tr per TrackHelper, so the caller controls sorting.
	foreach (RenbeZo.Helium.DB.Data.TrackHelper t in SimilarTracks)
	{
		// Reset on every iteration; without it the active class would stick to every row after the
		// matching one.
		is_active = string.Empty;
		// Plain integer equality, so duplicate DetailIDs in the list would each be highlighted,
		// and if ActiveTrack was never supplied it stays 0, marking any track whose DetailID is 0.
		if (ActiveTrack == t.DetailID)
		{
			is_active = "ActiveTrackRow";
		}

#line default
#line hidden
            // The row id is the track's DetailID, the same value passed to the click handler and
            // used as the action button id, so script can find the row from either.
            this.Write("\t<tr id=\"");

#line 58 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(t.DetailID));

#line default
#line hidden
            this.Write("\" class=\"");

#line 58 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // Writes an empty class attribute for ordinary rows and class="ActiveTrackRow" for the
            // matching one.
            this.Write(this.ToStringHelper.ToStringWithCulture(is_active));

#line default
#line hidden
            this.Write("\">  \r\n\t\t<td class=\"favourite\">");

#line 59 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // Writes either a favourite marker div or a non-breaking space, so the first cell is
            // never empty.
            this.WriteFavouriteIcon(t.IsFavourite);

#line default
#line hidden
            this.Write("</td>\r\n\t\t<td>\r\n\t\t\t<a href=\"#\" id=\"");

#line 61 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // The anchor's id carries the artist name, HTML-encoded because it sits in an
            // attribute; the onclick passes it back as this.id, so the browser hands the decoded
            // artist text to the script.
            this.Write(System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(t.Artist)));

#line default
#line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarTracks(this.id, \'");

#line 61 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // The title is escaped twice, in this order: EncodeJsString first so it is safe inside
            // the single-quoted JavaScript literal, then HtmlEncode for the surrounding onclick
            // attribute. The browser undoes HTML encoding before running the script, so reversing
            // the order would hand the script HTML entities instead of an escaped string.
            this.Write(System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.EncodeJsString(t.Title))));

#line default
#line hidden
            this.Write("\', ");

#line 61 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // DetailID is written without quotes, so in the script call it arrives as a number,
            // not a string.
            this.Write(this.ToStringHelper.ToStringWithCulture(t.DetailID));

#line default
#line hidden
            // Returning false from onclick stops the browser following href="#", so the click only
            // runs the similar-tracks call.
            this.Write("); return false;\">");

#line 61 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // The link text uses TitleString, a separate property from the Title passed to the
            // script above, and it is written without further encoding here.
            this.Write(this.ToStringHelper.ToStringWithCulture(t.TitleString));

#line default
#line hidden
            this.Write("</a>\r\n\t\t</td>\r\n\t\t<td>");

#line 62 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // ArtistStringSimilar is written as is, with no encoding at this point, so any markup
            // it holds is kept in the output.
            this.Write(this.ToStringHelper.ToStringWithCulture(t.ArtistStringSimilar));

#line default
#line hidden
            this.Write("</td> \r\n\t\t<td>");

#line 63 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // The album name is HTML-encoded before it is written, so characters such as < or &
            // show as text in the cell.
            this.Write(System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(t.Album)));

#line default
#line hidden
            this.Write("</td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" i" +
                    "d=\"");

#line 66 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // The action button's id is the DetailID, the same value as the row id, so a click
            // handler can identify the track.
            this.Write(this.ToStringHelper.ToStringWithCulture(t.DetailID));

#line default
#line hidden
            this.Write("\"></button>\r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");

#line 68 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // Length and year are written as whatever text ToStringWithCulture produces for these
            // properties; no formatting is applied here.
            this.Write(this.ToStringHelper.ToStringWithCulture(t.SongLength));

#line default
#line hidden
            this.Write("</td>\r\n\t\t<td class=\"right\">");

#line 69 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(t.Year));

#line default
#line hidden
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"" +
                    "");

#line 70 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // The rating image path is tplPath, then "\images\rating", then the downsized rating,
            // then ".png"; for example tplPath "C:\tpl" with DownsizeRating returning 3 gives src
            // "C:\tpl\images\rating3.png".
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\images\\rating");

#line 70 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // DownsizeRating maps the track's stored rating onto the number in the image file
            // name, so an image must exist for every value it can return.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(t.Rating)));

#line default
#line hidden
            // Ends the row; the blank lines after it only add whitespace between rows.
            this.Write(".png\"/></td>\r\n\t</tr>\r\n\r\n\r\n\r\n");

#line 74 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
    
	}

#line default
#line hidden
            // Closes tbody and table opened before the loop, keeping the fragment well formed
            // whatever the number of rows.
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n");
            // Returns the text of GenerationEnvironment, the buffer every Write above appended to.
            return this.GenerationEnvironment.ToString();
        }

#line 84 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"

/// <summary>
/// Writes the translated string at the current position in the buffer rather than returning it; the
/// static GeneralHelper.GetTranslatedString used elsewhere is the one that returns text.
/// </summary>
protected void GetTranslatedString(int index)
{

#line default
#line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));

#line 84 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
}


/// <summary>
/// Writes everything from the doctype through the opening body tag, leaving body open; content and
/// then PageFooter must follow for a complete page.
/// </summary>
protected void PageHeadEx(string tplPath, string bodyID, string pageName)
{
	string bodyTag;
	
	// Only an exact empty string gives a bare body tag; a null bodyID goes to the Format branch,
	// where string.Format renders null as empty and produces body id="".
	if (bodyID == string.Empty)
	{
		bodyTag = "<body>";
	}
	else
	{
		// bodyID is inserted unchanged into the attribute, so it must not contain a double quote.
		bodyTag = string.Format("<body id=\"{0}\">", bodyID);
	}
	
#line default
#line hidden
            // pageName goes into the title element as is, with no encoding.
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"tex" +
                    "t/html; charset=UTF-8\"/>\r\n\t<title>");

#line 102 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

#line default
#line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

#line 104 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // Backslashes in the template path are turned into "|" before being placed in the
            // JavaScript string literal, and the script line written next turns them back, so a
            // backslash never acts as an escape character: "C:\tpl" is written as "C:|tpl" and
            // restored to "C:\tpl" in the browser.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

#line default
#line hidden
            // The regex replace is global, so every "|" becomes a backslash; a path that already
            // contained "|" would also have it turned into a backslash.
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");

#line 106 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // Script and stylesheet addresses are tplPath followed by a relative suffix; script
            // suffixes start with "/" and stylesheet suffixes with "\", so both separators end up
            // in the same page.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 107 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
                    "\" src=\"");

#line 108 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                    "\" src=\"");

#line 109 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 110 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 111 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

#line 112 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

#line 113 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            // Stylesheets are linked after the scripts, and the third link here has no rel
            // attribute, unlike the two before it.
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

#line 114 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");

#line 115 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r" +
                    "\n\r\n");

#line 117 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // The body tag chosen above is written last, so any content the caller writes next
            // lands inside body.
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));

#line default
#line hidden
            this.Write("\r\n");

#line 118 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"

}

/// <summary>
/// Same output as PageHeadEx, including the empty-versus-null handling of bodyID, except for one
/// extra stylesheet link to an absolute web address placed just before the closing head tag.
/// </summary>
protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
{
	string bodyTag;
	
	// Exact comparison with string.Empty, so a null bodyID yields body id="" rather than a bare
	// body tag.
	if (bodyID == string.Empty)
	{
		bodyTag = "<body>";
	}
	else
	{
		bodyTag = string.Format("<body id=\"{0}\">", bodyID);
	}

#line default
#line hidden
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"tex" +
                    "t/html; charset=UTF-8\"/>\r\n\t<title>");

#line 137 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

#line default
#line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

#line 139 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // Same backslash-to-"|" swap as in PageHeadEx, undone by the script written next.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

#line default
#line hidden
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");

#line 141 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 142 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
                    "\" src=\"");

#line 143 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                    "\" src=\"");

#line 144 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 145 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 146 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

#line 147 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

#line 148 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

#line 149 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");

#line 150 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            // The extra stylesheet line differs from PageHeadEx and is the only difference in
            // output between the two methods.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link hr" +
                    "ef=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r" +
                    "\n\r\n");

#line 153 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));

#line default
#line hidden
            this.Write("\r\n");

#line 154 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"

}

/// <summary>
/// Page head variant whose body tag always carries class "no-min-width" and whose head ends with an
/// inline script block; states is written raw into a document-ready handler, so it must be valid
/// JavaScript statements.
/// </summary>
protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
{
	string bodyTag;
	
	// As in the other heads, only an exact empty string drops the id; the class attribute is
	// written in both branches.
	if (bodyID == string.Empty)
	{
		bodyTag = "<body class=\"no-min-width\">";
	}
	else
	{
		bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
	}

#line default
#line hidden
            // Output begins with a space and line break before the doctype, unlike the other two
            // heads.
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"tex" +
                    "t/html; charset=UTF-8\"/>\r\n\t<title>");

#line 173 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

#line default
#line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

#line 175 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // Same "|" substitution as the other heads, so backslashes survive inside the
            // JavaScript literal.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

#line default
#line hidden
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");

#line 177 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // This head loads no scrollTo script, unlike PageHeadEx and PageHeadOnline, so page
            // code relying on it will not find it here.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

#line 178 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                    "\" src=\"");

#line 179 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 180 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 181 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

#line 182 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

#line 183 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

#line 184 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");

#line 185 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scr" +
                    "ipt language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");

#line 189 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // Caller-supplied script runs first inside the ready handler, before the click
            // handlers below are bound.
            this.Write(this.ToStringHelper.ToStringWithCulture(states));

#line default
#line hidden
            // After each slide toggle, the handlers read the panel's style attribute: if it
            // contains "block" the panel is shown and they report 0 to
            // window.external.SetCollapsedState, otherwise 1. The toggle function instead reports
            // 1 when it shows a block whose key image ended in "down.gif" and 0 when it hides it.
            // fixHeight scales an image proportionally down to a maximum height, for example
            // 200x100 with size 50 becomes 100x50. fixPath replaces each doubled backslash with a
            // single one.
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").sl" +
                    "ideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb" +
                    ".indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\")" +
                    ".find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t" +
                    "\t\t\tel.addClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsed" +
                    "State($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar" +
                    " el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rn" +
                    "dActive\');\t\r\n\t\t\t\t\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetCo" +
                    "llapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\"" +
                    ".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideTogg" +
                    "le(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf" +
                    "(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find" +
                    "(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'active-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.ext" +
                    "ernal.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t" +
                    "{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.r" +
                    "emoveClass(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this)" +
                    ".attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(" +
                    "key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") " +
                    "{\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.Set" +
                    "CollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t" +
                    "\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r" +
                    "\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getE" +
                    "lementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj" +
                    ".height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n" +
                    "\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n" +
                    "\t</script>\r\n\r\n</head>\r\n\r\n");

#line 259 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // The body tag is written after the closing head and left open; PageFooter closes it.
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));

#line default
#line hidden
            this.Write("\r\n");

#line 260 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"

}

/// <summary>
/// Closes the body and html elements opened by any of the PageHead methods; call it once, after all
/// page content.
/// </summary>
protected void PageFooter()
{

#line default
#line hidden
            this.Write("</body>\r\n</html>\r\n");

#line 268 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
}




/// <summary>
/// Writes one full track row with an optional favourite cell; iterator is accepted but not read.
/// artString is written raw, so the caller must pass ready markup.
/// </summary>
protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{
	// Builds the whole year cell as a link calling window.external.ShowYear with the year, e.g.
	// Year 1999 gives a link whose text is 1999.
	string yearLink = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";

	// Years of zero or below replace the link with an empty cell, so unknown years never produce a
	// ShowYear call.
	if (track.Year <= 0)
	{
		yearLink = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
	}

	// Same active-row rule as in TransformText: only an exact DetailID match gets the
	// ActiveTrackRow class.
	string is_active = string.Empty;
	if (activeTrackId == track.DetailID)
	{
		is_active = "ActiveTrackRow";
	}
	
#line default
#line hidden
            this.Write(" \r\n\t<tr id=\"");

#line 292 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\" class=\"");

#line 292 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(is_active));

#line default
#line hidden
            this.Write("\">   \r\n\t<td>");

#line 293 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // The first cell holds CurrentTrack, which this layout shows and the summary row does
            // not.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));

#line default
#line hidden
            this.Write("</td>\r\n\t");
 // When showFavourite is false this cell is left out, so the row has one fewer column and the
 // table head written by the caller must match.
 if(showFavourite){ 
#line default
#line hidden
            this.Write("\t<td class=\"favourite\">");

#line 294 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

#line default
#line hidden
            this.Write("</td>\r\n\t");
 } 
#line default
#line hidden
            this.Write("\t<td>");

#line 295 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // artString is passed in by the caller rather than read from the track, and is written
            // without encoding.
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));

#line default
#line hidden
            this.Write("</td>\r\n\t<td><a title=\"");

#line 296 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));

#line default
#line hidden
            // The href "did_" plus DetailID is never followed, because the onclick returns false
            // after calling window.external.ShowTrack with the anchor's id, which is the bare
            // DetailID.
            this.Write("\" href=\"did_");

#line 296 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\" id=\"");

#line 296 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");

#line 296 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));

#line default
#line hidden
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=" +
                    "\"");

#line 299 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // The action button id is the DetailID, the same value the context menus read back
            // through MIB.UI.ActiveId.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");

#line 302 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // yearLink already contains its td element, so it is written straight into the row.
            this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));

#line default
#line hidden
            // Rating image path is built as in TransformText: tplPath, "\images\rating", the
            // downsized rating, then ".png".
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");

#line 303 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\images\\rating");

#line 303 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));

#line default
#line hidden
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");

#line 304 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

#line default
#line hidden
            // Cell order here is current track, optional favourite, artist, title, actions, year,
            // rating, length: rating comes before length, unlike the table in TransformText.
            this.Write("</td>\r\n\t</tr>\r\n");
        }

#line 313 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"




/// <summary>
/// Writes the track context menu and a ctxNonClickable div; every item first calls closeAllMenus
/// and then acts on whatever id the page script has stored in MIB.UI.ActiveId.
/// </summary>
protected void WriteGeneralContextMenu()
{

#line default
#line hidden
            // The ctxNonClickable div is also written by the publisher menu, so writing both menus
            // on one page gives two elements with that id.
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n" +
                    "\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPla" +
                    "y(MIB.UI.ActiveId); return false;\">");

#line 319 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // Menu captions come from translated-string indices; the album menu reuses the same
            // indices for its matching play and enqueue items.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));

#line default
#line hidden
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNext" +
                    "ByID(MIB.UI.ActiveId); return false;\">");

#line 320 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLast" +
                    "ByID(MIB.UI.ActiveId); return false;\">");

#line 321 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
                    "lMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");

#line 323 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));

#line default
#line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                    "eAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");

#line 326 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

#line default
#line hidden
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");

#line 329 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"

}

/// <summary>
/// Publisher menu with a single item that opens the label profile for the id in MIB.UI.ActiveId.
/// </summary>
protected void WriteGeneralPublisherContextMenu()
{

#line default
#line hidden
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbo" +
                    "x_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Edit" +
                    "LabelProfile(MIB.UI.ActiveId); return false;\">");

#line 336 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));

#line default
#line hidden
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");

#line 339 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"

}

/// <summary>
/// Album menu; unlike the track and publisher menus it writes no ctxNonClickable div, so a page
/// using it alone relies on another menu for that element.
/// </summary>
protected void WriteGeneralAlbumContextMenu()
{

#line default
#line hidden
            // Items here call album-level window.external methods, play, enqueue next, enqueue
            // last, add to playlist, download picture and edit tags, each with MIB.UI.ActiveId.
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" o" +
                    "nclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false" +
                    ";\">");

#line 346 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbu" +
                    "mNext(MIB.UI.ActiveId); return false;\">");

#line 347 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbu" +
                    "m(MIB.UI.ActiveId); return false;\">");

#line 348 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                    "eAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");

#line 350 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));

#line default
#line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return f" +
                    "alse;\">");

#line 353 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden
            // The favourite item calls UpdateFavouriteAlbum, a page script function, rather than a
            // window.external method.
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");

#line 355 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

#line default
#line hidden
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\"" +
                    ">");

#line 357 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));

#line default
#line hidden
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");

#line 360 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"

}

/// <summary>
/// Artist menu; includeDiscover decides whether the discover item and its separator appear,
/// everything else is always written.
/// </summary>
protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{

#line default
#line hidden
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" o" +
                    "nclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return " +
                    "false;\">");

#line 365 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));

#line default
#line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");

#line 367 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

#line default
#line hidden
            this.Write("</a></li>\t\t\r\n\t\t");

#line 368 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
 // Only when includeDiscover is true is the discover item written; it passes "id_" joined to the
 // active id, a different argument form from the other items.
 if(includeDiscover){ 
#line default
#line hidden
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus" +
                    "(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");

#line 369 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t\t");
 } 
#line default
#line hidden
            // The items from here on are written whether or not includeDiscover is set.
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");

#line 371 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));

#line default
#line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return" +
                    " false;\">");

#line 373 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden
            // This item's onclick does not end with return false, unlike the others in this menu.
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
                    "pdateArtistPicture(MIB.UI.ActiveId);\">");

#line 374 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

#line default
#line hidden
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");

#line 377 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"

}


/// <summary>
/// Album picture menu; albumId is used only by the update item, since the download item calls
/// DownloadAlbumInfo with no argument.
/// </summary>
protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{

#line default
#line hidden
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href" +
                    "=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");

#line 383 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdat" +
                    "eAlbumPicture(\'");

#line 384 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // albumId is written inside single quotes, so the script receives it as a string.
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

#line default
#line hidden
            this.Write("\');\">");

#line 384 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

#line 387 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"

}

/// <summary>
/// Artist picture menu; artistId is written twice, unquoted for the download call and quoted for
/// the update call.
/// </summary>
protected void WriteGeneralArtistPictureContextMenu(int artistId)
{

#line default
#line hidden
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a hre" +
                    "f=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");

#line 393 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // Unquoted here, so the download call receives a number.
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

#line default
#line hidden
            this.Write("); return false;\">");

#line 393 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
                    "pdateArtistPicture(\'");

#line 394 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // Quoted here, so the update call receives the id as a string.
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

#line default
#line hidden
            this.Write("\');\">");

#line 394 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

#line default
#line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

#line 397 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"

}


/// <summary>
/// Shorter track row with no current-track or year cell; the favourite cell is always written and
/// iterator is not read.
/// </summary>
protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId)
{

	// Active-row rule is the same as elsewhere: exact DetailID match against activeTrackId.
	string is_active = string.Empty;
	if (activeTrackId == track.DetailID)
	{
		is_active = "ActiveTrackRow";
	}
	
#line default
#line hidden
            this.Write("\t<tr id=\"");

#line 412 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\" class=\"");

#line 412 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(is_active));

#line default
#line hidden
            this.Write("\">\r\n\t\t<td class=\"favourite\">");

#line 413 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // Uses track.FavouriteString rather than WriteFavouriteIcon, so the favourite markup
            // comes from the track object.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

#line default
#line hidden
            this.Write("</td>\r\n\t\t<td>");

#line 414 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));

#line default
#line hidden
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");

#line 415 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));

#line default
#line hidden
            this.Write("\" href=\"did_");

#line 415 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\" id=\"");

#line 415 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");

#line 415 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));

#line default
#line hidden
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" " +
                    "id=\"");

#line 418 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");

#line 421 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            // Length comes before the rating image in this layout, the same order as TransformText
            // uses.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

#line default
#line hidden
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src" +
                    "=\"");

#line 422 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden
            this.Write("\\images\\rating");

#line 422 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));

#line default
#line hidden
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");

#line 423 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"

}

/// <summary>
/// Writes the favourite cell content: a div with class "favourite" when isFavourite is true,
/// otherwise a non-breaking space so the cell still has content.
/// </summary>
protected void WriteFavouriteIcon(bool isFavourite)
{
	string favIcon = "&nbsp;";
	
	if (isFavourite)
	{
		favIcon = "<div class=\"favourite\"></div>";
	}

#line default
#line hidden
            // The icon is wrapped in a space, tab and line break, which HTML collapses to
            // whitespace inside the cell.
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(favIcon));
            this.Write("\r\n");

#line 438 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"

}

/// <summary>
/// Writes the text GeneralHelper.GetReleaseTypeText returns for value, wrapped in the same
/// whitespace as the favourite icon.
/// </summary>
protected void WriteReleaseType(int value)
{
	string profileURL = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);

#line default
#line hidden
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(profileURL));
            this.Write("\r\n");

#line 445 "_TargetPages\BSC\BSMIBDiscoverTrackSimilarPage.tt"

}
/// <summary>
/// Backing field for SimilarTracks, set only in Initialize; it stays null if neither source
/// supplies a matching list.
/// </summary>
private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper> _SimilarTracksField;

/// <summary>
/// Access the SimilarTracks parameter of the template.
/// </summary>
private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper> SimilarTracks
{
    get
    {
        return this._SimilarTracksField;
    }
}

/// <summary>
/// Backing field for ActiveTrack, set only in Initialize; defaults to 0 when no value is supplied.
/// </summary>
private int _ActiveTrackField;

/// <summary>
/// Access the ActiveTrack parameter of the template.
/// </summary>
private int ActiveTrack
{
    get
    {
        return this._ActiveTrackField;
    }
}


/// <summary>
/// Initialize the template
/// </summary>
public virtual void Initialize()
{
    // Initialize loads nothing if errors are already recorded, leaving both fields at their
    // defaults. Each parameter is looked up in Session first and then in the logical call context.
    if ((this.Errors.HasErrors == false))
    {
        bool SimilarTracksValueAcquired = false;
        // A Session entry wins over the call context only if its type fits; a mismatched entry
        // records an error and still lets the call-context lookup below run.
        if (this.Session.ContainsKey("SimilarTracks"))
        {
            // IsAssignableFrom accepts a List of TrackHelper or any type derived from it, and
            // rejects anything else with an error.
            if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>).IsAssignableFrom(this.Session["SimilarTracks"].GetType()) == false))
            {
                this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>\' of" +
                        " the parameter \'SimilarTracks\' did not match the type of the data passed to the" +
                        " template.");
            }
            else
            {
                this._SimilarTracksField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>)(this.Session["SimilarTracks"]));
                SimilarTracksValueAcquired = true;
            }
        }
        // Reached when Session had no usable entry, either missing or of the wrong type.
        if ((SimilarTracksValueAcquired == false))
        {
            // A missing call-context entry gives null and is silently skipped, leaving the field
            // null.
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SimilarTracks");
            if ((data != null))
            {
                if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>\' of" +
                            " the parameter \'SimilarTracks\' did not match the type of the data passed to the" +
                            " template.");
                }
                else
                {
                    this._SimilarTracksField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>)(data));
                }
            }
        }
        // ActiveTrack follows the same two-step lookup as SimilarTracks.
        bool ActiveTrackValueAcquired = false;
        if (this.Session.ContainsKey("ActiveTrack"))
        {
            // Only a boxed int passes this check; a long or a string holding digits records an
            // error instead of being converted.
            if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false))
            {
                this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the ty" +
                        "pe of the data passed to the template.");
            }
            else
            {
                this._ActiveTrackField = ((int)(this.Session["ActiveTrack"]));
                ActiveTrackValueAcquired = true;
            }
        }
        if ((ActiveTrackValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTrack");
            if ((data != null))
            {
                // The call-context value must also be a boxed int; otherwise an error is recorded
                // and the field keeps 0.
                if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the ty" +
                            "pe of the data passed to the template.");
                }
                else
                {
                    this._ActiveTrackField = ((int)(data));
                }
            }
        }
    }
}
    }

#line default
#line hidden
}
