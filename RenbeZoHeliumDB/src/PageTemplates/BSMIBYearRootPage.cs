/*
 * Renders a year overview page as one HTML string for an embedded browser whose scripts call back
 * into the host through window.external. Initialize copies three inputs (a year list, the selected
 * year and a list of artists) out of Session or the logical call context into private fields.
 * TransformText reads those fields through read-only properties and appends markup in a fixed
 * order: head, artist menu, sidebar, breadcrumb, content, footer. Most other methods are reusable
 * fragment writers, such as page heads, context menus, table heads, table rows and thumbnail
 * tiles, all appending to the same output. Data-derived text mostly goes through EncodeHtml or
 * EncodeJsString, while labels come from GeneralHelper by numeric index.
 */
namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// Page class built on BSMIBYearRootPageBase, which supplies the Write, ToStringHelper,
    /// Session, Errors, Error and GenerationEnvironment members used throughout. Initialize has to
    /// run before TransformText. Until then the three input fields hold null or 0, and
    /// TransformText reads Years and Artists without null checks.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBYearRootPage : BSMIBYearRootPageBase
    {
        /// <summary>
        /// Year list for the bottom column list, and the value whose emptiness picks the page
        /// layout. Only Initialize sets it, from the "Years" key. Each NameIDClass supplies ID for
        /// the ShowYear call, Name for the visible label and Count for the number printed beside
        /// it.
        /// </summary>
        private List<NameIDClass> _YearsField;
        
        /// <summary>
        /// Year printed as the heading above the artist tiles. It stays 0 when neither Session nor
        /// the call context carries a usable "Year" value, and TransformText prints it unchanged.
        /// </summary>
        private int _YearField;
        
        /// <summary>
        /// Artists drawn as thumbnail tiles under the year heading. Set from the "Artists" key, and
        /// only iterated when Years has at least one entry.
        /// </summary>
        private List<TopArtistHelper> _ArtistsField;
        
        /// <summary>
        /// Appends the whole page to GenerationEnvironment and returns its text. Years decides the
        /// layout. An empty list yields only a fixed message. Otherwise the page shows the Year
        /// heading, one tile per Artists entry via WriteArtistItemFluid, and a clickable column per
        /// year. Years must be non-null, and Artists too whenever Years has entries, so Initialize
        /// has to have filled them first.
        /// </summary>
        public virtual string TransformText()
        {
            this.Write("\r\n\r\n\r\n");
            this.Write("\r\n\r\n\r\n\r\n \r\n");
            this.Write("\r\n");
 // Read once so that the head, the stylesheet links and every rating image inside the artist tiles
 // resolve against the same template folder.
 string tplPath = GeneralHelper.TemplatePath; 
            // Opens the document and a body tag with id "fullwidth". PageFooter writes the
            // matching closing tags at the end, so all page content has to be written between
            // these two calls.
            this.PageHeadEx(tplPath, "fullwidth", "Year Root Page");
            
            #line default
            #line hidden
            this.Write(" \r\n");
 // Passing true adds the discover entry to the artist menu. The menu markup is written once,
 // before any artist tile is rendered.
 this.WriteGeneralArtistContextMenu(true); 
            
            #line default
            #line hidden
            
            #line default
            #line hidden
 // Sidebar with the fixed section links. Its output does not vary between calls.
 this.WriteNavigation(); 
            
            #line default
            #line hidden
            // Breadcrumb. The home link calls the host's GoHome and returns false so the "#" href
            // is not followed; the second crumb is marked active for this page.
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\t\t\r\n\t\t\t<div" +
                    " class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrum" +
                    "b\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false" +
                    ";\"><span>");
 // The label comes from GeneralHelper by index and is written through the culture formatter
 // without HTML encoding, so any markup in a translation is emitted as is.
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220))); 
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
 // Index 207 is also used for the year entry of the sidebar and the heading of the year list, so
 // all three show the same label.
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207))); 
            
            #line default
            #line hidden
            // Opens the single full-width content column that holds both the artist tiles and the
            // year list.
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t" +
                    "<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t");
 // Count on a null list throws, so if Initialize found no "Years" value, rendering stops here
 // rather than printing the empty message.
 if (Years.Count == 0) { 
            
            #line default
            #line hidden
            // Fixed English text, unlike the translated labels elsewhere on the page.
            this.Write("\t\t\t\t\t<h3>There are no years in your library</h3>\r\n\t\t\t\t\t");
 } else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t<h2>");
 // Plain integer formatted with the culture helper. A Year that was never supplied renders as "0".
 this.Write(this.ToStringHelper.ToStringWithCulture(Year)); 
            
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\"> \r\n\t\t\t\t\t\t");
 // Tiles appear in list order. An empty Artists list leaves the thumbnails list empty but still
 // prints the heading; a null list throws here.
 foreach (TopArtistHelper item in Artists) { 
            
            #line default
            #line hidden
 // Each tile is written by WriteArtistGenericFluid, which does its own escaping of the name and
 // picture path.
 this.WriteArtistItemFluid(tplPath, item); 
            
            #line default
            #line hidden
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t</ul>  \r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\">\r\n\r\n\t\t\t\t\t\t<h2>");
 // The protected helper writes the label itself, so it is called as a statement here instead of
 // being wrapped in this.Write.
 this.GetTranslatedString(207); 
            
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t<div class=\"columnlist\">\r\n\t\t\t\t\t\t");
 // One column per year, in list order. The div's onclick and the inner link's href both call
 // ShowYear with the same id, so a click anywhere in the column reaches the host.
 foreach (NameIDClass item in Years) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"column span2 text-ellipsis nolinkitem\" style=\"cursor: p" +
                    "ointer;\" onclick=\"window.external.ShowYear(\'");
 // The year's ID goes inside the single-quoted ShowYear argument. For an ID of 12 the handler
 // reads ShowYear('12').
 this.Write(this.ToStringHelper.ToStringWithCulture(item.ID)); 
            
            #line default
            #line hidden
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear(\'");
 // Same ID as the div handler above, so the link and its column target the same year.
 this.Write(this.ToStringHelper.ToStringWithCulture(item.ID)); 
            
            #line default
            #line hidden
            this.Write("\'); \">");
 // The display name is HTML-encoded, so a name such as "<Unknown>" shows as literal text instead
 // of being parsed as a tag.
 this.Write(this.EncodeHtml(item.Name)); 
            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
 // Item count for that year, followed by a space and label 120. For a Count of 42 the column reads
 // "42" plus the label.
 this.Write(this.ToStringHelper.ToStringWithCulture(item.Count)); 
            
            #line default
            #line hidden
            this.Write(" ");
 // Writes label 120 directly into the output right after the count.
 this.GetTranslatedString(120); 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</div>\t\r\n\t\t\t\t\t\t");
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t</div>\r\n\t\t\t\t\t");
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n\r\n");
 // Closes the body and html elements opened by PageHeadEx. It must stay the last write before the
 // text is returned.
 this.PageFooter(); 
            
            #line default
            #line hidden
            // GenerationEnvironment holds everything that Write appended, both in this method and
            // in every helper it called.
            return this.GenerationEnvironment.ToString();
        }
        
        /// <summary>
        /// Unlike GeneralHelper.GetTranslatedString, which returns the string, this writes the
        /// looked-up label straight into the output at the current position and returns nothing.
        /// Calling it inside this.Write would not compile, because it returns void.
        /// </summary>
        protected void GetTranslatedString(int index) {
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
        }
        
        /// <summary>
        /// Converts any value to text through ToStringHelper, then HTML-encodes it with WebUtility.
        /// The result can go in element text or a quoted attribute. For example, Tom &amp; "Jerry"
        /// becomes Tom &amp;amp; &amp;quot;Jerry&amp;quot;, so a quote in a title cannot end the
        /// attribute.
        /// </summary>
        private string EncodeHtml(object value) {
            return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
        }
        
        private string EncodeJsString(object value) {
            string text = this.ToStringHelper.ToStringWithCulture(value);
            // Initial capacity is the input length. Each input char produces at least one output
            // char, so the builder only grows when escapes are added.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(text.Length);
            foreach (char c in text) {
                if (char.IsLetterOrDigit(c) || c == ' ' || c == '-' || c == '_') {
                    sb.Append(c);
                } else {
                    sb.AppendFormat("\\u{0:x4}", (int)c);
                }
            }
            return sb.ToString();
        }
        
        /// <summary>
        /// Writes the doctype, then a head with title, templatepath script variable, scripts and
        /// stylesheets, then the opening body tag; PageFooter writes the matching close. bodyID
        /// picks the body tag. An empty string gives a bare &lt;body&gt;; any other value becomes
        /// the id attribute. A null bodyID also takes the id branch, where string.Format renders it
        /// as id="".
        /// </summary>
        protected void PageHeadEx(string tplPath, string bodyID, string pageName) {
            string tag;
            if (bodyID == string.Empty)
            {
                tag = "<body>";
            }
            else
            {
                tag = string.Format("<body id=\"{0}\">", bodyID);
            }
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=" +
                    "\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            // pageName is written into the title through the culture formatter only.
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // Backslashes are swapped for '|' before going into the script literal, because in a
            // path such as C:\tpl the \t would otherwise be read as a tab escape. The next script
            // statement turns each '|' back into a backslash, so templatepath ends up as C:\tpl
            // again.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
            // Scripts load in document order: jQuery first, so the scrollTo plugin, jQuery UI and
            // bootstrap can extend it, then the page scripts.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascr" +
                    "ipt\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScr" +
                    "ipt\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" hr" +
                    "ef=\"");
            // Each stylesheet href is the template path followed by a css subfolder and a file
            // name.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head" +
                    "> \r\n\r\n");
            // The body tag chosen at the top of the method. It is left open for the caller's
            // content.
            this.Write(this.ToStringHelper.ToStringWithCulture(tag));
            this.Write("\r\n");
        }
        
        /// <summary>
        /// Same head as PageHeadEx plus one extra stylesheet loaded from an external host. Edits to
        /// the shared script and style list have to be made in both methods to keep the pages
        /// alike.
        /// </summary>
        protected void PageHeadOnline(string tplPath, string bodyID, string pageName) {
            string tag;
            if (bodyID == string.Empty)
            {
                tag = "<body>";
            }
            else
            {
                tag = string.Format("<body id=\"{0}\">", bodyID);
            }
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=" +
                    "\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascr" +
                    "ipt\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScr" +
                    "ipt\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" hr" +
                    "ef=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link " +
                    "href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head" +
                    "> \r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(tag));
            this.Write("\r\n");
        }
        
        /// <summary>
        /// Head variant for pages with collapsible panels. The body tag always carries class
        /// no-min-width, and an inline script wires the panels. states is raw script inserted first
        /// in the document-ready handler, so it runs after the DOM is built and before the click
        /// handlers are bound. It is not encoded, so the caller must pass valid JavaScript.
        /// </summary>
        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) {
            string tag;
            if (bodyID == string.Empty)
            {
                tag = "<body class=\"no-min-width\">";
            }
            else
            {
                tag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
            }
            // Unlike the other two heads, this one writes a space and line break before the
            // doctype and does not load the scrollTo plugin.
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content" +
                    "=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scri" +
                    "pt language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"" +
                    "");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScr" +
                    "ipt\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" hr" +
                    "ef=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<s" +
                    "cript language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            // states lands inside $(document).ready, ahead of the click bindings written next.
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            // Clicking a .rndHeader or .panelHeader slides the next sibling panel over 200 ms.
            // When the slide ends, a style containing 'block' means the panel is now open: the
            // marker class is switched and SetCollapsedState(panel id, 0) is sent; otherwise 1 is
            // sent. toggle checks the last 8 characters of the image source for down.gif, then
            // shows the block and reports 1. The height helper scales an image proportionally:
            // width 200, height 300, limit 150 gives width 100, height 150. The last helper turns
            // doubled backslashes into single ones.
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\")." +
                    "slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t" +
                    "\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\"" +
                    ".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t" +
                    "\t\t\t\r\n\t\t\t\t\t\tel.addClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.S" +
                    "etCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r" +
                    "\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.re" +
                    "moveClass(\'rndActive\');\t\r\n\t\t\t\t\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow." +
                    "external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t" +
                    "});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelCont" +
                    "ent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t" +
                    "\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".p" +
                    "anelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'active-panel\');\t\t\t\t\t\t\r\n" +
                    "\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t" +
                    "\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".mark" +
                    "er\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.external.SetColl" +
                    "apsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r" +
                    "\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.le" +
                    "ngth-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\tw" +
                    "indow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src" +
                    " = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedSta" +
                    "te(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif" +
                    " ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.widt" +
                    "h = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n" +
                    "\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\" +
                    "\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(tag));
            this.Write("\r\n");
        }
        
        /// <summary>
        /// Closes the body and html elements opened by any PageHead method. Call it once, after all
        /// page content.
        /// </summary>
        protected void PageFooter() {
            this.Write("</body>\r\n</html>\r\n");
        }
        
        /// <summary>
        /// Writes one table row for a track: number, an optional favourite cell, artist markup,
        /// title link, action button, year cell, rating image and length. DetailID serves as the
        /// row id and as the id of both the link and the button. artString is inserted without
        /// encoding, so the caller must pass finished HTML.
        /// </summary>
        protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite) {
            string yearCell;
            // The year cell links to the host's ShowYear. For a year of 1999 the handler is
            // ShowYear('1999') and the text 1999.
            yearCell = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear(\'" + track.Year + "\');\">" + track.Year + "</a></td>";
            // Years of 0 or below count as unknown. The link is replaced by a non-breaking space
            // so the cell keeps its right-aligned column.
            if (track.Year <= 0)
            {
                yearCell = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
            }
            string playScript = string.Empty;
            if (track.IsSubtrack)
            {
                playScript = "PlaySubtrackItem(" + iterator + ",";
            }
            string activeString = "";
            // Only an exact DetailID match gets class ActiveTrackRow; every other row is written
            // with an empty class attribute.
            if (activeTrackId == track.DetailID)
            {
                activeString = "ActiveTrackRow";
            }
            this.Write(" \r\n\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeString));
            this.Write("\">   \r\n\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            this.Write("</td>\r\n\t");
 // showFavourite must agree with the table head in use, because a row without it has one cell
 // fewer.
 if (showFavourite) { 
            this.Write("\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t");
 } 
            this.Write("\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t<td><a title=\"");
            this.Write(this.EncodeHtml(track.TitleString));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            // onclick passes the element id, which is DetailID, to ShowTrack and returns false so
            // the did_ href is not followed.
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.EncodeHtml(track.TitleString));
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  i" +
                    "d=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearCell));
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            // The rating image file is named rating plus
            // GeneralHelper.DownsizeRating(track.Rating) plus .png, inside the template's images
            // folder.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t</tr>\r\n");
        }
        
        /// <summary>
        /// Track action menu, written as a single block. Each entry closes all open menus, calls
        /// the host with MIB.UI.ActiveId from the page script, and returns false so the "#" href
        /// does not navigate. The favourite entry calls the page function UpdateFavouriteTrack
        /// instead of the host.
        /// </summary>
        protected void WriteGeneralContextMenu() {
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">" +
                    "\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "AndPlay(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "NextByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eLastByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }
        
        /// <summary>
        /// Publisher menu with one entry, which passes MIB.UI.ActiveId to the host's
        /// EditLabelProfile.
        /// </summary>
        protected void WriteGeneralPublisherContextMenu() {
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arr" +
                    "owbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external" +
                    ".EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
        }
        
        /// <summary>
        /// Album menu with the same play and queue labels as the track menu (indexes 235 to 237),
        /// but with album-level host calls. It adds playlist, picture download, favourite and
        /// tag-editing entries, each split off by separator items.
        /// </summary>
        protected void WriteGeneralAlbumContextMenu() {
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
                    "\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return fal" +
                    "se;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "AlbumNext(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "Album(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); retu" +
                    "rn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }
        
        /// <summary>
        /// Artist menu. includeDiscover adds an entry that sends the active id prefixed with 'id_',
        /// the same form that the artist tiles use in their ShowArtist links. The other entries
        /// pass the bare id.
        /// </summary>
        protected void WriteGeneralArtistContextMenu(bool includeDiscover) {
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
                    "\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); retu" +
                    "rn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover) { 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMe" +
                    "nus(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
            this.Write("</a></li>\r\n\t\t");
 } 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                    "us(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); re" +
                    "turn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
        }
        
        /// <summary>
        /// Picture menu for one album. albumId is written into the AddUpdateAlbumPicture call as a
        /// quoted string, while the download entry calls DownloadAlbumInfo with no argument.
        /// </summary>
        protected void WriteGeneralAlbumPictureContextMenu(int albumId) {
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a hre" +
                    "f=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUp" +
                    "dateAlbumPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }
        
        /// <summary>
        /// Picture menu for one artist. artistId is written unquoted, as a number, into the
        /// download call and quoted into the add/update call.
        /// </summary>
        protected void WriteGeneralArtistPictureContextMenu(int artistId) {
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
                    " href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external." +
                    "AddUpdateArtistPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }
        
        /// <summary>
        /// Compact track row: favourite, artist markup, title link, action button, length, then
        /// rating. It has no track number or year cell. The id and ActiveTrackRow rules match
        /// WriteTrackRowEx, and artString is again inserted as raw markup.
        /// </summary>
        protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId) {
            string activeString = "";
            if (activeTrackId == track.DetailID)
            {
                activeString = "ActiveTrackRow";
            }
            string playScript = string.Empty;
            if (track.IsSubtrack)
            {
                playScript = "PlaySubtrackItem(" + iterator + ",";
            }
            this.Write("\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeString));
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            this.Write(this.EncodeHtml(track.TitleString));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.EncodeHtml(track.TitleString));
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\"" +
                    " id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=" +
                    "\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
        }
        
        /// <summary>
        /// Writes either a non-breaking space or the favourite marker div, so the cell always has
        /// content whether or not the item is a favourite.
        /// </summary>
        protected void WriteFavouriteIcon(bool isFavourite) {
            string favourite;
            favourite = "&nbsp;";
            if (isFavourite)
            {
                favourite = "<div class=\"favourite\"></div>";
            }
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(favourite));
            this.Write("\r\n");
        }
        
        /// <summary>
        /// Writes the text that GeneralHelper returns for the release type value, unencoded, with
        /// surrounding whitespace.
        /// </summary>
        protected void WriteReleaseType(int value) {
            string release = GeneralHelper.GetReleaseTypeText(value);
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(release));
            this.Write("\r\n");
        }
        
        /// <summary>
        /// Sidebar links. Each one calls a different host method and returns false, and each label
        /// is translated by index. WriteNavigationAndAlbumFilter and WriteNavigationAndArtistFilter
        /// repeat the same list, so a change to one list has to be copied to all three.
        /// </summary>
        protected void WriteNavigation() {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-s" +
                    "ide-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return" +
                    " false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return " +
                    "false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retu" +
                    "rn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fal" +
                    "se;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }
        
        /// <summary>
        /// Sidebar links plus album filters. When PageCount &gt; 0, a letter strip follows. Its "*"
        /// entry clears the letter filter and each letter entry sets it; both then call
        /// ShowAlbumDetailsEx(0, ReleaseTypeFilter). When ReleaseTypes is non-null, a release type
        /// list follows whose links keep the first argument at 0 and switch the type.
        /// </summary>
        protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount) {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-s" +
                    "ide-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return" +
                    " false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return " +
                    "false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retu" +
                    "rn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fal" +
                    "se;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 // With no pages the letter strip is left out entirely, including its wrapping divs.
 if (PageCount > 0) { 
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t" +
                    "\t\t\t\t");
 string style = ""; 
            
            #line default
            #line hidden
            
            #line default
            #line hidden
 // An empty Filter highlights the "*" entry. A null Filter is not equal to "", so "*" then stays
 // plain.
 if (Filter == "") { 
                style = " class=\"span2 active\""; 
             } else { 
                style = " class=\"span2\""; 
             } 
            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(style));
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.exter" +
                    "nal.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
 // Letters appear in the given order. The one equal to Filter gets the active class, so Filter "B"
 // with letters A, B, C highlights only B.
 foreach (string letter in Letters) { 
            
            #line default
            #line hidden
 style = ""; 
                        if (letter == Filter) { 
                            style = " class=\"span2 active\""; 
                         } else { 
                            style = " class=\"span2\""; 
                         } 
            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(style));
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            // The letter sits in a quoted script argument, so it goes through EncodeJsString; the
            // visible link text uses EncodeHtml.
            this.Write(this.EncodeJsString(letter));
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">");
            this.Write(this.EncodeHtml(letter));
            this.Write("</a></li>\r\n\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
            this.Write("\r\n\t\t");
 // A null list skips the release type menu; an empty list writes an empty ul.
 if (ReleaseTypes != null) { 
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
 foreach (NameIDClass item in ReleaseTypes) {
                var isActive = string.Empty;
                // The entry whose ID equals ReleaseTypeFilter gets class active. With a filter of
                // 3, only the item with ID 3 is highlighted; all others get an empty class.
                if (item.ID == ReleaseTypeFilter) { 
                    isActive = "active"; 
                }
            
            #line default
            #line hidden
            this.Write("\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(isActive));
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ID));
            this.Write(");\">");
            this.Write(this.EncodeHtml(item.Name));
            this.Write("</a></li>\r\n\t\t\t");
 } 
            this.Write("\t\t</ul>\r\n\t\t");
 } 
            // Closes the sidebar div opened at the top, after the optional filter blocks.
            this.Write("    </div>\r\n");
        }
        
        /// <summary>
        /// Writes the same sidebar markup as WriteNavigation, section links only, and closes the
        /// sidebar div.
        /// </summary>
        protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount) {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-s" +
                    "ide-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return" +
                    " false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return " +
                    "false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retu" +
                    "rn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fal" +
                    "se;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }
        
        /// <summary>
        /// Thumbnail tile for one artist. The picture and rating overlay link to ShowArtist('id_' +
        /// ArtistId), followed by the name link, the item count with label 191, and an empty
        /// hover-button div whose id is ArtistId. The favourite icon gets class hidden when
        /// IsFavourite is false.
        /// </summary>
        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
            var favClass = "favourite";
            if (!IsFavourite) { 
                favClass = "favourite hidden"; 
             }
            var itemsText = GeneralHelper.GetTranslatedString(191);
            var rating = GeneralHelper.DownsizeRating(Rating);
            var ratingContainerClass = "ratingcontainer";
            // The overlay is hidden only when the artist is neither a favourite nor rated.
            // Example: not a favourite and a downsized rating of 0 hides it, while a downsized
            // rating of 3 or a favourite keeps it visible.
            if (!IsFavourite && rating == 0) {
                ratingContainerClass = " ratingcontainer-hidden";
            }
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a ti" +
                    "tle=\"");
            this.Write(this.EncodeHtml(ArtistName));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            // The picture path is HTML-encoded because it sits inside a quoted src attribute.
            this.Write(this.EncodeHtml(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src" +
                    "=\"");
            // The rating image uses the same rating plus number plus .png naming as the track
            // rows, here under tplPath\images/.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"co" +
                    "ntentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t" +
                    "\t\t\t\t<a title=\"");
            this.Write(this.EncodeHtml(ArtistName));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\');\">");
            this.Write(this.EncodeHtml(ArtistName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t" +
                    "\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsText));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div cla" +
                    "ss=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        /// <summary>
        /// Tile for an unavailable artist. The overlay, count and hover div match
        /// WriteArtistGenericFluid, but the picture sits in a plain span and the name in a span
        /// with class unavailable. Neither is a link.
        /// </summary>
        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
            var favClass = "favourite";
            if (!IsFavourite) { 
                favClass = "favourite hidden"; 
             }
            var itemsText = GeneralHelper.GetTranslatedString(191);
            var rating = GeneralHelper.DownsizeRating(Rating);
            var ratingContainerClass = "ratingcontainer";
            if (!IsFavourite && rating == 0) {
                ratingContainerClass = " ratingcontainer-hidden";
            }
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<s" +
                    "pan>\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.EncodeHtml(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src" +
                    "=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"co" +
                    "ntentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t" +
                    "\t\t\t\t<span class=\"unavailable\">");
            this.Write(this.EncodeHtml(ArtistName));
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t" +
                    "\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsText));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div cla" +
                    "ss=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        /// <summary>
        /// Maps a TopArtistHelper onto the generic tile. The next two wrappers do the same for
        /// their own item types.
        /// </summary>
        protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item) {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }
        
        protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item) {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }
        
        protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item) {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }
        
        /// <summary>
        /// Tile for an artist outside the collection. Its MBID is JavaScript-escaped into
        /// ViewOnlineArtist, and the encoded name is used as title, alt and link text. The tile has
        /// no rating overlay or hover button.
        /// </summary>
        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item) {
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t" +
                    "\t<a title=\"");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            this.Write(this.EncodeJsString(item.MBID));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.EncodeHtml(item.PictureFilename));
            this.Write("\" alt=\"");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a " +
                    "href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            this.Write(this.EncodeJsString(item.MBID));
            this.Write("\'); \">");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        /// <summary>
        /// Similar-artist tile. The HTML-encoded artist name is the element id of each link, so
        /// GetSimilarData and ShowTracks receive the name through this.id. ShowTracks also gets the
        /// position i and divId. Favourite and overlay classes follow the rules of
        /// WriteArtistGenericFluid, and the hover div takes ArtistID.
        /// </summary>
        protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId) {
            var favClass = "favourite";
            if (!item.IsFavourite) { 
                favClass = "favourite hidden"; 
             }
            var itemsText = GeneralHelper.GetTranslatedString(191);
            var rating = GeneralHelper.DownsizeRating(item.Rating);
            var ratingContainerClass = "ratingcontainer";
            if (!item.IsFavourite && rating == 0) {
                ratingContainerClass = " ratingcontainer-hidden";
            }
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a hr" +
                    "ef=\"#\" id=\"");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\" src=\"");
            this.Write(this.EncodeHtml(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src" +
                    "=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"conten" +
                    "tcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"" +
                    "");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\">");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"" +
                    "");
            this.Write(this.EncodeHtml(item.Artist));
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            this.Write(this.ToStringHelper.ToStringWithCulture(i));
            this.Write(", ");
            this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            this.Write(", this.id); return false;\">");
            // The count is followed by the fixed word "tracks" rather than a translated label.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"Artis" +
                    "tHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        /// <summary>
        /// Generic album tile: a cover and rating overlay linking to ShowAlbumLink with AlbumId,
        /// the album name, an optional album artist line, the release year, and a hover div keyed
        /// by AlbumId. spanClass becomes the li class, so callers decide the tile width. Favourite
        /// and overlay visibility follow the artist tile rules.
        /// </summary>
        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass) {
            var favClass = "favourite";
            if (!IsFavourite) { 
                favClass = "favourite hidden"; 
             }
            var rating = GeneralHelper.DownsizeRating(Rating);
            var ratingContainerClass = "ratingcontainer";
            if (!IsFavourite && rating == 0) {
                ratingContainerClass = " ratingcontainer-hidden";
            }
            this.Write("\t\t\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.EncodeHtml(AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.EncodeHtml(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src" +
                    "=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 // When the artist line is left out, the content block gets a 10px height marked !important
 // instead of its stylesheet height.
 if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r" +
                    "\n\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.EncodeHtml(AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\')\">");
            this.Write(this.EncodeHtml(AlbumName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.EncodeHtml(AlbumArtist));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.EncodeHtml(AlbumArtist));
            // The artist is passed to ShowArtist as its encoded name through the element id, not
            // as an 'id_' number like in the artist tiles.
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.EncodeHtml(AlbumArtist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
 // Years of 0 or below get a paragraph holding only a non-breaking space, so the tile keeps the
 // same number of lines. A year of 1999 gives a ShowYear('1999') link.
 if (ReleaseYear > 0) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window" +
                    ".external.ShowYear(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            this.Write("\'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } else { 
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        /// <summary>
        /// The four album wrappers map their item types onto the generic tile. Three of them show
        /// the artist line; the no-artist wrapper passes an empty artist and false. Only the
        /// recent-item wrapper lets the caller choose the span class; the others use span2.
        /// </summary>
        protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item) {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }
        
        protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass) {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
        }
        
        protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item) {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }
        
        protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item) {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
        }
        
        /// <summary>
        /// Relation items reuse the generic artist tiles. The caller picks the linked look here or
        /// the unavailable look in the next wrapper.
        /// </summary>
        protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item) {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }
        
        protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item) {
            WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        /// <summary>
        /// Tile for an online album. Its id is JavaScript-escaped into ViewOnlineAlbum. Year and
        /// track total go through EncodeHtml's object parameter, so whatever their type, they are
        /// formatted by the culture helper first.
        /// </summary>
        protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
        {
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
            this.Write(this.EncodeHtml(item.AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(this.EncodeJsString(item.id));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.EncodeHtml(item.AlbumName));
            this.Write("\" src=\"");
            this.Write(this.EncodeHtml(item.PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t" +
                    "\t<a title=\"");
            this.Write(this.EncodeHtml(item.AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(this.EncodeJsString(item.id));
            this.Write("\'); \">");
            this.Write(this.EncodeHtml(item.AlbumName));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.EncodeHtml(item.Year));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.EncodeHtml(item.TotalTracks));
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }
        
        /// <summary>
        /// Publisher tile. The HTML-encoded PublisherID is the element id that both links pass to
        /// ShowLabel, and the count is followed by label 316. The hover div is keyed by the
        /// publisher name rather than the id.
        /// </summary>
        protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item) {
            var itemsText = GeneralHelper.GetTranslatedString(316);

            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a ti" +
                    "tle=\"");
            this.Write(this.EncodeHtml(item.PublisherName));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.EncodeHtml(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img " +
                    "alt=\"");
            this.Write(this.EncodeHtml(item.PublisherName));
            this.Write("\" src=\"");
            this.Write(this.EncodeHtml(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a" +
                    " title=\"");
            this.Write(this.EncodeHtml(item.PublisherName));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.EncodeHtml(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            this.Write(this.EncodeHtml(item.PublisherName));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsText));
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            this.Write(this.EncodeHtml(item.PublisherName));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t" +
                    "\t\t</li>\r\n\r\n");
        }
        
        /// <summary>
        /// Writes a fixed heading with the text test.
        /// </summary>
        protected void TestMethodFluid() {
            this.Write("\t<h2>test</h2>\r\n");
        }
        
        /// <summary>
        /// Opens the artist table. It writes seven column widths (favourite, name, count 50px,
        /// formed and disbanded 105px each, picture and bio 32px each), the matching header row,
        /// and an open tbody. WriteArtistDetailItemGenNoCountry writes seven cells in that order.
        /// The caller closes tbody and table.
        /// </summary>
        protected void WriteArtistDetailTableHead(string tplPath) {
            string sName = GeneralHelper.GetTranslatedString(17);
            string sCount = GeneralHelper.GetTranslatedString(205);
            string sFormed = GeneralHelper.GetTranslatedString(144);
            string sDisbanded = GeneralHelper.GetTranslatedString(145);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t" +
                    "\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&n" +
                    "bsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sName));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sCount));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sFormed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sDisbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th>" +
                    "<img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                    "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        /// <summary>
        /// Sortable artist table head. Each label is followed by the caller's indicator string,
        /// such as SortName. Each link first calls the host's sort method with 0, then calls
        /// MIBAjax.GetArtistSearchEx for ArtistSearchPanel with 0, so the panel is reloaded after
        /// the sort setting changes.
        /// </summary>
        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) {
            string sName = GeneralHelper.GetTranslatedString(17);
            string sCount = GeneralHelper.GetTranslatedString(205);
            string sFormed = GeneralHelper.GetTranslatedString(144);
            string sDisbanded = GeneralHelper.GetTranslatedString(145);
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5p" +
                    "x;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 1" +
                    "05px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width:" +
                    " 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.Searc" +
                    "hArtistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sName));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0" +
                    ");\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sCount));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);" +
                    "\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sFormed));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\',"+
                    " 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sDisbanded));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<" +
                    "th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        /// <summary>
        /// Artist table head without the favourite column. Its six columns match the six cells of
        /// WriteArtistDetailItemGenNoFav.
        /// </summary>
        protected void WriteArtistDetailTableHeadNoFav(string tplPath) {
            string sName = GeneralHelper.GetTranslatedString(17);
            string sCount = GeneralHelper.GetTranslatedString(205);
            string sFormed = GeneralHelper.GetTranslatedString(144);
            string sDisbanded = GeneralHelper.GetTranslatedString(145);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t" +
                    "\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t" +
                    "\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sName));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sCount));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sFormed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sDisbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<t" +
                    "h><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t" +
                    "\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        /// <summary>
        /// Opens the album table with seven columns: favourite, name, artist, release type at
        /// 130px, count and year at 50px each, then rating. They match the seven cells of
        /// WriteAlbumDetailItemGen.
        /// </summary>
        protected void WriteAlbumDetailTableHead(string tplPath) {
            string sName = GeneralHelper.GetTranslatedString(5);
            string sArtist = GeneralHelper.GetTranslatedString(6);
            string sReleaseType = GeneralHelper.GetTranslatedString(97);
            string sCount = GeneralHelper.GetTranslatedString(205);
            string sYear = GeneralHelper.GetTranslatedString(284);
            string sRating = GeneralHelper.GetTranslatedString(91);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t" +
                    "\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t" +
                    "\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sName));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sArtist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sCount));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sYear));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sRating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        /// <summary>
        /// Sortable album head. Every label is followed by its indicator string and links to a host
        /// sort call with 0, followed by a reload of AlbumsSearchPanel through
        /// MIBAjax.GetAlbumSearchEx with 0.
        /// </summary>
        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating) {
            string sName = GeneralHelper.GetTranslatedString(5);
            string sArtist = GeneralHelper.GetTranslatedString(6);
            string sReleaseType = GeneralHelper.GetTranslatedString(97);
            string sCount = GeneralHelper.GetTranslatedString(205);
            string sYear = GeneralHelper.GetTranslatedString(284);
            string sRating = GeneralHelper.GetTranslatedString(91);
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5p" +
                    "x;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sName));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sArtist));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sReleaseType));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sear" +
                    "chAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sCount));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sYear));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_Sor" +
                    "tByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sRating));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbo" +
                    "dy>\r\n");
        }
        
        /// <summary>
        /// Album table head without the favourite column. Its six columns match
        /// WriteAlbumDetailItemNoFavGen.
        /// </summary>
        protected void WriteAlbumDetailTableHeadNoFav(string tplPath) {
            string sName = GeneralHelper.GetTranslatedString(5);
            string sArtist = GeneralHelper.GetTranslatedString(6);
            string sReleaseType = GeneralHelper.GetTranslatedString(97);
            string sCount = GeneralHelper.GetTranslatedString(205);
            string sYear = GeneralHelper.GetTranslatedString(284);
            string sRating = GeneralHelper.GetTranslatedString(91);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t" +
                    "\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t" +
                    "\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sName));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sArtist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sCount));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sYear));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sRating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        /// <summary>
        /// One album table row: favourite marker or non-breaking space, album link to
        /// ShowAlbumLink, artist link that uses its encoded name as element id, release type text,
        /// item count, year cell and rating image. The release type and year strings come from
        /// GeneralHelper and are written as markup without encoding.
        /// </summary>
        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite) {
            var release = GeneralHelper.GetReleaseTypeText(releaseType);
            var year = GeneralHelper.GetYearLink(releaseYear);
            var favourite = "&nbsp;";
            if (isFavourite) {
                favourite = "<div class=\"favourite\"></div>";
            }
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favourite));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.Sh" +
                    "owAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\')\">");
            this.Write(this.EncodeHtml(albumName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.EncodeHtml(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.EncodeHtml(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(release));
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
        
        /// <summary>
        /// Both wrappers pass the item's fields straight through; the second takes an
        /// AlbumPagingItem.
        /// </summary>
        protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item) {
            WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        }
        
        protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item) {
            WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        }
        
        /// <summary>
        /// Album row for the head without favourites: the same cells as WriteAlbumDetailItemGen
        /// minus the favourite cell.
        /// </summary>
        protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating) {
            var release = GeneralHelper.GetReleaseTypeText(releaseType);
            var year = GeneralHelper.GetYearLink(releaseYear);
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.ex" +
                    "ternal.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\')\">");
            this.Write(this.EncodeHtml(albumName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.EncodeHtml(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.EncodeHtml(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(release));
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
        
        protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item) {
            WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
        }
        
        /// <summary>
        /// Items from the favourite album list supply Count as the item total.
        /// </summary>
        protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item) {
            WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
        }
        
        /// <summary>
        /// Artist row with a country cell after the count. The HTML-encoded country is both the
        /// element id and the text of a ShowCountry link. Formed and disbanded become cells through
        /// GetYearLink. The picture and bio cells come from GetImageLinkEx with 16×16 icons and the
        /// given flags.
        /// </summary>
        protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography) {
            var yearFormed = GeneralHelper.GetYearLink(formed);
            var yearDisbanded = GeneralHelper.GetYearLink(disbanded);
            var favourite = "&nbsp;";
            if (isFavourite) {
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
            this.Write(this.EncodeHtml(country));
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            this.Write(this.EncodeHtml(country));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        
        protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item) {
            WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }
        
        /// <summary>
        /// Artist row without the country cell. Its seven cells follow the column order of
        /// WriteArtistDetailTableHead.
        /// </summary>
        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
            var yearFormed = GeneralHelper.GetYearLink(formed);
            var yearDisbanded = GeneralHelper.GetYearLink(disbanded);
            var favourite = "&nbsp;";
            if (isFavourite) {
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
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        
        protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item) {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }
        
        protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item) {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }
        
        /// <summary>
        /// Artist row without favourite and country cells. Its six cells match
        /// WriteArtistDetailTableHeadNoFav.
        /// </summary>
        protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
            var yearFormed = GeneralHelper.GetYearLink(formed);
            var yearDisbanded = GeneralHelper.GetYearLink(disbanded);
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.Show" +
                    "Artist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.EncodeHtml(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        
        /// <summary>
        /// Makes the same call as WriteArtistDetailItemNoCountryPg, giving the same seven-cell row
        /// for an ArtistPagingItem.
        /// </summary>
        protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item) {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }
        
        /// <summary>
        /// These two wrappers use the row without a favourite cell, so the item's favourite state
        /// is not shown.
        /// </summary>
        protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item) {
            WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }
        
        protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item) {
            WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }
        
        /// <summary>
        /// Read-only view of _YearsField for TransformText. It is null until Initialize finds a
        /// matching value.
        /// </summary>
        private List<NameIDClass> Years {
            get {
                return this._YearsField;
            }
        }
        
        /// <summary>
        /// Read-only view of _YearField. It is 0 until Initialize finds an int value.
        /// </summary>
        private int Year {
            get {
                return this._YearField;
            }
        }
        
        /// <summary>
        /// Read-only view of _ArtistsField. It is null until Initialize finds a matching value.
        /// </summary>
        private List<TopArtistHelper> Artists {
            get {
                return this._ArtistsField;
            }
        }
        
        /// <summary>
        /// Fills the three input fields, but only while no errors are recorded. For each name it
        /// checks Session first. A value of the right type is taken and the call-context lookup is
        /// skipped; a value of the wrong type records an error. If Session gave nothing usable,
        /// CallContext.LogicalGetData is tried with the same type check. If neither source has the
        /// key, the field keeps its default and no error is recorded.
        /// </summary>
        public virtual void Initialize() {
            if ((this.Errors.HasErrors == false))
            {
                bool YearsValueAcquired = false;
                if (this.Session.ContainsKey("Years"))
                {
                    // IsAssignableFrom accepts a subclass of List<NameIDClass> as well as the
                    // exact type.
                    if ((typeof(List<NameIDClass>).IsAssignableFrom(this.Session["Years"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Name" +
                                "IDClass>\' of the parameter \'Years\' did not match the type of the data passed" +
                                " to the template.");
                    }
                    else
                    {
                        // Stores the Session object itself, so the template and the caller share
                        // the same list instance.
                        this._YearsField = ((List<NameIDClass>)(this.Session["Years"]));
                        YearsValueAcquired = true;
                    }
                }
                // A wrong-type Session value leaves this flag false. The call context is then
                // still consulted, and a valid value there is stored even though an error has
                // already been recorded.
                if ((YearsValueAcquired == false))
                {
                    // Fallback source. A null result counts as not supplied and leaves the field
                    // unchanged.
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Years");
                    if ((data != null))
                    {
                        if ((typeof(List<NameIDClass>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Name" +
                                    "IDClass>\' of the parameter \'Years\' did not match the type of the data passed" +
                                    " to the template.");
                        }
                        else
                        {
                            this._YearsField = ((List<NameIDClass>)(data));
                        }
                    }
                }
                bool YearValueAcquired = false;
                if (this.Session.ContainsKey("Year"))
                {
                    // A boxed Int32 reports int as its runtime type, so only an int passes. A
                    // boxed long such as 2001L fails the check and records an error instead of
                    // being converted.
                    if ((typeof(int).IsAssignableFrom(this.Session["Year"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'Year\' did not match the type of th" +
                                "e data passed to the template.");
                    }
                    else
                    {
                        // The type check above ensures this unboxing cast succeeds.
                        this._YearField = ((int)(this.Session["Year"]));
                        YearValueAcquired = true;
                    }
                }
                if ((YearValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Year");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'Year\' did not match the type of th" +
                                    "e data passed to the template.");
                        }
                        else
                        {
                            this._YearField = ((int)(data));
                        }
                    }
                }
                // Artists follows the same order: Session first, then the call context.
                bool ArtistsValueAcquired = false;
                if (this.Session.ContainsKey("Artists"))
                {
                    if ((typeof(List<TopArtistHelper>).IsAssignableFrom(this.Session["Artists"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopA" +
                                "rtistHelper>\' of the parameter \'Artists\' did not match the type of the data p" +
                                "assed to the template.");
                    }
                    else
                    {
                        this._ArtistsField = ((List<TopArtistHelper>)(this.Session["Artists"]));
                        ArtistsValueAcquired = true;
                    }
                }
                if ((ArtistsValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Artists");
                    if ((data != null))
                    {
                        if ((typeof(List<TopArtistHelper>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopA" +
                                    "rtistHelper>\' of the parameter \'Artists\' did not match the type of the data p" +
                                    "assed to the template.");
                            // Ends Initialize after recording the mismatch. Being the last lookup
                            // in the method, this has the same effect as falling through.
                            return;
                        }
                        // Reached only when the value passed the type check, so the cast succeeds.
                        this._ArtistsField = ((List<TopArtistHelper>)(data));
                    }
                }
            }
        }
    }
}
