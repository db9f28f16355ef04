/*
 * Builds the HTML for a country list page that runs inside a host exposing window.external, and
 * holds a set of shared writers for page heads, the sidebar, context menus, grid tiles, table
 * heads and table rows. The caller runs Initialize first, which takes the country list from
 * Session or from the logical call context into _CountriesField. It then runs TransformText, which
 * writes the head, sidebar, breadcrumb, a table of country names with counts and the footer, and
 * returns the text. The methods that emit markup all append to one output through Write, so the
 * order of calls is the order of the markup. Where the code encodes, text bound for HTML goes
 * through HtmlText and text bound for a single-quoted script string goes through ScriptText;
 * integer ids, counts, translated labels and helper-built fragments are written as they are.
 */
namespace RenbeZo.Helium.DB.PageTemplates {
    using System.Collections.Generic;

    /// <summary>
    /// Class to produce the transformed text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBCountryListPage : BSMIBCountryListPageBase {
        
        /// <summary>
        /// Holds the list that TransformText turns into table rows. It stays null until Initialize
        /// finds a value of the right type in Session or in the logical call context, and no other
        /// member of this class assigns it.
        /// </summary>
        private global::System.Collections.Generic.List<global::RenbeZo.Helium.DB.Data.NameIDClass> _CountriesField;

        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText() {
            // These newlines are written before anything else, so the output begins with blank
            // lines ahead of the doctype that PageHeadEx writes next. They affect only leading
            // whitespace, not the structure of the page.
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n \r\n");
            this.Write("\r\n");

	// The template path is read once and handed to PageHeadEx, which uses it as the base for every
	// script and stylesheet reference and for the templatepath script variable.
	string tplPath = global::RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;

 
	// The head has to be written first: PageHeadEx emits the doctype, the head and an open body
	// tag with id fullwidth, and PageFooter at the end closes body and html. WriteNavigation
	// follows, so the sidebar comes before the main div in the markup.
	PageHeadEx(tplPath, "fullwidth", "Country list Page");
	WriteNavigation();
	
            // Breadcrumb: the first item calls GoHome on the host and returns false, so the href
            // of # is never followed; the second item marks the current page and carries no link.
            this.Write(" \r\n\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\t\t\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            // Breadcrumb labels are looked up by index in GeneralHelper and written without HTML
            // encoding, so the translated text goes into the markup exactly as it is stored.
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li class=\"active\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(34)));
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<h2>");
            
            #line 25 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
// This unqualified call resolves to the instance GetTranslatedString further down, which writes
// the label itself and returns nothing. That differs from the static GeneralHelper method used for
// the breadcrumb, whose returned string has to be written explicitly.
GetTranslatedString(223);

            
            #line default
            #line hidden
            // The table starts with a header row of two labels, a name column and a right-aligned
            // count column, which match the two cells that each country row below writes.
            this.Write("</h2>  \r\n\t\t\t\t\t<table id=\"content\" class=\"linebetweenrows\"> \r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td class=\"column noline\">");
            
            #line 28 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
GetTranslatedString(34);

            
            #line default
            #line hidden
            this.Write("</td> \r\n\t\t\t\t\t\t<td class=\"column-right noline\">");
            
            #line 29 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
GetTranslatedString(23);

            
            #line default
            #line hidden
            this.Write("</td>   \r\n\t\t\t\t\t</tr>\r\n\t\t\t");
             

						// Countries must already have been filled by Initialize; if it is still
						// null this foreach throws, and if it is empty only the header row is
						// written. Rows appear in list order, because nothing here sorts them.
						foreach (var country in Countries)
						{
					
            
            #line default
            #line hidden
            this.Write("\t\t\t\t<tr>\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t\t<a href=\"#\" id=\"");
            // The country name is used as the element id so that ShowCountry(this.id) can pass the
            // name to the host. It is HTML-encoded, so the browser decodes it back and the host
            // receives the raw name: "R&B Land" is written as "R&amp;B Land" and arrives as "R&B
            // Land".
            this.Write(this.HtmlText(country.Name));
            // Returning false from the click handler stops the browser from following the # href,
            // so a click does nothing except call ShowCountry with the decoded name.
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            // The same encoded name is used as the visible link text, so a name with markup
            // characters is shown literally and not interpreted as HTML.
            this.Write(this.HtmlText(country.Name));
            this.Write("</a>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td class=\"right\">\r\n\t\t\t\t\t\t");
            
            #line 34 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
 // The count goes into a right-aligned cell, converted by ToStringHelper and written without HTML
 // encoding.
 this.Write(this.ToStringHelper.ToStringWithCulture(country.Count)); 
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t");
             } 
            
            #line default
            #line hidden
            // Closes the table, the tabbed-content div, the row, the container and the main div in
            // that order. The sidebar div was already closed inside WriteNavigation, so the only
            // elements still open here are those TransformText opened itself.
            this.Write("\t\t\t\t\t</table>\r\n\r\n\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n    </div>\r\n\r\n");
 
	// PageFooter closes body and html, so anything written after this call would land outside the
	// document element.
	PageFooter(); 
            
            #line default
            #line hidden
        // GenerationEnvironment holds what Write appended during this call and the helper calls it
        // made, and its text is the finished page.
        return this.GenerationEnvironment.ToString();
        }

		/// <summary>
		/// Writes the translated label for index straight to the output and returns nothing, so it
		/// can be used as a single statement between pieces of markup. The label is not
		/// HTML-encoded.
		/// </summary>
		protected void GetTranslatedString(int index)
		{
			Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
		}

		/// <summary>
		/// Turns value into text with ToStringHelper and passes it to WebUtility.HtmlEncode, which
		/// replaces &lt;, &gt;, &amp;, the double quote and the apostrophe with entities, so the
		/// text can neither end a double-quoted attribute nor open a tag. Example: Tom &amp;
		/// "Jerry" becomes Tom &amp;amp; &amp;quot;Jerry&amp;quot;. The browser decodes the
		/// entities again, so script that reads this.id or the link text gets the original string
		/// back.
		/// </summary>
		private string HtmlText(object value)
		{
			return global::System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
		}

		/// <summary>
		/// Prepares value for the inside of a single-quoted JavaScript string that itself sits in
		/// an HTML attribute or a javascript: URL. Each control character, backslash, single and
		/// double quote, &lt;, &gt;, &amp; and % is replaced by a backslash-u escape with four
		/// lowercase hex digits, which JavaScript turns back into the same character; every other
		/// character, non-ASCII ones included, is copied unchanged.
		/// </summary>
		private string ScriptText(object value)
		{
			string text = this.ToStringHelper.ToStringWithCulture(value);
			// The builder starts at the input length; each escaped character adds six characters
			// in place of one, so the buffer grows as needed beyond that size.
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder(text.Length);
			foreach (char c in text)
			{
				if (c < ' ' || c == '\\' || c == '\'' || c == '"' || c == '<' || c == '>' || c == '&' || c == '%')
					sb.AppendFormat("\\u{0:x4}", (int)c);
				else
					sb.Append(c);
			}
			// The result contains only characters that need no further encoding inside the quoted
			// script argument, so callers write it straight into the markup.
			return sb.ToString();
		}

        /// <summary>
        /// Writes the doctype, the head with its scripts and stylesheets under tplPath, and the
        /// opening body tag, leaving body open; the caller writes the page and ends with
        /// PageFooter. pageName becomes the title without encoding.
        /// </summary>
        protected void PageHeadEx(string tplPath, string bodyID, string pageName)
        {
			string body;

			// Only an empty string produces a plain body tag. A null bodyID fails this comparison
			// and, because string concatenation treats null as empty, produces a body tag with an
			// empty id attribute.
			if (bodyID == string.Empty)
			{
				body = "<body>";
			}
			else
			{
				body = "<body id=\"" + bodyID + "\">";
			}

		
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // A backslash inside the JavaScript string literal would be read as an escape
            // sequence, so the path is written with each backslash turned into a pipe, and the
            // script line after it turns every pipe back into a backslash. Example: C:\Tpl\Dark is
            // written as C:|Tpl|Dark and templatepath ends as C:\Tpl\Dark. A pipe that is already
            // in the path also comes back as a backslash.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            // Script tags without async or defer run in document order, so jQuery is loaded first:
            // the scrollTo plugin, jQuery UI and Bootstrap's script that follow need it to be
            // defined when they run.
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            // The three stylesheets follow the scripts; later sheets win on equal specificity, so
            // the order Bootstrap, styles, jQuery UI theme decides which rules override which.
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n");
            // The body tag chosen at the top is written last and left open for the caller.
            this.Write(this.ToStringHelper.ToStringWithCulture(body));
            this.Write("\r\n");

        }

		/// <summary>
		/// Writes the same head as PageHeadEx, with the same bodyID rule and the same
		/// backslash-to-pipe path handling, plus one more stylesheet loaded from an external host
		/// after the local ones, so its rules come last in the cascade.
		/// </summary>
		protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
        {
			string body;

			// Same rule as PageHeadEx: only an exact empty string drops the id attribute.
			if (bodyID == string.Empty)
			{
				body = "<body>";
			}
			else
			{
				body = "<body id=\"" + bodyID + "\">";
			}

		
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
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
            // The extra stylesheet link is the only difference from PageHeadEx; it is fetched from
            // its own absolute address and not from tplPath.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(body));
            this.Write("\r\n");

        }

        /// <summary>
        /// Writes a head for pages with collapsible panels. The body tag always carries the
        /// no-min-width class, and the head embeds a script that binds panel headers and reports
        /// their state to the host. states is inserted unencoded as the first statements of the
        /// document-ready handler, so it must be valid JavaScript; an empty string leaves only the
        /// handlers.
        /// </summary>
        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
        {
			string body;

			// As in the other heads, only an empty bodyID leaves out the id attribute; here the
			// class attribute is written in both branches.
			if (bodyID == string.Empty)
			{
				body = "<body class=\"no-min-width\">";
			}
			else
			{
				body = "<body class=\"no-min-width\" id=\"" + bodyID + "\">";
			}

		
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            // The same pipe trick as in PageHeadEx keeps backslashes in the path from being read
            // as escape sequences in the string literal.
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            // This head loads the same files as PageHeadEx except the scrollTo plugin, so pages
            // using it cannot call that plugin unless they load it themselves.
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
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
            // The inline script follows the stylesheets and relies on the jQuery loaded above; its
            // ready handler runs the caller's states code first and then binds the click handlers,
            // so states runs before any click can arrive.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            // Whatever text the caller passes is placed raw inside the function body; a syntax
            // error in it stops the whole ready handler, and the panel handlers after it are never
            // bound.
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            // Each .rndHeader click slides its next .rndPanel over 200 ms; when the slide ends, a
            // style attribute containing block is read as open, the header marker switches between
            // rndInactive and rndActive, and SetCollapsedState gets the panel id with 0 for open
            // and 1 for closed. .panelHeader and .panelContent work the same way with active-panel
            // on .marker. The toggle function decides by whether the image src ends in down.gif
            // and sends 1 when it shows the block and 0 when it hides it.
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            // fixHeight shrinks an image taller than theSize to that height and scales its width
            // by the same factor: a 200 by 100 image with theSize 50 becomes 100 by 50. fixPath
            // turns each pair of backslashes into one. After the script the body tag is written
            // and left open.
            this.Write(this.ToStringHelper.ToStringWithCulture(body));
            this.Write("\r\n");

        }

        /// <summary>
        /// Closes body and html opened by one of the PageHead methods; it belongs at the very end
        /// of a page and writes nothing else.
        /// </summary>
        protected void PageFooter()
        {
            this.Write("</body>\r\n</html>\r\n");

        }

        /// <summary>
        /// Writes one table row for a track. Its cells must line up with the head the caller wrote:
        /// seven cells without showFavourite and eight with it. artString is written unencoded, so
        /// any markup the caller puts in it is rendered as markup. iterator does not appear in the
        /// output.
        /// </summary>
        protected void WriteTrackRowEx(string tplPath, string artString, global::RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
        {

		// The year cell links to ShowYear with the year as a quoted string. For 0 or a negative
		// year the next line replaces it with a cell holding only &nbsp;. Example: 1994 gives a
		// link reading 1994, while 0 gives a blank cell.
		string htYear = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year +  "');\">" + track.Year +  "</a></td>";
		if (track.Year <= 0) htYear = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
		string rowClass = "";
		// The row gets the ActiveTrackRow class only when its DetailID equals activeTrackId;
		// otherwise the class attribute is written empty.
		if (activeTrackId == track.DetailID) rowClass = "ActiveTrackRow";

        this.Write(" \r\n\t<tr id=\"");
        // DetailID is the row id here and again the id of the title link and of the action button.
        // ShowTrack(this.id) sends the link's id, so the host receives DetailID as text.
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(rowClass));
        this.Write("\">   \r\n\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
        this.Write("</td>\r\n\t");
 // The favourite cell exists only when showFavourite is true; FavouriteString is written
 // unencoded, so its markup goes into the cell as it is.
 if (showFavourite) { 
        this.Write("\t<td class=\"favourite\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
        this.Write("</td>\r\n\t");
 } 
        this.Write("\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(artString));
        this.Write("</td>\r\n\t<td><a title=\"");
        // The title is HTML-encoded both for the title attribute and for the link text. The href
        // of did_ followed by the id is not followed, because the click handler returns false.
        this.Write(this.HtmlText(track.TitleString));
        this.Write("\" href=\"did_");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        this.Write(this.HtmlText(track.TitleString));
        // The empty actionButton inside the ctxmenu div also carries DetailID as its id, the same
        // value as the row and the title link.
        this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(htYear));
        this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images\\rating");
        // The image path is tplPath, then images\rating, then the value
        // GeneralHelper.DownsizeRating returns for the track rating, then .png; if it returns 3
        // the file is rating3.png.
        this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
        this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
        this.Write("</td>\r\n\t</tr>\r\n");

        }

        /// <summary>
        /// Writes the track action menu. Each entry calls closeAllMenus and then acts on
        /// MIB.UI.ActiveId as it is at click time, so the menu carries no ids of its own and works
        /// on whatever id that variable holds when clicked. A ctxNonClickable div is written ahead
        /// of the menu.
        /// </summary>
        protected void WriteGeneralContextMenu()
        {
            // The first three entries call EnqueueAndPlay, EnqueueNextByID and EnqueueLastByID on
            // the host, and AddFileToPlaylist follows after a separator.
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            // UpdateFavouriteTrack is called as a page function and not on window.external, so it
            // has to be defined in the page's script for this entry to work.
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");

        }

        /// <summary>
        /// Writes a one-entry menu whose only action passes MIB.UI.ActiveId to EditLabelProfile on
        /// the host. Its container id is actionWindowPublisher, and like the track menu it is
        /// preceded by a ctxNonClickable div.
        /// </summary>
        protected void WriteGeneralPublisherContextMenu()
        {
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");

        }

        /// <summary>
        /// Album version of the track menu: play, queue next and queue last use the album host
        /// methods and reuse the first three label indexes of the track menu, followed by add to
        /// playlist, picture download, favourite and tag editing, all reading MIB.UI.ActiveId. It
        /// writes no ctxNonClickable div. UpdateFavouriteAlbum is a page function like
        /// UpdateFavouriteTrack.
        /// </summary>
        protected void WriteGeneralAlbumContextMenu()
        {
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");

        }

        /// <summary>
        /// Writes the artist menu. includeDiscover adds a DiscoverArtist entry after the favourite
        /// entry; that call prefixes the id with id_, the same form ShowArtist gets for numeric ids
        /// elsewhere in this class, while the other entries pass MIB.UI.ActiveId bare.
        /// </summary>
        protected void WriteGeneralArtistContextMenu(bool includeDiscover)
        {
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover) { 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
            this.Write("</a></li>\r\n\t\t");
 } 
            // After the optional discover entry come artist info download, picture download and
            // AddUpdateArtistPicture, each again working on MIB.UI.ActiveId.
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");


        }

        /// <summary>
        /// Unlike the menus above, this one is bound to one album: albumId is embedded in the
        /// markup as a quoted string for AddUpdateAlbumPicture, while DownloadAlbumInfo is called
        /// with no argument. Because albumId is an integer it needs no script escaping.
        /// </summary>
        protected void WriteGeneralAlbumPictureContextMenu(int albumId)
        {
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

        }

        /// <summary>
        /// artistId is embedded twice, as a bare number for DownloadArtistPictureByID and as a
        /// quoted string for AddUpdateArtistPicture; both are plain integers, so neither needs
        /// escaping.
        /// </summary>
        protected void WriteGeneralArtistPictureContextMenu(int artistId)
        {
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture('");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

        }

        /// <summary>
        /// Compact track row with six cells in a different order from WriteTrackRowEx: favourite,
        /// artString, title link, action button, length and rating image, with no track number or
        /// year. The favourite cell is always written, so the head it goes under needs a favourite
        /// column.
        /// </summary>
        protected void WriteTrackRowSummaryEx(string tplPath, string artString, global::RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId)
        {

		string rowClass = "";
		// Same active-row rule as WriteTrackRowEx: only a DetailID equal to activeTrackId gets
		// ActiveTrackRow.
		if (activeTrackId == track.DetailID) rowClass = "ActiveTrackRow";

        this.Write("\t<tr id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(rowClass));
        this.Write("\">\r\n\t\t<td class=\"favourite\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
        this.Write("</td>\r\n\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(artString));
        this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
        // The title is encoded for both the attribute and the link text, and DetailID again serves
        // as row id, link id and button id, so ShowTrack(this.id) receives DetailID as text.
        this.Write(this.HtmlText(track.TitleString));
        this.Write("\" href=\"did_");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        this.Write(this.HtmlText(track.TitleString));
        this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
        this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images\\rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
        this.Write(".png\"/></td>\r\n\t</tr>\r\n");

        }

        /// <summary>
        /// Writes a favourite marker div when isFavourite is true and a non-breaking space
        /// otherwise, so the enclosing cell still has content either way.
        /// </summary>
        protected void WriteFavouriteIcon(bool isFavourite)
        {
            string html = "&nbsp;";
			if (isFavourite) html = "<div class=\"favourite\"></div>";

            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(html));
            this.Write("\r\n");

        }

        /// <summary>
        /// Writes GeneralHelper's text for the release type value without encoding; which text a
        /// value maps to is decided in that helper.
        /// </summary>
        protected void WriteReleaseType(int value)
        { 
            string html = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);

            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(html));
            this.Write("\r\n");

        }

        /// <summary>
        /// Writes the left sidebar with eleven entries, each calling a host navigation method and
        /// returning false so the # href is not followed. The sidebar div is opened and closed
        /// here, so the call leaves no element open.
        /// </summary>
        protected void WriteNavigation()
        {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

        }

        /// <summary>
        /// Writes the same eleven navigation entries as WriteNavigation and then, inside the same
        /// sidebar div, a letter filter when PageCount is above zero and a release-type list when
        /// ReleaseTypes is not null, closing the sidebar only at the end.
        /// </summary>
        protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<global::RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes, int PageCount)
        {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 // With PageCount 0 or less the letter filter is left out entirely, including the * entry that
 // clears the filter.
 if (PageCount > 0) { 
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
            
            #line 673 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
 // The * entry is marked active only when Filter is exactly the empty string, so with a null
 // Filter it is not marked. fclass starts with a space because it is written straight after the li
 // tag name.
 string fclass = ""; if (Filter == "") { fclass = " class=\"span2 active\"";  } else  { fclass = " class=\"span2\"";  }
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 674 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(fclass));
            
            #line default
            #line hidden
            // Clicking * first clears the host's letter filter, then calls ShowAlbumDetailsEx with
            // 0 and the current ReleaseTypeFilter, so the release type chosen stays in force.
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbumDetailsEx(0, ");
            
            #line 674 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            
            #line default
            #line hidden
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
             // Each letter is active when it equals Filter under string ==, which is ordinal and
             // case-sensitive, so a Filter of b does not mark B. Example: Filter B with Letters A,
             // B, C marks only B.
             foreach (string l in Letters) { fclass = ""; if (l == Filter) { fclass = " class=\"s" +
                        "pan2 active\"";  } else  { fclass = " class=\"span2\"";  } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 675 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(fclass));
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
            
            #line 675 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            // The letter goes through ScriptText inside the quoted argument and through HtmlText
            // as link text, so a letter such as an apostrophe reaches the host unchanged and is
            // displayed literally.
            this.Write(this.ScriptText(l));
            
            #line default
            #line hidden
            // The letter click sets the filter first and only then calls ShowAlbumDetailsEx with 0
            // and ReleaseTypeFilter, the same order as the * entry.
            this.Write("'); window.external.ShowAlbumDetailsEx(0, ");
            
            #line 675 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 675 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            this.Write(this.HtmlText(l));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t");
             } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
            
            #line default
            #line hidden
            this.Write("\r\n\t\t");
 // A null ReleaseTypes skips the list; an empty list still writes an empty ul.
 if (ReleaseTypes != null) { 
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
             foreach (global::RenbeZo.Helium.DB.Data.NameIDClass re in ReleaseTypes) { 
            
            #line default
            #line hidden
 // aclass is reset for each entry and set to active only for the entry whose ID equals
 // ReleaseTypeFilter. Clicking an entry calls ShowAlbumDetailsEx with 0 and that entry's ID, and
 // makes no letter filter call.
 string aclass=string.Empty; if(re.ID == ReleaseTypeFilter) { aclass="active"; } 
            
            #line default
            #line hidden
            this.Write("\t\t\t<li class=\"");
            
            #line 679 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(aclass));
            
            #line default
            #line hidden
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            
            #line 679 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(re.ID));
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 679 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            // The release type name is written through ToStringHelper without HTML encoding.
            this.Write(this.ToStringHelper.ToStringWithCulture(re.Name));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t");
             } 
            
            #line default
            #line hidden
            this.Write("\t\t</ul>\r\n\t\t");
 } 
            
            #line default
            #line hidden
            // Closes the sidebar div opened at the top of the method, after the filter blocks, so
            // both blocks render inside the sidebar.
            this.Write("    </div>\r\n");

        }

        /// <summary>
        /// Writes the sidebar with the same eleven host navigation entries as WriteNavigation,
        /// opening and closing its div.
        /// </summary>
        protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<global::RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes, int PageCount)
        {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

        }

        /// <summary>
        /// Writes one artist tile as an li in a span2 grid: picture and rating overlay linked to
        /// the artist, a name line, a count line with a translated label, and an ArtistHoverButtonF
        /// div whose id is the artist id. The Item wrappers further down feed it from several item
        /// types.
        /// </summary>
        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
			string fClass = "favourite";
			// The favourite marker span is written in every case; a false IsFavourite only adds
			// the hidden class to it.
			if (IsFavourite == false) fClass = "favourite hidden";

			string artists = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);

			// The value DownsizeRating returns is both the number in the rating image file name
			// and the test for whether the overlay is shown.
			int dispRating = global::RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
			string ratingClass = "ratingcontainer";

			// The overlay is hidden only when the artist is not a favourite and the display rating
			// is 0. Example: IsFavourite false with dispRating 0 gives ratingcontainer-hidden;
			// IsFavourite true with dispRating 0 keeps ratingcontainer and shows rating0.png with
			// the marker. The leading space in the hidden value has no effect inside the class
			// attribute.
			if ((IsFavourite == false) && (dispRating == 0))
				ratingClass = " ratingcontainer-hidden";

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.HtmlText(ArtistName));
            // ShowArtist receives id_ followed by the numeric id here, while the album writers
            // call ShowArtist(this.id) with an artist name, so ShowArtist is called with both
            // forms in this class.
            this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            // The picture path goes through HtmlText so quotes or ampersands in a file name cannot
            // break the src attribute.
            this.Write(this.HtmlText(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(dispRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(fClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.HtmlText(ArtistName));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("');\">");
            this.Write(this.HtmlText(ArtistName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            // The count line is TotalItems, a space and the translated label, for example 12
            // followed by the label text.
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(artists));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            // The hover-button div uses the numeric artist id as its element id.
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");



        }

        /// <summary>
        /// Same tile as WriteArtistGenericFluid, with the same favourite and rating rules, but
        /// nothing is linked: the picture sits in a span and the name in a span with class
        /// unavailable. The count line and the hover-button div are still written.
        /// </summary>
        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
			string fClass = "favourite";
			if (IsFavourite == false) fClass = "favourite hidden";

			string artists = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);

			int dispRating = global::RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
			string ratingClass = "ratingcontainer";

			if ((IsFavourite == false) && (dispRating == 0))
				ratingClass = " ratingcontainer-hidden";

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.HtmlText(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(dispRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(fClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
            this.Write(this.HtmlText(ArtistName));
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(artists));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");



        }

        /// <summary>
        /// Maps a TopArtistHelper to WriteArtistGenericFluid field by field; the next two methods
        /// do the same for favourite list items and paging items.
        /// </summary>
        protected void WriteArtistItemFluid(string tplPath, global::RenbeZo.Helium.DB.Data.TopArtistHelper item)
        {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        /// <summary>
        /// Same mapping for a FavouriteArtistListPagingHelper, whose own IsFavourite value is
        /// passed through.
        /// </summary>
        protected void WriteArtistFavItemFluid(string tplPath, global::RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item)
        {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        /// <summary>
        /// Same mapping for an ArtistPagingItem.
        /// </summary>
        protected void WriteArtistPagingItemFluid(string tplPath, global::RenbeZo.Helium.DB.Data.ArtistPagingItem item)
        {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        /// <summary>
        /// Tile for an artist outside the collection: it has no rating, favourite marker or hover
        /// button. Both links call ViewOnlineArtist with MBID escaped by ScriptText for the
        /// single-quoted argument, and the name is HTML-encoded for title, alt and link text.
        /// </summary>
        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, global::Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
        {
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.HtmlText(item.Artist));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
            this.Write(this.ScriptText(item.MBID));
            this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.HtmlText(item.PictureFilename));
            this.Write("\" alt=\"");
            this.Write(this.HtmlText(item.Artist));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
            this.Write(this.ScriptText(item.MBID));
            this.Write("'); \">");
            this.Write(this.HtmlText(item.Artist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

	/// <summary>
	/// Tile for a similar artist, keyed by name: the anchor ids are the HTML-encoded artist name,
	/// so GetSimilarData and ShowTracks receive the decoded name through this.id. Favourite and
	/// rating follow the same rules as the generic artist tile.
	/// </summary>
	protected void WriteArtistSimilarItemFluid(string tplPath, global::RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId)
	{
			string fClass = "favourite";
			if (item.IsFavourite == false) fClass = "favourite hidden";

			string artists = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);

			int dispRating = global::RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating);
			string ratingClass = "ratingcontainer";

			if ((item.IsFavourite == false) && (dispRating == 0))
				ratingClass = " ratingcontainer-hidden";
	
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.HtmlText(item.Artist));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.HtmlText(item.Artist));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.HtmlText(item.Artist));
            this.Write("\" src=\"");
            this.Write(this.HtmlText(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(dispRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(fClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.HtmlText(item.Artist));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.HtmlText(item.Artist));
            this.Write("\">");
            this.Write(this.HtmlText(item.Artist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.HtmlText(item.Artist));
            // MIB.UI.ShowTracks gets i and divId as written, then the name from this.id; the link
            // text is TotalItems followed by the word tracks.
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            this.Write(this.ToStringHelper.ToStringWithCulture(i));
            this.Write(", ");
            this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            this.Write(", this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            // The hover button still uses ArtistID, not the name used by the links above.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");


}

        /// <summary>
        /// Writes one album tile inside an li whose class is spanClass, so callers choose the grid
        /// width. Favourite and rating follow the same rules as the artist tile, and both the
        /// picture and the name link call ShowAlbumLink with AlbumId as a quoted string.
        /// </summary>
        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
        {
			string fClass = "favourite";
			if (IsFavourite == false) fClass = "favourite hidden";

			int dispRating = global::RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
			string ratingClass = "ratingcontainer";

			if ((IsFavourite == false) && (dispRating == 0))
				ratingClass = " ratingcontainer-hidden";

            this.Write("\t\t\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.HtmlText(AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.HtmlText(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(dispRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(fClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            
            #line 181 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
 // writeArtist picks the container: when true the plain contentcontainer-alb followed later by an
 // artist line; when false the same container held to 10px high and no artist line.
 if (writeArtist) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            
            #line 182 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
} else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");
            
            #line 183 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
} 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 185 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            this.Write(this.HtmlText(AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            
            #line 185 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("')\">");
            
            #line 185 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            this.Write(this.HtmlText(AlbumName));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 187 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
 if (writeArtist) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 188 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            this.Write(this.HtmlText(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 188 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            // The artist link's id is the encoded artist name, so ShowArtist(this.id) receives the
            // name and not a numeric id.
            this.Write(this.HtmlText(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 188 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            this.Write(this.HtmlText(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 190 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
} 
            
            #line default
            #line hidden
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
            
            #line 191 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
 // A ReleaseYear above zero becomes a ShowYear link; otherwise a paragraph holding only &nbsp; is
 // written, so the tile keeps the same number of lines.
 if (ReleaseYear > 0) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear('");
            
            #line 193 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            
            #line default
            #line hidden
            this.Write("'); \">");
            
            #line 193 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 195 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
} else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 197 "C:\dev\Helium\Helium.DB\Imploded.DB\PageTemplates\BSMIBCountryListPage.tt"
}
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            // The AlbumHoverButtonF div carries AlbumId as its element id.
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        }

        /// <summary>
        /// TopAlbumHelper tiles use span2 and include the artist line.
        /// </summary>
        protected void WriteAlbumItemFluid(string tplPath, global::RenbeZo.Helium.DB.Data.TopAlbumHelper item)
        {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }

        /// <summary>
        /// AlbumPagingItem tiles also include the artist line, but the caller passes spanClass to
        /// choose the grid width.
        /// </summary>
        protected void WriteAlbumRecentItemFluid(string tplPath, global::RenbeZo.Helium.DB.Data.AlbumPagingItem item, string spanClass)
        {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
        }

        /// <summary>
        /// Favourite list tiles use span2 and the artist line, like TopAlbumHelper tiles.
        /// </summary>
        protected void WriteAlbumFavItemFluid(string tplPath, global::RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item)
        {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }

        /// <summary>
        /// Passes an empty artist and false, so the short container is used and no artist line is
        /// written.
        /// </summary>
        protected void WriteAlbumItemNoArtistFluid(string tplPath, global::RenbeZo.Helium.DB.Data.TopAlbumHelper item)
        {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
        }

        /// <summary>
        /// ArtistRelationItem names its artist field Artist; this maps it to the linked generic
        /// tile, and the next method maps it to the unlinked one.
        /// </summary>
        protected void WriteArtistRelationItemFluid(string tplPath, global::RenbeZo.Helium.DB.Data.ArtistRelationItem item)
        {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        protected void WriteArtistRelationItemFluidUnavailable(string tplPath, global::RenbeZo.Helium.DB.Data.ArtistRelationItem item)
        {
            WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        /// <summary>
        /// Tile for an online release: both links call ViewOnlineAlbum with the item id escaped by
        /// ScriptText, and the name, Year and TotalTracks are HTML-encoded after conversion to
        /// text. It has no rating, favourite marker or hover button.
        /// </summary>
        protected void WriteOnlineAlbumFluid(string tplPath, global::Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
        {

            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.HtmlText(item.AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
            this.Write(this.ScriptText(item.id));
            this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.HtmlText(item.AlbumName));
            this.Write("\" src=\"");
            this.Write(this.HtmlText(item.PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.HtmlText(item.AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
            this.Write(this.ScriptText(item.id));
            this.Write("'); \">");
            this.Write(this.HtmlText(item.AlbumName));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.HtmlText(item.Year));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.HtmlText(item.TotalTracks));
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

        }

        /// <summary>
        /// Publisher tile: PublisherID is HTML-encoded into both anchor ids, so ShowLabel(this.id)
        /// receives it as decoded text. The count line is item.Count followed by a translated
        /// label.
        /// </summary>
        protected void WritePublisherGenericFluid(string tplPath, global::RenbeZo.Helium.DB.Data.PublisherPagingItem item)
        {
			string albums = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(316);

            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.HtmlText(item.PublisherName));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.HtmlText(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.HtmlText(item.PublisherName));
            this.Write("\" src=\"");
            this.Write(this.HtmlText(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.HtmlText(item.PublisherName));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.HtmlText(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            this.Write(this.HtmlText(item.PublisherName));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(albums));
            // The hover-button id here is the encoded publisher name rather than PublisherID,
            // unlike the artist and album tiles, which use numeric ids.
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            this.Write(this.HtmlText(item.PublisherName));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

        }

        protected void TestMethodFluid()
        {
            // Writes a fixed h2 reading test and nothing else.
            this.Write("\t<h2>test</h2>\r\n");

        }

        /// <summary>
        /// Opens an artist table and writes its head with seven columns: favourite, name, item
        /// count, formed, disbanded, and picture and biography icons. tbody is left open, so the
        /// caller writes rows and then closes tbody and table. Rows from
        /// WriteArtistDetailItemGenNoCountry have this seven-cell layout.
        /// </summary>
        protected void WriteArtistDetailTableHead(string tplPath)
        {
            string track = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
            string items = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
            string formed = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
            string disbanded = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

            // The colgroup fixes column widths: the name column takes the remaining space, the
            // count 50px, the two year columns 105px each and the two icon columns 32px each.
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(track));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(items));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

	/// <summary>
	/// Same seven-column head, but each text header is a link that first sets the sort on the host
	/// with a SearchArtistList sort call and then reloads ArtistSearchPanel through
	/// MIBAjax.GetArtistSearchEx with 0, so the reload runs after the new sort has been set. The
	/// four sort strings are written unencoded right after their labels, so callers can pass markup
	/// or an empty string.
	/// </summary>
	protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
	{
            string track = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
            string items = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
            string formed = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
            string disbanded = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
			
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(items));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formed));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbanded));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

	/// <summary>
	/// Six-column head without the favourite column; it matches rows from
	/// WriteArtistDetailItemGenNoFav.
	/// </summary>
	protected void WriteArtistDetailTableHeadNoFav(string tplPath)
	{
            string track = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
            string items = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
            string formed = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
            string disbanded = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(track));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(items));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

        /// <summary>
        /// Opens an album table with seven columns: favourite, album, artist, release type, song
        /// count, year and rating, matching the seven cells of WriteAlbumDetailItemGen. tbody is
        /// left open for the rows.
        /// </summary>
        protected void WriteAlbumDetailTableHead(string tplPath)
        {
            string album = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
            string artist = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
            string releasetype = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
            string songs = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
            string year = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
            string rating = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(album));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releasetype));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(songs));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

        /// <summary>
        /// Same album head, with each header a link that first calls a SearchAlbumList sort method
        /// on the host and then reloads AlbumsSearchPanel through MIBAjax.GetAlbumSearchEx with 0.
        /// The six sort strings are written unencoded after their labels.
        /// </summary>
        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
        {
            string album = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
            string artist = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
            string releasetype = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
            string songs = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
            string year = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
            string rating = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
		
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(album));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(releasetype));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(songs));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

        /// <summary>
        /// Six-column album head without the favourite column; it matches rows from
        /// WriteAlbumDetailItemNoFavGen.
        /// </summary>
        protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
        {
            string album = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
            string artist = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
            string releasetype = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
            string songs = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
            string year = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
            string rating = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(album));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releasetype));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(songs));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

        /// <summary>
        /// Writes one album row: favourite marker or &amp;nbsp;, album link by id, artist link by
        /// name, release type text and year link from GeneralHelper, song count and rating image.
        /// The release type text and the year link are written without encoding, so markup in them
        /// is rendered as markup.
        /// </summary>
        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
        {
			string releaseTypeText = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
			string yearLink = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);

			string fClass = "&nbsp;";
			// The favourite cell holds a marker div for a favourite and a non-breaking space
			// otherwise, so the cell always has content.
			if (isFavourite == true) fClass = "<div class=\"favourite\"></div>";

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(fClass));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("')\">");
            this.Write(this.HtmlText(albumName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            // As in the album tiles, the artist link's id is the encoded artist name, which
            // ShowArtist receives through this.id.
            this.Write(this.HtmlText(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.HtmlText(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            // The rating image file is named after the value DownsizeRating returns, the same
            // scheme as the track rows.
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

        /// <summary>
        /// Maps a TopAlbumHelper to the row writer field by field.
        /// </summary>
        protected void WriteAlbumDetailItem(string tplPath, global::RenbeZo.Helium.DB.Data.TopAlbumHelper item)
        {
            WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        }

        /// <summary>
        /// Same mapping for an AlbumPagingItem.
        /// </summary>
        protected void WriteAlbumDetailItemPg(string tplPath, global::RenbeZo.Helium.DB.Data.AlbumPagingItem item)
        {
            WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        }

        /// <summary>
        /// Album row without the favourite cell; otherwise the cells and links match
        /// WriteAlbumDetailItemGen.
        /// </summary>
        protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
        {
			string releaseTypeText = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
			string yearLink = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("')\">");
            this.Write(this.HtmlText(albumName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.HtmlText(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.HtmlText(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

        /// <summary>
        /// Maps a TopAlbumHelper to the row without favourite cell.
        /// </summary>
        protected void WriteAlbumDetailItemNoFav(string tplPath, global::RenbeZo.Helium.DB.Data.TopAlbumHelper item)
        {
            WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
        }

        /// <summary>
        /// This adapter passes item.Count in the song count column where the others pass
        /// TotalItems.
        /// </summary>
        protected void WriteAlbumDetailItemNoFavPl(string tplPath, global::RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item)
        {
            WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
        }

        /// <summary>
        /// Artist row with eight cells: favourite, name linked to ShowArtist with the id_ prefix,
        /// count, country link, formed and disbanded year links, and picture and biography icons.
        /// The country link works as on the country list page, with the encoded name as id passed
        /// to ShowCountry.
        /// </summary>
        protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
			// GetYearLink builds the formed and disbanded cells; its output, like GetImageLinkEx's
			// for the icons, is written without encoding.
			string formedLink = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
			string disbandedLink = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);

			string fClass = "&nbsp;";
			if (isFavourite == true) fClass = "<div class=\"favourite\"></div>";

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(fClass));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(this.HtmlText(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            this.Write(this.HtmlText(country));
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            this.Write(this.HtmlText(country));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

        /// <summary>
        /// Maps an ArtistPagingItem, country included, to the eight-cell row.
        /// </summary>
        protected void WriteArtistDetailItemPg(string tplPath, global::RenbeZo.Helium.DB.Data.ArtistPagingItem item)
        {
            WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// Seven-cell artist row without the country column, matching WriteArtistDetailTableHead
        /// and its sorted variant.
        /// </summary>
        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
			string formedLink = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
			string disbandedLink = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);

			string fClass = "&nbsp;";
			if (isFavourite == true) fClass = "<div class=\"favourite\"></div>";

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(fClass));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(this.HtmlText(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

        /// <summary>
        /// Maps a TopArtistHelper to the seven-cell row.
        /// </summary>
        protected void WriteArtistDetailItemNoCountry(string tplPath, global::RenbeZo.Helium.DB.Data.TopArtistHelper item)
        {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// Maps an ArtistPagingItem to the seven-cell row.
        /// </summary>
        protected void WriteArtistDetailItemNoCountryPg(string tplPath, global::RenbeZo.Helium.DB.Data.ArtistPagingItem item)
        {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// Six-cell artist row without favourite or country, matching
        /// WriteArtistDetailTableHeadNoFav; the name link still uses ShowArtist with the id_
        /// prefix.
        /// </summary>
        protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
			string formedLink = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
			string disbandedLink = global::RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded); 

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(this.HtmlText(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(global::RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

        /// <summary>
        /// Calls the same writer with the same arguments as WriteArtistDetailItemNoCountryPg.
        /// </summary>
        protected void WriteArtistDetailItemPgNoCountry(string tplPath, global::RenbeZo.Helium.DB.Data.ArtistPagingItem item)
        {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// Favourite list rows use the six-cell writer, so the item's IsFavourite value is not
        /// passed on.
        /// </summary>
        protected void WriteArtistDetailItemNoCountryFav(string tplPath, global::RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item)
        {
            WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// TopArtistHelper rows for the same six-cell layout.
        /// </summary>
        protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, global::RenbeZo.Helium.DB.Data.TopArtistHelper item)
        {
            WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// Read-only access to _CountriesField for TransformText; it returns the field as stored,
        /// null included.
        /// </summary>
        private global::System.Collections.Generic.List<global::RenbeZo.Helium.DB.Data.NameIDClass> Countries {
            get {
                return this._CountriesField;
            }
        }

        /// <summary>
        /// Must run before TransformText. It does nothing when Errors already reports errors;
        /// otherwise it takes Countries from Session first and, when no value of the right type
        /// came from there, from the logical call context.
        /// </summary>
        public virtual void Initialize() {
            if ((this.Errors.HasErrors == false)) {
                bool CountriesValueAcquired = false;
                // Session has to be assigned before this call, because ContainsKey is called on it
                // without a check.
                if (this.Session.ContainsKey("Countries")) {
                    // The test accepts List<NameIDClass> or a subclass of it. Any other type
                    // records an error through Error and leaves CountriesValueAcquired false, so
                    // the call context is still checked after this.
                    if (typeof(List<global::RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["Countries"].GetType()) == false) {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameI" +
                                "DClass>\' of the parameter \'Countries\' did not match the type of the data pas" +
                                "sed to the template.");
                    }
                    else {
                        this._CountriesField = ((List<global::RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["Countries"]));
                        CountriesValueAcquired = true;
                    }
                }
                if ((CountriesValueAcquired == false)) {
                    // LogicalGetData reads the value stored under Countries in the logical call
                    // context of the current call; when nothing is stored it returns null and
                    // _CountriesField keeps its current value.
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Countries");
                    if ((data != null)) {
                        if (typeof(List<global::RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameI" +
                                    "DClass>\' of the parameter \'Countries\' did not match the type of the data pas" +
                                    "sed to the template.");
                            // A value of the wrong type here records the error and returns without
                            // touching the field.
                            return;
                        }
                        // The cast stores the same list instance the caller put in the call
                        // context.
                        this._CountriesField = ((List<global::RenbeZo.Helium.DB.Data.NameIDClass>)(data));
                    }
                }
            }
        }
        
        #line default
        #line hidden
    }
}
