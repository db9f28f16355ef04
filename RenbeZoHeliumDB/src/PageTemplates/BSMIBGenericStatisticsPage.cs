/*
 * Renders the statistics page as one HTML string for a host that exposes its actions to page
 * script as window.external. It also holds a library of smaller HTML writers that other page
 * layouts share. A caller first puts DataList, Title, Verb, Verb2, Verb3, JavaScriptAction and
 * CellWidth into the Session dictionary or the logical call context, then calls Initialize, which
 * type-checks each value and copies it into a private field that TransformText reads through
 * read-only properties. TransformText builds its page from PageHeadEx, WriteNavigation and
 * PageFooter around a table with one bar per DataList entry. Every writer appends through the base
 * class's Write, so the order of calls is the order of the markup, and a head writer must come
 * before PageFooter.
 */
namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBGenericStatisticsPage : BSMIBGenericStatisticsPageBase
    {
/// <summary>
/// Rows of the statistics table. TransformText writes one row per entry, using Name for the link,
/// Count as the bar width in percent and ID as the text inside the bar. Only Initialize sets this
/// field, so it is null until then, and the foreach in TransformText throws on a null list.
/// </summary>
private List<RenbeZo.Helium.DB.Data.NameIDClass> _DataListField;
/// <summary>
/// Heading text, written twice: as the last breadcrumb entry and as the page's h1.
/// </summary>
private string _TitleField;
/// <summary>
/// Header text of the first (name) column of the statistics table.
/// </summary>
private string _VerbField;
/// <summary>
/// Header text of the second column, the one that holds the bars.
/// </summary>
private string _Verb2Field;
private string _Verb3Field;
/// <summary>
/// Script text copied unchanged into the onclick attribute of every row's name link. Every row gets
/// the same script; rows differ only in the link's id, which holds the encoded item name, so the
/// script can read this.id to learn which row was clicked.
/// </summary>
private string _JavaScriptActionField;
/// <summary>
/// Width in pixels of the first table column. It stays 0, giving 'width: 0px;', when no value is
/// supplied.
/// </summary>
private int _CellWidthField;

/// <summary>
/// Builds the whole page and returns the buffered output; Initialize must have run first so the
/// fields hold data. The steps are fixed in order: document head and opening body tag, sidebar,
/// breadcrumb and heading, the table, then the closing tags. Each step only appends, so moving a
/// call moves its markup with it.
/// </summary>
public virtual string TransformText()
{
    // Line breaks only; they end up in front of the doctype in the returned text.
    this.Write("\r\n");
    this.Write("\r\n");
    this.Write("\r\n");
    this.Write("\r\n");
    this.Write("\r\n");
    this.Write("\r\n");
    this.Write("\r\n\r\n");
    this.Write(" \r\n");
    this.Write(" \r\n\r\n");

    	// The template folder path is read once and handed to the head writer, which prefixes
    	// every script and stylesheet reference with it.
    	string templatepath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;
	// 'fullwidth' becomes the body element's id and 'Statistics Page' the document title; the
	// title is this literal text, not a translated string.
	PageHeadEx(templatepath, "fullwidth", "Statistics Page");
	// Sidebar with the host navigation links, written before the main content div so it comes
	// first in the body.
	WriteNavigation();

    // Breadcrumb: two links that call host methods through window.external and return false so the
    // '#' href is not followed, then the page title as the inactive last entry.
    this.Write(" \r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\t\r\n\r\n\t\t\t<div class" +
            "=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t" +
            "\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
    // The label comes from the translation table by index; WriteNavigation labels its GoHome entry
    // with the same index, so breadcrumb and sidebar show the same text.
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
    this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"win" +
            "dow.external.ShowStatistics(); return false;\"><span>");
    // This index also labels the ShowStatistics entry in the sidebar.
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
    this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
    // First use of Title, as the active breadcrumb item.
    this.Write(this.ToStringHelper.ToStringWithCulture(Title));
    this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<d" +
            "iv id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t" +
            "<h1>");
    // Second use of Title, as the heading above the table.
    this.Write(this.ToStringHelper.ToStringWithCulture(Title));
    // Three columns: a fixed-width name column sized by CellWidth, an auto column for the bar, and
    // a 20px spacer. Each row below fills all three.
    this.Write("</h1> \r\n\t\t\t\t\t<table class=\"stats linebetweenrows\">\r\n\t\t\t\t\t<colgroup>\r\n\t\t\t\t" +
            "\t\t<col style=\"width: ");
    // Example: CellWidth 150 writes 'width: 150px;' for the name column.
    this.Write(this.ToStringHelper.ToStringWithCulture(CellWidth));
    this.Write("px;\"/>\r\n\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t<col style=\"width: 20px;" +
            "\"/>\r\n\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t<thead>\r\n\t\t\t\t\t<tr class=\"noline\">\r\n\t\t\t\t\t" +
            "\t<th>");
    // Verb and Verb2 head the name and bar columns; the spacer column's header gets a non-breaking
    // space.
    this.Write(this.ToStringHelper.ToStringWithCulture(Verb));
    this.Write("</th>\r\n\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(Verb2));
    this.Write("</th>\r\n\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t</thead>\r\n\t\t\t\t\t<tbody>" +
            "\r\n");

    	// One row per entry, in list order; an empty list leaves a table with a header row and an
    	// empty body.
    	foreach (RenbeZo.Helium.DB.Data.NameIDClass item in DataList)
	{

    // The name is written three times on the same link: as tooltip, as id and as link text.
    // Encoding stops a quote in a name from ending the attribute. The browser decodes the
    // entities, so this.id in the script returns the original name.
    this.Write("\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlEncoded(item.Name));
    this.Write("\" href=\"#\" id=\"");
    this.Write(this.HtmlEncoded(item.Name));
    this.Write("\" onclick=\"");
    // JavaScriptAction is written as it is, so it must already be valid inside a double-quoted
    // HTML attribute.
    this.Write(this.ToStringHelper.ToStringWithCulture(JavaScriptAction));
    this.Write("\">");
    this.Write(this.HtmlEncoded(item.Name));
    this.Write("</a>\t\t\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t<div class=\"st" +
            "apel-ex-large\" style=\"width: ");
    // Count sets the bar width in percent. Example: Count 40 draws a bar 40% as wide as the middle
    // column. The value is written as given, with no clamping to 0 to 100.
    this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
    this.Write("%;\"><span>");
    // The bar's text is item.ID, not Count. Example: ID 123 with Count 40 shows '123' inside a 40%
    // bar.
    this.Write(this.ToStringHelper.ToStringWithCulture(item.ID));
    this.Write("</span></div>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>&nbsp;</td>\r\n\t\t\t\t\t\t\t</tr>\r\n" +
            "");
 	}


    // Closes tbody, table and the layout divs opened above, in reverse order of opening.
    this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\r\n\t" +
            "\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n\r\n");
 // Closes body and html, pairing with the head written by PageHeadEx.
 PageFooter();

    // Hands back everything written through Write as one string.
    return this.GenerationEnvironment.ToString();
}



/// <summary>
/// Writes the translated string for index straight into the output instead of returning it, so
/// template text can drop a label inline. It shares its name with GeneralHelper's lookup but
/// returns nothing.
/// </summary>
protected void GetTranslatedString (int index)
{
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
}

/// <summary>
/// Formats value with the culture helper, then HTML-encodes the result with WebUtility.HtmlEncode.
/// Example: Rock &amp; "Roll" becomes Rock &amp;amp; &amp;quot;Roll&amp;quot;, which can sit inside
/// a double-quoted attribute without ending it.
/// </summary>
private string HtmlEncoded(object value)
{
    return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
}

/// <summary>
/// Writes the doctype, a head with the title and the script and stylesheet references under
/// tplPath, and the opening body tag. The body is left open for content, and PageFooter must close
/// it later.
/// </summary>
protected void PageHeadEx (string tplPath, string bodyID, string pageName)
{			
	string bodyTag = "";
	// An empty bodyID gives a bare body tag. A null bodyID does not equal string.Empty, so it
	// takes the format branch, where string.Format writes null as an empty string and the result
	// is <body id="">.
	if (bodyID == string.Empty)
	{
		bodyTag = "<body>";
	}
	else
	{
		bodyTag = string.Format("<body id=\"{0}\">", bodyID);
	}
	
    this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text" +
            "/html; charset=UTF-8\"/>\r\n\t<title>");
    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
    this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
    // Backslashes become '|' here, and the inline script turns each '|' back into a backslash.
    // This lets a Windows path pass through a JavaScript string literal, where a backslash would
    // start an escape sequence. Example: C:\tpl is written as C:|tpl and the script restores
    // C:\tpl. A '|' already present in the path also comes out as a backslash.
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
    this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
            "t language=\"JavaScript\" src=\"");
    // jQuery is referenced first because the scrollTo, jQuery UI and bootstrap scripts that follow
    // extend it. The browser runs these tags in document order, so loading any of them before this
    // line breaks them.
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" s" +
            "rc=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=" +
            "\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    // The page's own script files load after the libraries they use, in this order.
    this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    // Stylesheets follow the scripts; bootstrap.css comes before styles.css, so the page's own
    // rules override bootstrap's where both match with equal specificity.
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n" +
            "\r\n");
    // The body tag chosen above closes the head section of the output; anything written next lands
    // inside body.
    this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
    this.Write("\r\n");
    
}


/// <summary>
/// Same output as PageHeadEx plus one more stylesheet, an external one that loads after the local
/// styles, so its rules come later in the cascade.
/// </summary>
protected void PageHeadOnline (string tplPath, string bodyID, string pageName)
{			
	string bodyTag = "";
	// Same body-tag rule as PageHeadEx: an empty id gives <body>, and any other value gives <body
	// id="...">.
	if (bodyID == string.Empty)
	{
		bodyTag = "<body>";
	}
	else
	{
		bodyTag = string.Format("<body id=\"{0}\">", bodyID);
	}
	
    this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text" +
            "/html; charset=UTF-8\"/>\r\n\t<title>");
    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
    this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
    // Same backslash-to-'|' round trip as in PageHeadEx, so the script sees the real path.
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
    this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
            "t language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" s" +
            "rc=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=" +
            "\"");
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
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=" +
            "\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
    this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
    this.Write("\r\n");
    
}

/// <summary>
/// Head variant for pages with collapsible panels. The body carries class no-min-width, scrollTo is
/// not loaded, and an inline script wires up the panel headers and reports each panel's collapsed
/// state to the host. states is caller-written JavaScript placed first inside the document-ready
/// handler, so it runs before the click handlers are bound.
/// </summary>
protected void PageHeadRSB (string tplPath, string bodyID, string pageName, string states)
{
	string bodyTag = "";
	// An empty bodyID leaves out only the id attribute; the class is written in both branches.
	if (bodyID == string.Empty)
	{
		bodyTag = "<body class=\"no-min-width\">";
	}
	else
	{
		bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
	}

    this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=" +
            "\"text/html; charset=UTF-8\"/>\r\n\t<title>");
    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
    this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
    // The path goes through the same '|' substitution as in PageHeadEx before it reaches the
    // script variable.
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
    this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script" +
            " language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=" +
            "\"");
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
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scri" +
            "pt language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
    // states is inserted as raw statements, so it must be valid JavaScript on its own; an empty
    // string leaves only the handlers below.
    this.Write(this.ToStringHelper.ToStringWithCulture(states));
    // A click on a .rndHeader slides the next .rndPanel open or shut over 200ms. When the
    // animation ends, a 'block' in the panel's style attribute marks it as open: the header's
    // marker switches from rndInactive to rndActive, and SetCollapsedState gets the panel id with
    // 0. Otherwise the marker switches back and the call sends 1. .panelHeader with .panelContent
    // works the same way, using the active-panel class on .marker.
    this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideT" +
            "oggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'b" +
            "lock\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\")" +
            ";\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass(\'rndActive\');\t\t\t" +
            "\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t" +
            "\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n" +
            "\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t\t\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twi" +
            "ndow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n" +
            "\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(2" +
            "00, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') !=" +
            " -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel" +
            ".addClass(\'active-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id" +
            "\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\")" +
            ".find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.external.SetColl" +
            "apsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunc" +
            "tion toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gi" +
            "f\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapse" +
            "dState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.disp" +
            "lay=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfu" +
            "nction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.he" +
            "ight > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = t" +
            "heSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filen" +
            "ame.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
    // Besides the handlers, the script defines toggle, which checks whether the image src ends in
    // 'down.gif' (its last 8 characters), swaps the image, shows or hides blk, and reports 1 on
    // show and 0 on hide. fixHeight shrinks an image taller than theSize and keeps its aspect
    // ratio, so 300x200 with theSize 100 becomes 150x100. fixPath collapses each doubled backslash
    // into one.
    this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
    this.Write("\r\n");
    
}

/// <summary>
/// Closes the body and html elements that a PageHead writer opened; it is meant to be the last
/// write of a page.
/// </summary>
protected void PageFooter ()
{
    this.Write("</body>\r\n</html>\r\n");
    
}


/// <summary>
/// Writes one track row: position, an optional favourite cell, caller-built art markup, the title
/// link, an action-menu button, year, rating image and length. The row gets class ActiveTrackRow
/// only when its DetailID equals activeTrackId; otherwise the class attribute is empty.
/// </summary>
protected void WriteTrackRowEx (string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{
	// The year cell links to ShowYear with the year as a quoted string. Example: Year 1999 gives
	// ShowYear('1999') with link text 1999. Any year of 0 or below is replaced by an empty cell
	// just below.
	string yearCell = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year +"</a></td>";
	if (track.Year <= 0)
	yearCell = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
				
	string cssClass = "";
	if (activeTrackId == track.DetailID)
		cssClass = "ActiveTrackRow";

    this.Write(" \r\n\t<tr id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(cssClass));
    this.Write("\">   \r\n\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
    this.Write("</td>\r\n\t");
 // showFavourite adds a column, so the table head must have a matching extra column or every later
 // cell shifts one place.
 if(showFavourite) { 
    this.Write("\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
    this.Write("</td>\r\n\t");
 } 
    this.Write("\t<td>");
    // artString is written unencoded, so callers pass finished markup.
    this.Write(this.ToStringHelper.ToStringWithCulture(artString));
    // Title link: the href is 'did_' plus DetailID and the id is the bare DetailID. The onclick
    // passes this.id to ShowTrack and returns false, so the href is never followed. Example:
    // DetailID 42 gives href did_42 and ShowTrack('42').
    this.Write("</td>\r\n\t<td><a title=\"");
    this.Write(this.HtmlEncoded(track.TitleString));
    this.Write("\" href=\"did_");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
    this.Write(this.HtmlEncoded(track.TitleString));
    this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"" +
            "");
    // The action button's id is the track's DetailID, the same value used for the row and the
    // title link.
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(yearCell));
    this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
    // The rating image path is tplPath, then \images\rating, then DownsizeRating's result, then
    // .png.
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images\\rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
    this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
    // SongLength is written as formatted by the culture helper, with no conversion here.
    this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
    this.Write("</td>\r\n\t</tr>\r\n");
    
}

/// <summary>
/// Writes the hidden track action menu. Every entry first calls closeAllMenus, then passes
/// MIB.UI.ActiveId to its action. That id is read when the entry is clicked, so one menu serves
/// every track. Labels followed by '...' get that suffix after the translated text.
/// </summary>
protected void WriteGeneralContextMenu ()
{
    // Both this menu and WriteGeneralPublisherContextMenu write a div with the id ctxNonClickable
    // ahead of their menu.
    this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n" +
            "\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPla" +
            "y(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
    this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByI" +
            "D(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastBy" +
            "ID(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
    this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
            "Menus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
    this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
            "Menus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
    // Favourite toggling goes through the page-script function UpdateFavouriteTrack rather than
    // directly to window.external like the entries above.
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
    this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
    
}


/// <summary>
/// Publisher menu with a single entry that opens the label-profile editor for MIB.UI.ActiveId; its
/// container id, actionWindowPublisher, keeps it apart from the track menu.
/// </summary>
protected void WriteGeneralPublisherContextMenu ()
{
    this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_to" +
            "p\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabel" +
            "Profile(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
    this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
    
}

/// <summary>
/// Album counterpart of the track menu, with its own id actionWindowAlbum. It reuses the track
/// menu's translation indices for play, next, last, add-to-playlist and favourite, and adds entries
/// to download the album picture and edit tags.
/// </summary>
protected void WriteGeneralAlbumContextMenu ()
{
	this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"" +
            "closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNex" +
            "t(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(M" +
            "IB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
    this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
            "us(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
    this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
            "lMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
    this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
            "llMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
    this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
            "lMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
    this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}

/// <summary>
/// Artist action menu: edit info, favourite, download info, download picture, and add or update the
/// picture, all for MIB.UI.ActiveId.
/// </summary>
protected void WriteGeneralArtistContextMenu (bool includeDiscover)
{
	this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"" +
            "closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
    this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
            "lMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
    this.Write("</a></li>\t\t\r\n\t\t");
  // includeDiscover inserts a DiscoverArtist entry. Unlike the other entries, it passes 'id_' plus
  // the active id, the same prefixed form the artist tiles use with ShowArtist.
  if(includeDiscover) { 
    this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); wi" +
            "ndow.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
    this.Write("</a></li>\r\n\t\t");
  } 
    this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); wind" +
            "ow.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
    this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
            "Menus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
    this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateA" +
            "rtistPicture(MIB.UI.ActiveId);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
    this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");

}

/// <summary>
/// albumId is fixed into the markup when the menu is written, so this menu belongs to a single
/// album; the download entry passes no id at all. The id is quoted, so AddUpdateAlbumPicture
/// receives it as a string.
/// </summary>
protected void WriteGeneralAlbumPictureContextMenu (int albumId)
{
	this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
            "\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
    this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAl" +
            "bumPicture(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
    this.Write("\');\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
    this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

}

/// <summary>
/// artistId is fixed into the markup: unquoted, as a number, for DownloadArtistPictureByID, and
/// quoted, as a string, for AddUpdateArtistPicture. Example: artistId 7 gives
/// DownloadArtistPictureByID(7) and AddUpdateArtistPicture('7').
/// </summary>
protected void WriteGeneralArtistPictureContextMenu (int artistId)
{
	this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
            "\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
    this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdat" +
            "eArtistPicture(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("\');\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
    this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
    
}

/// <summary>
/// Shorter track row. The favourite cell is always present, there is no position or year cell, and
/// length comes before rating, the reverse of WriteTrackRowEx. It uses the same ActiveTrackRow rule
/// and the same did_ link and button ids.
/// </summary>
protected void WriteTrackRowSummaryEx (string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId)
{
	string cssClass = "";
	if (activeTrackId == track.DetailID)
		cssClass = "ActiveTrackRow";

    this.Write("\t<tr id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(cssClass));
    this.Write("\">\r\n\t\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
    this.Write("</td>\r\n\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(artString));
    this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
    this.Write(this.HtmlEncoded(track.TitleString));
    this.Write("\" href=\"did_");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
    this.Write(this.HtmlEncoded(track.TitleString));
    this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=\"" +
            "");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
    this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images\\rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
    this.Write(".png\"/></td>\r\n\t</tr>\r\n");

}

/// <summary>
/// Writes a favourite marker div for true and a non-breaking space for false, so the surrounding
/// cell has content either way.
/// </summary>
protected void WriteFavouriteIcon (bool isFavourite)
{
	string favouriteIcon = "&nbsp;";
	if (isFavourite)
		favouriteIcon = "<div class=\"favourite\"></div>"; 

    this.Write(" \r\n\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(favouriteIcon));
    this.Write("\r\n");
    
}

/// <summary>
/// Writes the release-type text that GeneralHelper maps from value, unencoded and framed by the
/// same whitespace as WriteFavouriteIcon.
/// </summary>
protected void WriteReleaseType (int value)
{
	string releaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);

    this.Write(" \r\n\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(releaseType));
    this.Write("\r\n");
    
}


/// <summary>
/// Writes the sidebar with eleven host navigation links; each onclick calls a window.external
/// method and returns false so the '#' href does not move the page. WriteNavigationAndAlbumFilter
/// and WriteNavigationAndArtistFilter repeat the same list, so a change to the menu has to be made
/// in all three.
/// </summary>
protected void WriteNavigation()
{
    this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-me" +
            "nu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>" +
            "");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return" +
            " false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); re" +
            "turn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return f" +
            "alse;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); retu" +
            "rn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false" +
            ";\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return " +
            "false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); retu" +
            "rn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); retu" +
            "rn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return" +
            " false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fals" +
            "e;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
    this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
    
}


/// <summary>
/// Sidebar with the same eleven links, then a letter filter when PageCount is above 0, then a
/// release-type list when ReleaseTypes is not null. Filter is the active letter ('' for none) and
/// ReleaseTypeFilter the active release-type id. Both decide which item gets the active class, and
/// ReleaseTypeFilter is carried into every letter link.
/// </summary>
protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes, int PageCount)
{
    this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-me" +
            "nu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>" +
            "");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return" +
            " false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); re" +
            "turn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return f" +
            "alse;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); retu" +
            "rn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false" +
            ";\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return " +
            "false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); retu" +
            "rn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); retu" +
            "rn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return" +
            " false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fals" +
            "e;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
    this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 	// With PageCount 0 or below, the whole letter bar is left out, the '*' entry included.
 	if (PageCount>0) { 
    this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
    
						string activeClass = "";
						// The '*' entry clears the letter filter. It is active when Filter is
						// empty, and its link calls AlbumList_FilterByChar with '' before asking
						// for the album list.
						if (Filter=="")
						{
							activeClass = " class=\"span2 active\"";
						}
						else
						{
							activeClass = " class=\"span2\"";
						}

    this.Write("\t\t\t\t\t<li");
    this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
    // Each filter link first sets the letter in the host, then calls ShowAlbumDetailsEx with 0 and
    // the current release-type filter, so picking a letter keeps the chosen release type.
    this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external.Sho" +
            "wAlbumDetailsEx(0, ");
    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
    this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
 
						// Each letter is compared with Filter by exact string equality, so case
						// must match. Example: Letters A, B, C with Filter 'B' give span2, span2
						// active, span2, and the '*' entry gets plain span2.
						foreach (string item in Letters)
						{
							activeClass = "";
							if (item==Filter)
							{
								activeClass = " class=\"span2 active\"";
							}
							else
							{
								activeClass = " class=\"span2\"";
							} 
						
    this.Write("\t\t\t\t\t<li");
    this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
    this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(item));
    this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
    this.Write(");\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(item));
    this.Write("</a></li>\r\n\t\t\t\t\t");
 
						}
					
    this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
    this.Write("\r\n\t\t");
 	// A null ReleaseTypes skips the release-type menu; an empty list writes an empty ul.
 	if (ReleaseTypes != null) { 
    this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
    
				foreach (RenbeZo.Helium.DB.Data.NameIDClass item in ReleaseTypes)
				{
				    string act = string.Empty;
					// Only the item whose ID equals ReleaseTypeFilter gets class 'active'; the
					// others get an empty class attribute.
					if (item.ID==ReleaseTypeFilter)
					{
						act = "active";
					} 
				
    this.Write("\t\t\t<li class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(act));
    // Choosing a release type calls ShowAlbumDetailsEx with 0 and that type's id; no letter is
    // passed from here.
    this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.ID));
    this.Write(");\">");
    // Release-type names are encoded, unlike the letters above.
    this.Write(this.HtmlEncoded(item.Name));
    this.Write("</a></li>\r\n\t\t\t");
 
				}
			
    this.Write("\t\t</ul>\r\n\t\t");
 } 
    this.Write("    </div>\r\n");

}

/// <summary>
/// Writes the sidebar with the eleven navigation links, the same markup WriteNavigation produces.
/// </summary>
protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes, int PageCount)
{
    this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-me" +
            "nu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>" +
            "");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return" +
            " false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); re" +
            "turn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return f" +
            "alse;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); retu" +
            "rn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false" +
            ";\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return " +
            "false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); retu" +
            "rn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); retu" +
            "rn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return" +
            " false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fals" +
            "e;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
    this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

}


/// <summary>
/// Writes one artist thumbnail tile as an li: the picture with a rating overlay linking to the
/// artist, name and item-count lines, and a hover-button placeholder whose id is the artist id.
/// Several Write...Fluid wrappers below map their own item types onto these parameters.
/// </summary>
protected void WriteArtistGenericFluid (string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
	string favClass = "favourite";
	// The favourite marker span is always written; for non-favourites it just gets the extra class
	// hidden.
	if (!IsFavourite)
	{
		favClass = "favourite hidden";
	}
	
	string cssClass = "ratingcontainer";
	string strItems = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
	int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
	// The overlay is hidden only when the artist is not a favourite and the downsized rating is 0.
	// Example: IsFavourite false with rating 0 gives ' ratingcontainer-hidden'. IsFavourite true
	// with rating 0 keeps the overlay, showing rating0.png and the visible marker.
	if (!IsFavourite && rating==0)
	{
		// This value replaces ratingcontainer instead of adding to it, and it keeps a leading
		// space.
		cssClass = " ratingcontainer-hidden";
	}
	
    this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"" +
            "");
    this.Write(this.HtmlEncoded(ArtistName));
    // ShowArtist receives 'id_' followed by the numeric id, for example id_42. Elsewhere in this
    // class the same host method is passed a plain artist name read from an element id.
    this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
    // PictureFilename is written as given into the img src.
    this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
    this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(cssClass));
    this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(rating));
    this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
    this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentc" +
            "ontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a t" +
            "itle=\"");
    this.Write(this.HtmlEncoded(ArtistName));
    this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.Write("\');\">");
    this.Write(this.HtmlEncoded(ArtistName));
    this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
    // The count and the translated label are separated by one space, for example '12 ' followed by
    // the label.
    this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
    this.Write(" ");
    this.Write(this.ToStringHelper.ToStringWithCulture(strItems));
    this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div clas" +
            "s=\"ArtistHoverButtonF\" id=\"");
    // The hover placeholder's id is the numeric ArtistId, which page script can read when the tile
    // is hovered.
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
    
}

/// <summary>
/// Same tile as WriteArtistGenericFluid with the same favourite and rating rules, but without
/// links: the picture sits in a span and the name is shown in span.unavailable.
/// </summary>
protected void WriteArtistGenericFluidUnavailable (string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
	string favClass = "favourite";
	if (!IsFavourite)
	{
		favClass = "favourite hidden";
	}
	
	string cssClass = "ratingcontainer";
	string strItems = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
	int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
	if (!IsFavourite && rating==0)
	{
		cssClass = " ratingcontainer-hidden";
	}
	
    this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t" +
            "\t\t\t\t<img src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
    this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(cssClass));
    this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(rating));
    this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
    this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"cont" +
            "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<" +
            "span class=\"unavailable\">");
    this.Write(this.HtmlEncoded(ArtistName));
    this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t" +
            "\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
    this.Write(" ");
    this.Write(this.ToStringHelper.ToStringWithCulture(strItems));
    this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div clas" +
            "s=\"ArtistHoverButtonF\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
    
}

protected void WriteArtistItemFluid (string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
{
    // Adapts a TopArtistHelper to the shared artist tile, field for field.
    WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteArtistFavItemFluid (string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item)
{
    // Adapts a favourites-list item to the shared artist tile.
    WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteArtistPagingItemFluid (string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
{
    // Adapts a paging item to the shared artist tile.
    WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

/// <summary>
/// Tile for an artist outside the collection. Both picture and name call ViewOnlineArtist with
/// item.MBID as a quoted string. There is no rating, favourite marker or hover button, and the
/// picture's alt text is the encoded artist name.
/// </summary>
protected void WriteArtistRelationItemNotInCollectionFluid (string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
{

    this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a titl" +
            "e=\"");
    this.Write(this.HtmlEncoded(item.Artist));
    this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
    this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
    this.Write("\" alt=\"");
    this.Write(this.HtmlEncoded(item.Artist));
    this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=" +
            "\"JavaScript: window.external.ViewOnlineArtist(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
    this.Write("\'); \">");
    this.Write(this.HtmlEncoded(item.Artist));
    this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}


/// <summary>
/// Tile for a similar artist. Clicking the picture or name passes the artist name, through the
/// element id, to MIB.UI.GetSimilarData. The track-count link passes i, divId and the name to
/// MIB.UI.ShowTracks. Favourite and rating overlay follow the same rules as
/// WriteArtistGenericFluid.
/// </summary>
protected void WriteArtistSimilarItemFluid (string tplPath, RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId)
{
	string favClass = "favourite";
	if (!item.IsFavourite)
	{
		favClass = "favourite hidden";
	}
	
	string cssClass = "ratingcontainer";
	int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating);
	if (!item.IsFavourite && rating==0)
	{
		cssClass = " ratingcontainer-hidden";
	}

    this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#" +
            "\" id=\"");
    // The encoded name is the id, and the browser decodes it, so this.id gives back the original
    // name. Example: A & B is written as A &amp; B and read by script as A & B.
    this.Write(this.HtmlEncoded(item.Artist));
    this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
    this.Write(this.HtmlEncoded(item.Artist));
    this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
    this.Write(this.HtmlEncoded(item.Artist));
    this.Write("\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
    this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(cssClass));
    this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(rating));
    this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
    this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"cont" +
            "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
    this.Write(this.HtmlEncoded(item.Artist));
    this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
    this.Write(this.HtmlEncoded(item.Artist));
    this.Write("\">");
    this.Write(this.HtmlEncoded(item.Artist));
    this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
    this.Write(this.HtmlEncoded(item.Artist));
    this.Write("\" onclick=\"MIB.UI.ShowTracks(");
    // i and divId are written as bare numbers into the call. The word 'tracks' after the count is
    // fixed text, not a translation.
    this.Write(this.ToStringHelper.ToStringWithCulture(i));
    this.Write(", ");
    this.Write(this.ToStringHelper.ToStringWithCulture(divId));
    this.Write(", this.id); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
    this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHov" +
            "erButtonF\" id=\"");
    // The hover placeholder uses the numeric ArtistID, while the links above use the name.
    this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}


/// <summary>
/// Writes one album tile: cover and rating overlay linking to ShowAlbumLink, a title line, an
/// optional artist line, a year line, and a hover placeholder with the album id. spanClass is
/// written as the li's class.
/// </summary>
protected void WriteAlbumItemGenericFluid (string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
{
	string favClass = "favourite";
	if (!IsFavourite)
	{
		favClass = "favourite hidden";
	}
	
	int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
	string cssClass = "ratingcontainer";
	// Same overlay rule as the artist tile: hidden only for a non-favourite whose downsized rating
	// is 0.
	if (!IsFavourite && rating==0)
	{
		cssClass = " ratingcontainer-hidden";
	}
	
    this.Write("\t\t\t\t\t<li class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
    this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlEncoded(AlbumName));
    // ShowAlbumLink gets the album id as a quoted string, for example ShowAlbumLink('17').
    this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
    this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
    this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(cssClass));
    this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(rating));
    this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
    this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 // Without the artist line, the content container is pinned to 10px height with !important.
 if (writeArtist) { 
    this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else { 
    this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t" +
            "\t\t\t\t");
 } 
    this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlEncoded(AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
    this.Write("\')\">");
    this.Write(this.HtmlEncoded(AlbumName));
    this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
    this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlEncoded(AlbumArtist));
    this.Write("\" href=\"#\" id=\"");
    // The artist link carries the encoded artist name as its id, and ShowArtist reads it back
    // through this.id, so here the host gets a name rather than an 'id_' value.
    this.Write(this.HtmlEncoded(AlbumArtist));
    this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
    this.Write(this.HtmlEncoded(AlbumArtist));
    this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
    this.Write(" \r\n\t\t\t\t\t\t\t\t");
 // Years above 0 become a ShowYear link; 0 or below writes an empty paragraph instead, so both
 // branches write one line.
 if (ReleaseYear > 0) { 
    this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.ext" +
            "ernal.ShowYear(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
    this.Write("\'); \">");
    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
    this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } else { 
    this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 
    this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
    // The hover placeholder's id is the numeric album id.
    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
    
}


protected void WriteAlbumItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
{
    // Top-album tile in a span2, with the artist line shown.
    WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

protected void WriteAlbumRecentItemFluid(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item, string spanClass)
{
    // Recent-album tile; the caller picks the li class.
    WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
}

protected void WriteAlbumFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item)
{
    // Favourite-album tile in a span2, with the artist line shown.
    WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

protected void WriteAlbumItemNoArtistFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
{
    // Tile without an artist line: an empty artist string and writeArtist false, which also pins
    // the content block to 10px.
    WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
}


protected void WriteArtistRelationItemFluid (string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item)
{
    // Related artist found in the collection, drawn as a linked tile.
    WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteArtistRelationItemFluidUnavailable (string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item)
{
    // Related artist drawn with the unlinked variant, the name shown in span.unavailable.
    WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}


/// <summary>
/// Tile for an online release. Picture and title call ViewOnlineAlbum with item.id quoted. The year
/// and the track count follow as plain text lines, and the word 'tracks' is fixed text.
/// </summary>
protected void WriteOnlineAlbumFluid (string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
{

    this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=" +
            "\"");
    this.Write(this.HtmlEncoded(item.AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
    this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
    this.Write(this.HtmlEncoded(item.AlbumName));
    this.Write("\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
    this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=" +
            "\"");
    this.Write(this.HtmlEncoded(item.AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
    this.Write("\'); \">");
    this.Write(this.HtmlEncoded(item.AlbumName));
    this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
    this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
    this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

}

/// <summary>
/// Publisher tile. Picture and name call ShowLabel with PublisherID through this.id, and the count
/// is followed by a translated label. The hover placeholder's id is the encoded publisher name,
/// while the artist and album tiles use numeric ids.
/// </summary>
protected void WritePublisherGenericFluid (string tplPath, RenbeZo.Helium.DB.Data.PublisherPagingItem item)
{
	string strLabels = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(316);

    this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlEncoded(item.PublisherName));
    this.Write("\" href=\"#\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
    this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
    this.Write(this.HtmlEncoded(item.PublisherName));
    this.Write("\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
    this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlEncoded(item.PublisherName));
    this.Write("\" href=\"#\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
    this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
    this.Write(this.HtmlEncoded(item.PublisherName));
    this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
    this.Write(" ");
    this.Write(this.ToStringHelper.ToStringWithCulture(strLabels));
    this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
    this.Write(this.HtmlEncoded(item.PublisherName));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n" +
            "\r\n");

}



/// <summary>
/// Writes a fixed h2 heading with the text 'test'.
/// </summary>
protected void TestMethodFluid()
{

    this.Write("\t<h2>test</h2>\r\n");
    
}


/// <summary>
/// Opens a seven-column artist table and writes its header row, leaving tbody open; the caller
/// writes the rows and then closes tbody and table. The columns match the cells of
/// WriteArtistDetailItemGenNoCountry: favourite, name, count, formed, disbanded, picture flag and
/// biography flag.
/// </summary>
protected void WriteArtistDetailTableHead(string tplPath)
{
    	// Each header label is looked up once from the translation table before any markup is
    	// written.
    	string strName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
		string strAlbumCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string strFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
		string strDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

	this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
            "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t" +
            "\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t" +
            "\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t" +
            "\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/" +
            ">\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t" +
            "\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(strName));
    this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strAlbumCount));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strFormed));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strDisbanded));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    // The picture and biography columns show fixed 16x16 icons from tplPath instead of text
    // labels.
    this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th>" +
            "<img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n" +
            "\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}


/// <summary>
/// Same table as WriteArtistDetailTableHead, but the four text headers are links. Each link first
/// calls a SearchArtistList_SortBy method in the host with 0, then reloads ArtistSearchPanel
/// through MIBAjax.GetArtistSearchEx.
/// </summary>
protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
{
    	string strName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
		string strAlbumCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string strFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
		string strDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

    this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
            "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t" +
            "\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t" +
            "\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t" +
            "\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>" +
            "\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t" +
            "\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArt" +
            "istList_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strName));
    // The Sort arguments are written directly after their labels with no separator; passing ''
    // leaves only the label.
    this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
    this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Search" +
            "ArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strAlbumCount));
    this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sear" +
            "chArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strFormed));
    this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Searc" +
            "hArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strDisbanded));
    this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th>" +
            "<img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n" +
            "\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}


/// <summary>
/// Six-column variant without the favourite column, matching the cells of
/// WriteArtistDetailItemGenNoFav; it also leaves tbody open for the caller.
/// </summary>
protected void WriteArtistDetailTableHeadNoFav(string tplPath)
{
    	string strName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
		string strAlbumCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string strFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
		string strDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
		
	this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
            "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t" +
            "\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t" +
            "\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t" +
            "\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t" +
            "\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(strName));
    this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strAlbumCount));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strFormed));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strDisbanded));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th>" +
            "<img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n" +
            "\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
    
}

/// <summary>
/// Opens a seven-column album table (favourite, title, artist, release type, track count, year,
/// rating) with its header row and an open tbody, matching WriteAlbumDetailItemGen's cells. The
/// caller closes tbody and table.
/// </summary>
protected void WriteAlbumDetailTableHead(string tplPath)
{
    	string strTitle = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
		string strArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
		string strReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
		string strTrackCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string strReleaseYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
		string strRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

	this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
            "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t" +
            "\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t" +
            "\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t" +
            "\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t" +
            "\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>" +
            "&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(strTitle));
    this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(strArtist));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(strReleaseType));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strTrackCount));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strReleaseYear));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(strRating));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
    
}

/// <summary>
/// Sortable album header. Six text headers link to SearchAlbumList_SortBy methods with 0 and then
/// reload AlbumsSearchPanel through MIBAjax.GetAlbumSearchEx. Each sort argument is appended
/// straight after its label.
/// </summary>
protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
{
    	string strTitle = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
		string strArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
		string strReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
		string strTrackCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string strReleaseYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
		string strRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

    this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
            "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t" +
            "\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t" +
            "\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t" +
            "\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t" +
            "\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>" +
            "&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_Sor" +
            "tByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strTitle));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
    this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_Sor" +
            "tByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strArtist));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_Sor" +
            "tByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strReleaseType));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAl" +
            "bumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strTrackCount));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAl" +
            "bumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strReleaseYear));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_Sor" +
            "tByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strRating));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

/// <summary>
/// Six-column album header without the favourite column, matching WriteAlbumDetailItemNoFavGen's
/// cells.
/// </summary>
protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
{
    	string strTitle = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
		string strArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
		string strReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
		string strTrackCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string strReleaseYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
		string strRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

	this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
            "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t" +
            "\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t" +
            "\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t" +
            "\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t" +
            "\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(strTitle));
    this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(strArtist));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(strReleaseType));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strTrackCount));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strReleaseYear));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(strRating));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
    
}

/// <summary>
/// Writes one album row whose seven cells line up with WriteAlbumDetailTableHead. Release type and
/// year arrive as GeneralHelper-built text and are written unencoded; album and artist names are
/// encoded.
/// </summary>
protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
{
	string strReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
    string strYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
	string icon = "&nbsp;";
	// Same marker choice as WriteFavouriteIcon: a favourite div for true, a non-breaking space for
	// false.
	if (isFavourite)
		icon = "<div class=\"favourite\"></div>";  

    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(icon));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLin" +
            "k(\'");
    // The album id is passed quoted, as a string, to ShowAlbumLink.
    this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
    this.Write("\')\">");
    this.Write(this.HtmlEncoded(albumName));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
    // The artist name is both the id and the text; ShowArtist receives the decoded name through
    // this.id.
    this.Write(this.HtmlEncoded(albumArtist));
    this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
    this.Write(this.HtmlEncoded(albumArtist));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(strReleaseType));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strYear));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" s" +
            "rc=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    // The rating is downsized by GeneralHelper before it picks the image file, as in the track
    // rows.
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
    this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

protected void WriteAlbumDetailItem(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
{
    // Top-album row through the shared album-row writer.
    WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

protected void WriteAlbumDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item)
{
    // Paging-item row through the shared album-row writer.
    WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}


/// <summary>
/// Six-cell album row without the favourite cell, lining up with WriteAlbumDetailTableHeadNoFav.
/// The other cells follow the same rules as WriteAlbumDetailItemGen.
/// </summary>
protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
{
	string strReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
    string strYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);

    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.Sh" +
            "owAlbumLink(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
    this.Write("\')\">");
    this.Write(this.HtmlEncoded(albumName));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
    this.Write(this.HtmlEncoded(albumArtist));
    this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
    this.Write(this.HtmlEncoded(albumArtist));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(strReleaseType));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strYear));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" s" +
            "rc=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
    this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
    
}

protected void WriteAlbumDetailItemNoFav(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
{
    // Top-album row without the favourite cell.
    WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
}

protected void WriteAlbumDetailItemNoFavPl(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item)
{
    // The favourites-list item passes item.Count into the count column, where the other album
    // wrappers pass TotalItems.
    WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
}


/// <summary>
/// Writes an eight-cell artist row: favourite marker, a name linking to ShowArtist with 'id_' plus
/// the id, count, a country link, formed and disbanded years from GetYearLink, then picture and
/// biography cells built by GetImageLinkEx from the two flags.
/// </summary>
protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	string strFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
    string strDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
	string icon = "&nbsp;";
	if (isFavourite)
		icon = "<div class=\"favourite\"></div>"; 

    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(icon));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("\');\">");
    this.Write(this.HtmlEncoded(artistName));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
    // The encoded country name is the element id; ShowCountry receives it decoded through this.id.
    this.Write(this.HtmlEncoded(country));
    this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
    this.Write(this.HtmlEncoded(country));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strFormed));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strDisbanded));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    // GetImageLinkEx builds the cell from the flag and the 16x16 icon path, and its result is
    // written as it is.
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
    this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

protected void WriteArtistDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
{
    // Paging-item artist row that includes the country cell.
    WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Seven-cell artist row without the country cell, lining up with WriteArtistDetailTableHead.
/// Otherwise the same as WriteArtistDetailItemGen.
/// </summary>
protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	string strFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
    string strDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
	string icon = "&nbsp;";
	if (isFavourite)
		icon = "<div class=\"favourite\"></div>"; 

    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(icon));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("\');\">");
    this.Write(this.HtmlEncoded(artistName));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strFormed));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strDisbanded));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
    this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

protected void WriteArtistDetailItemNoCountry(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
{
    // Top-artist row without the country cell.
    WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
{
    // Paging-item artist row without the country cell.
    WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

/// <summary>
/// Six-cell artist row with neither country nor favourite cell, lining up with
/// WriteArtistDetailTableHeadNoFav.
/// </summary>
protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	string strFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
    string strDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);

    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id" +
            "_");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("\');\">");
    this.Write(this.HtmlEncoded(artistName));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strFormed));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(strDisbanded));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
    this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}


protected void WriteArtistDetailItemPgNoCountry(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
{
   // Makes the same call as WriteArtistDetailItemNoCountryPg.
   WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryFav(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item)
{
   // Favourites-list row that uses the six-cell writer, so the item's own favourite flag is not
   // passed on.
   WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
{
   // Top-artist row through the six-cell writer without the favourite cell.
   WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}


/// <summary>
/// Read-only access to the list Initialize stores; null until Initialize finds a value.
/// </summary>
private List<RenbeZo.Helium.DB.Data.NameIDClass> DataList
{
    get
    {
        return this._DataListField;
    }
}

/// <summary>
/// Read-only access to the title Initialize stores.
/// </summary>
private string Title
{
    get
    {
        return this._TitleField;
    }
}

/// <summary>
/// Read-only access to the first column header Initialize stores.
/// </summary>
private string Verb
{
    get
    {
        return this._VerbField;
    }
}

/// <summary>
/// Read-only access to the second column header Initialize stores.
/// </summary>
private string Verb2
{
    get
    {
        return this._Verb2Field;
    }
}

private string Verb3
{
    get
    {
        return this._Verb3Field;
    }
}

/// <summary>
/// Read-only access to the row onclick script Initialize stores.
/// </summary>
private string JavaScriptAction
{
    get
    {
        return this._JavaScriptActionField;
    }
}

/// <summary>
/// Read-only access to the column width Initialize stores; 0 when none was found.
/// </summary>
private int CellWidth
{
    get
    {
        return this._CellWidthField;
    }
}


/// <summary>
/// Loads each template parameter into its field, in declaration order. For each name it looks in
/// Session first; a value there of the right type is taken, and the call context is not consulted.
/// If the key is missing or its value has the wrong type, it tries CallContext.LogicalGetData under
/// the same name. A wrong type in either place records an error through Error and leaves the field
/// as it was.
/// </summary>
public virtual void Initialize()
{
    // If errors are already recorded, no field is assigned: all keep their defaults (null, or 0
    // for CellWidth), and TransformText then fails on the null DataList.
    if ((this.Errors.HasErrors == false))
    {
        bool DataListValueAcquired = false;
        if (this.Session.ContainsKey("DataList"))
        {
            // IsAssignableFrom accepts the exact list type or a type derived from it.
            if ((typeof(List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["DataList"].GetType()) == false))
            {
                this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Name" +
                        "IDClass>\' of the parameter \'DataList\' did not match the type of the data passed" +
                        " to the template.");
            }
            else
            {
                this._DataListField = ((List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["DataList"]));
                // Marks the value as found so the call-context lookup below is skipped.
                DataListValueAcquired = true;
            }
        }
        // Reached when the key is missing or its value had the wrong type; in the second case an
        // error is already recorded, yet a valid call-context value still fills the field.
        // Example: Session holds a string under DataList and the call context holds a list, so one
        // error is recorded and the field still gets the list.
        if ((DataListValueAcquired == false))
        {
            // A missing or null call-context entry leaves the field unchanged and records no
            // error.
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("DataList");
            if ((data != null))
            {
                if ((typeof(List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Name" +
                            "IDClass>\' of the parameter \'DataList\' did not match the type of the data passed" +
                            " to the template.");
                }
                else
                {
                    this._DataListField = ((List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
                }
            }
        }
        // Title and the other string parameters below repeat the same Session-then-call-context
        // steps.
        bool TitleValueAcquired = false;
        if (this.Session.ContainsKey("Title"))
        {
            if ((typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type o" +
                        "f the data passed to the template.");
            }
            else
            {
                this._TitleField = ((string)(this.Session["Title"]));
                TitleValueAcquired = true;
            }
        }
        if ((TitleValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Title");
            if ((data != null))
            {
                if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type o" +
                            "f the data passed to the template.");
                }
                else
                {
                    this._TitleField = ((string)(data));
                }
            }
        }
        bool VerbValueAcquired = false;
        if (this.Session.ContainsKey("Verb"))
        {
            if ((typeof(string).IsAssignableFrom(this.Session["Verb"].GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'Verb\' did not match the type of" +
                        " the data passed to the template.");
            }
            else
            {
                this._VerbField = ((string)(this.Session["Verb"]));
                VerbValueAcquired = true;
            }
        }
        if ((VerbValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Verb");
            if ((data != null))
            {
                if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'Verb\' did not match the type of" +
                            " the data passed to the template.");
                }
                else
                {
                    this._VerbField = ((string)(data));
                }
            }
        }
        bool Verb2ValueAcquired = false;
        if (this.Session.ContainsKey("Verb2"))
        {
            if ((typeof(string).IsAssignableFrom(this.Session["Verb2"].GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'Verb2\' did not match the type o" +
                        "f the data passed to the template.");
            }
            else
            {
                this._Verb2Field = ((string)(this.Session["Verb2"]));
                Verb2ValueAcquired = true;
            }
        }
        if ((Verb2ValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Verb2");
            if ((data != null))
            {
                if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'Verb2\' did not match the type o" +
                            "f the data passed to the template.");
                }
                else
                {
                    this._Verb2Field = ((string)(data));
                }
            }
        }
        bool Verb3ValueAcquired = false;
        if (this.Session.ContainsKey("Verb3"))
        {
            if ((typeof(string).IsAssignableFrom(this.Session["Verb3"].GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'Verb3\' did not match the type o" +
                        "f the data passed to the template.");
            }
            else
            {
                this._Verb3Field = ((string)(this.Session["Verb3"]));
                Verb3ValueAcquired = true;
            }
        }
        if ((Verb3ValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Verb3");
            if ((data != null))
            {
                if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'Verb3\' did not match the type o" +
                            "f the data passed to the template.");
                }
                else
                {
                    this._Verb3Field = ((string)(data));
                }
            }
        }
        // JavaScriptAction goes through the same steps; the value found here ends up unencoded in
        // every row's onclick.
        bool JavaScriptActionValueAcquired = false;
        if (this.Session.ContainsKey("JavaScriptAction"))
        {
            if ((typeof(string).IsAssignableFrom(this.Session["JavaScriptAction"].GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'JavaScriptAction\' did not match t" +
                        "he type of the data passed to the template.");
            }
            else
            {
                this._JavaScriptActionField = ((string)(this.Session["JavaScriptAction"]));
                JavaScriptActionValueAcquired = true;
            }
        }
        if ((JavaScriptActionValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("JavaScriptAction");
            if ((data != null))
            {
                if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'JavaScriptAction\' did not match t" +
                            "he type of the data passed to the template.");
                }
                else
                {
                    this._JavaScriptActionField = ((string)(data));
                }
            }
        }
        bool CellWidthValueAcquired = false;
        if (this.Session.ContainsKey("CellWidth"))
        {
            // For a value type, the boxed value's exact type is compared: a boxed Int32 passes,
            // while a boxed long or short fails even when its value would fit.
            if ((typeof(int).IsAssignableFrom(this.Session["CellWidth"].GetType()) == false))
            {
                this.Error("The type \'System.Int32\' of the parameter \'CellWidth\' did not match the type" +
                        " of the data passed to the template.");
            }
            else
            {
                // The unboxing cast needs an exact Int32, which the check above guarantees.
                this._CellWidthField = ((int)(this.Session["CellWidth"]));
                CellWidthValueAcquired = true;
            }
        }
        if ((CellWidthValueAcquired == false))
        {
            // Call-context fallback for CellWidth; the same exact-Int32 rule applies to the value
            // found there.
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("CellWidth");
            if ((data != null))
            {
                if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'CellWidth\' did not match the type" +
                            " of the data passed to the template.");
                    return;
                }
                this._CellWidthField = ((int)(data));
            }
        }
    }
}
    }
}
