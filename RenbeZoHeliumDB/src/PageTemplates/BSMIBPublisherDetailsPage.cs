/*
 * Builds the publisher details page as one HTML string. Initialize fills private fields, taking
 * each value from Session first and from the logical call context second. TransformText then reads
 * those fields through read-only properties and writes, in order: the head, a publisher context
 * menu, the sidebar, a breadcrumb, a hidden filter panel, a grid of publisher tiles with paging
 * links, and the closing tags. Initialize must run before TransformText, because TransformText
 * dereferences PublisherList, Letters and CountryList without checks. The many other protected
 * Write helpers produce rows, tiles, table headers and menus for tracks, albums and artists; this
 * page itself only uses PageHeadEx, WriteGeneralPublisherContextMenu, WriteNavigation,
 * WritePublisherGenericFluid and PageFooter. Every link calls a method on window.external, so the
 * markup only works in a host that exposes those methods to the page.
 */
#pragma warning disable 1591

namespace RenbeZo.Helium.DB.PageTemplates {
    using System.Collections.Generic;
    using System.Linq;
    using Imploded.APIs.APIBase.Audio;
    using RenbeZo.Helium.DB.Data;
    using System.Web;
    using System;
    
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBPublisherDetailsPage : BSMIBPublisherDetailsPageBase {
        
        /// <summary>
        /// Publisher entries shown as tiles, one WritePublisherGenericFluid call per entry in list
        /// order. An empty list replaces the page heading, tiles and paging links with a single
        /// message heading. A null list makes the Count check in TransformText throw, so Initialize
        /// must find a value for it.
        /// </summary>
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem> _PublisherListField;
        
        /// <summary>
        /// Current page index; TransformText only hands it on to GeneralHelper.PagingStringEx. It
        /// stays 0 when neither Session nor the call context supplies it.
        /// </summary>
        private int _CurrentPageField;
        
        /// <summary>
        /// Total page count; passed to GeneralHelper.GetPageString for the heading and to
        /// PagingStringEx for the paging links. It defaults to 0, like every int parameter
        /// Initialize cannot find.
        /// </summary>
        private int _PageCountField;
        
        /// <summary>
        /// Total number of matching publishers, as opposed to the entries on this page. It feeds
        /// the page heading through GetPageString and is also passed to PagingStringEx.
        /// </summary>
        private int _ListCountField;
        
        /// <summary>
        /// Number of items per page; its only use is as an argument to PagingStringEx.
        /// </summary>
        private int _PageSizeField;
        
        /// <summary>
        /// String handed to PagingStringEx ahead of ExtendedVerb. What it stands for is decided
        /// inside GeneralHelper, not here.
        /// </summary>
        private string _AjaxVerbField;
        
        /// <summary>
        /// Entries for the country select in the filter panel. Each becomes an option whose value
        /// is the entry's ID and whose text is its encoded Name. Only options whose ID equals
        /// PublisherFilter get the selected attribute.
        /// </summary>
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _CountryListField;
        
        /// <summary>
        /// Integer written, quoted, as the second argument of every ShowPublisherDetailsEx call in
        /// the filter panel. It is also compared with the CountryList IDs to pick the selected
        /// option, so the chosen country is carried into each letter and sort link.
        /// </summary>
        private int _PublisherFilterField;
        
        /// <summary>
        /// Loaded by Initialize from the Title key, with the same Session-then-call-context lookup
        /// as the other parameters.
        /// </summary>
        private string _TitleField;
        
        /// <summary>
        /// Second verb string passed to PagingStringEx, right after AjaxVerb.
        /// </summary>
        private string _ExtendedVerbField;
        
        /// <summary>
        /// Strings offered as letter filter links. Each becomes one list item after the fixed '*'
        /// item, in list order, and the item equal to Filter is marked active.
        /// </summary>
        private System.Collections.Generic.List<string> _LettersField;
        
        /// <summary>
        /// Letter filter currently applied. The empty string marks the '*' item active, and any
        /// other value marks the letter item that equals it.
        /// </summary>
        private string _FilterField;
        
        /// <summary>
        /// Text written straight after the name-sort label, with one space in between.
        /// </summary>
        private string _SortNameField;
        
        /// <summary>
        /// Text written after the count-sort label, the same way SortName follows the name-sort
        /// label.
        /// </summary>
        private string _SortCountField;
        
        /// <summary>
        /// When true, the filter button gets the CSS class filteractive; when false its class
        /// attribute is empty.
        /// </summary>
        private bool _FilterActiveField;
        
        /// <summary>
        /// Tooltip for the filter button. It is HTML-encoded through HtmlText before going into the
        /// title attribute.
        /// </summary>
        private string _FilterTextField;
        
        /// <summary>
        /// List passed as the last argument to PagingStringEx, which decides how it is used.
        /// </summary>
        private System.Collections.Generic.List<string> _AbbrevationsField;

        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText() {
            // These writes produce only line breaks and spaces, so the returned string begins with
            // this whitespace, before the doctype that PageHeadEx writes.
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n\r\n");
            this.Write(" \r\n");
            this.Write(" \r\n\r\n");
            this.Write("\r\n");

// Read once and passed to every WritePublisherGenericFluid call in the tile loop. PageHeadEx is
// given GeneralHelper.TemplatePath directly instead of this local.
string tplPath = GeneralHelper.TemplatePath;

            
            #line 39 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Writes the doctype, a head that loads scripts and stylesheets from the template path, and the
// opening body tag. With bodyID "fullwidth" that tag becomes <body id="fullwidth">, and the title
// text is the literal page name.
this.PageHeadEx(GeneralHelper.TemplatePath, "fullwidth", "Publisher Details Page");

            
            #line default
            #line hidden
            
            #line 40 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The publisher menu markup is written right after the body tag, before the sidebar and main
// container. Its single entry passes the client-side MIB.UI.ActiveId to EditLabelProfile.
this.WriteGeneralPublisherContextMenu();

            
            #line default
            #line hidden
            
            #line 41 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Sidebar of fixed section links. It takes no page state, so it is identical on every publisher
// page this template renders.
this.WriteNavigation();

            
            #line default
            #line hidden
            // Opens the main container and a breadcrumb. The first breadcrumb entry calls GoHome
            // and returns false, so its '#' href is never followed.
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\t\r\n\r\n\t\t\t<div class=\"row-fluid\" st" +
                    "yle=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" " +
                    "onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line 48 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Home label, looked up by index through GeneralHelper and converted with ToStringWithCulture. The
// sidebar's first link uses the same index, so both show the same text.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));

            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            
            #line 49 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The active breadcrumb entry uses index 206, the same label as the publisher entry in the
// sidebar.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));

            
            #line default
            #line hidden
            // Closes the breadcrumb list and opens the orderby box that holds the filter button.
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t\t<div class=\"orderby\">\r\n\t\t\t\t\t");

// Empty unless FilterActive is true. The anchor's class attribute is therefore either empty or
// 'filteractive', so the button's style can show that a filter is in force.
string filterClass = "";
if(FilterActive)
    filterClass = "filteractive";

            
            #line 53 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write("\t\t\t\t\t<a class=\"");
            
            #line 53 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(filterClass));

            
            #line default
            #line hidden
            this.Write("\" title=\"");
            
            #line 53 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// FilterText goes inside a double-quoted attribute, so it is encoded first. For example, A & "B"
// becomes A &amp; &quot;B&quot;.
this.Write(this.HtmlText(FilterText));

            
            #line default
            #line hidden
            // The button has id filterbtn and href '#'. Nothing in this class shows the filter
            // panel, so the link between button and panel rests on the ids filterbtn and
            // filterwrapper alone.
            this.Write("\" href=\"#\" id=\"filterbtn\">");
            
            #line 53 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Visible text of the filter button, looked up by index through GeneralHelper.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(353)));

            
            #line default
            #line hidden
            // The filter panel is written with display: none and a fixed height of 200px, pulled
            // up by a negative top margin. Inside it are three floated 220px columns (letters,
            // country, sorting) followed by a reset button.
            this.Write("</a>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\r\n\t\t\t<div class=\"row-fluid\" id=\"filterwrapper" +
                    "\" style=\"height: 200px; display: none;\">\r\n\t\t\t\t<div class=\"span12\">\r\n\t\t\t\t\t<di" +
                    "v class=\"filterblock span12\" style=\"width: 488px; padding: 15px; margin-top: -" +
                    "61px; float: right;\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"letterfilt" +
                    "er\" style=\"float: left; display: inline; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
            
            #line 62 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// This class's own GetTranslatedString writes the text and returns nothing, unlike
// GeneralHelper.GetTranslatedString, which returns a string. Calling it as a statement here is
// what places the heading text inside the h2.
this.GetTranslatedString(361);

            
            #line default
            #line hidden
            // Closes the letter heading and opens the list that holds the '*' item and one item
            // per letter.
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t");
 
	// isActive holds the whole class attribute, including its leading space, so each item reads
	// <li class="span2 active"> or <li class="span2">.
	string isActive = "";
	// The '*' item is active only when Filter is exactly the empty string. A null Filter fails
	// this test, so the '*' item is then written inactive.
	if (Filter == "")   			
		isActive = " class=\"span2 active\"";
	else 
		isActive = " class=\"span2\"";

            
            #line 65 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write("\t\t\t\t\t\t\t\t<li");
            
            #line 65 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(isActive));

            
            #line default
            #line hidden
            // The '*' link clears the letter filter with FilterByChar('') and then requests page
            // 0. It passes PublisherFilter as a quoted string so the selected country is kept.
            this.Write("><a href=\"JavaScript: window.external.PublisherList_FilterByChar(\'\'); window.exte" +
                    "rnal.ShowPublisherDetailsEx(\'0\', \'");
            
            #line 65 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// PublisherFilter is written as a number inside quotes. With PublisherFilter 3 the call reads
// ShowPublisherDetailsEx('0', '3').
this.Write(this.ToStringHelper.ToStringWithCulture(PublisherFilter));

            
            #line default
            #line hidden
            // Ends the '*' item; the letter loop follows immediately.
            this.Write("\');\">*</a></li>\r\n\t\t\t\t\t\t\t\t");
 // One list item per entry of Letters, in list order. With Letters = ["A", "B"] and Filter = "B",
 // the output is '*' as span2, A as span2 and B as span2 active. A null Letters list throws here.
 foreach (string l in Letters) {  
		// isActive is reset and recomputed for every letter, reusing the variable declared for the
		// '*' item.
		isActive = "";
		if (l == Filter)   			
			isActive = " class=\"span2 active\"";
		else 
			isActive = " class=\"span2\"";

            
            #line 69 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write("\t\t\t\t\t\t\t\t<li");
            
            #line 69 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(isActive));

            
            #line default
            #line hidden
            // Each letter link first sets the letter filter through PublisherList_FilterByChar,
            // then reloads page 0 with the current PublisherFilter, mirroring the '*' link.
            this.Write("><a href=\"JavaScript: window.external.PublisherList_FilterByChar(\'");
            
            #line 69 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The letter is written twice: once as the quoted argument to FilterByChar and once as the visible
// link text.
this.Write(this.ToStringHelper.ToStringWithCulture(l));

            
            #line default
            #line hidden
            this.Write("\'); window.external.ShowPublisherDetailsEx(\'0\', \'");
            
            #line 69 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The same quoted PublisherFilter as in the '*' link, so changing the letter keeps the country.
this.Write(this.ToStringHelper.ToStringWithCulture(PublisherFilter));

            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 69 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(l));

            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t");
 } 

            
            #line default
            #line hidden
            // Closes the letter column and opens the country column with its heading.
            this.Write("\t\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div style=\"display: inli" +
                    "ne; float: left; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
            
            #line 75 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Writes the country heading through the writing overload, like the letter heading.
this.GetTranslatedString(34);

            
            #line default
            #line hidden
            // Closes the heading and opens the select with id countryTypeFilter. The options
            // written below are its only contents.
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<select id=\"countryTypeFilter\">\r\n\t\t\t\t\t\t\t");
 
	// act is either empty or 'selected'. It is written bare inside the option tag, so only the
	// options whose ID equals PublisherFilter carry the selected attribute.
	string act;
	// With PublisherFilter = 3 and IDs 1, 3 and 7, only <option value="3" selected> is marked. If
	// no ID matches, no option is marked and the browser shows the first one. A null CountryList
	// throws here.
	foreach (NameIDClass t in CountryList) {  
		act = string.Empty;
		if (t.ID == PublisherFilter)
			act = "selected";

            
            #line 79 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write("\t\t\t\t\t\t\t\t<option value=\"");
            
            #line 79 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The option value is the entry's numeric ID, the same number the filter links carry as
// PublisherFilter.
this.Write(this.ToStringHelper.ToStringWithCulture(t.ID));

            
            #line default
            #line hidden
            this.Write("\" ");
            
            #line 79 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(act));

            
            #line default
            #line hidden
            this.Write(">");
            
            #line 79 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Country names are HTML-encoded as option text.
this.Write(this.HtmlText(t.Name));

            
            #line default
            #line hidden
            this.Write("</option>\r\n\t\t\t\t\t\t\t");
 } 

            
            #line default
            #line hidden
            // The sorting column's heading is literal text, not a translated string. Its first
            // link calls PublisherList_SortByName(0) and then reloads page 0 with the current
            // PublisherFilter.
            this.Write("\t\t\t\t\t\t\t</select>\r\n\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t<div style=\"display: inline; " +
                    "float: left; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>Sorting</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t" +
                    "\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.PublisherList_SortByName(0); " +
                    "window.external.ShowPublisherDetailsEx(\'0\', \'");
            
            #line 87 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(PublisherFilter));

            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 87 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Writes translated label 88 directly. The space and SortName written next put whatever SortName
 // holds after the label, separated by one space.
 GetTranslatedString(88); 
	
            #line default
            #line hidden
            this.Write(" ");
            
            #line 88 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// SortName is written as given, right after the separating space.
this.Write(this.ToStringHelper.ToStringWithCulture(SortName));

            
            #line default
            #line hidden
            // The count-sort link mirrors the name-sort link: it calls
            // PublisherList_SortByCount(0) and then does the same reload with the quoted
            // PublisherFilter.
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.PublisherList_" +
                    "SortByCount(0); window.external.ShowPublisherDetailsEx(\'0\', \'");
            
            #line 89 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(PublisherFilter));

            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 89 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Index 316 is also the word WritePublisherGenericFluid writes after each tile's count, so the
 // sort label and the tile label always match.
 GetTranslatedString(316); 

            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 89 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// SortCount follows the count label the same way SortName follows the name label.
this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));

            
            #line default
            #line hidden
            // The reset button calls only ResetPublisherFilter and returns false. Unlike the
            // letter and sort links, it does not call ShowPublisherDetailsEx itself.
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t<a href=\"#\" class=\"btn btn-" +
                    "small\" onclick=\"window.external.ResetPublisherFilter(); return false;\">");
            
            #line 91 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Reset button label, written by the writing overload between the anchor tags.
 GetTranslatedString(375); 

            
            #line default
            #line hidden
            // Closes the filter panel and its row, then opens the content column, shifted up 40px
            // by its inline style to sit under the header row.
            this.Write("</a>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\r\n\t\t\t<div class=\"row-fluid\">\r" +
                    "\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\" style=\"position: relative; top" +
                    ": -40px;\">\r\n\r\n\t\t\t\t\t");
            
            #line 98 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
  

            
            #line default
            #line hidden
            
            #line 99 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// With no publishers, only a translated message heading is written. The page-count heading, the
// tiles and the paging links all belong to the else branch.
if(PublisherList.Count == 0) { 

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<h3>");
            
            #line 101 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Message text for the empty case, written inside the h3 by the writing overload.
GetTranslatedString(373);

            
            #line default
            #line hidden
            this.Write("</h3>\r\n\t\t\t\t\t");
            
            #line 102 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
} else {

            
            #line default
            #line hidden
            // Opens the heading that holds the page-count text for the non-empty case.
            this.Write("\t\t\t\t\t<h2>");
            
            #line 103 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// WriteLine appends a line break after the text that GeneralHelper.GetPageString builds from
// ListCount and PageCount. The result becomes the h2 heading above the tiles.
this.WriteLine(GeneralHelper.GetPageString(ListCount, PageCount));

            
            #line default
            #line hidden
            // Opens the ul.thumbnails list that every tile written below goes into.
            this.Write("</h2>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\"> \r\n\t\t\t\t\t\t<ul class=\"thumbnails span" +
                    "12\">\r\n\t\t\t\t\t\t");
            
            #line 107 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Tiles follow list order and nothing here sorts, skips or limits entries, so PublisherList must
// already hold exactly the current page.
foreach (PublisherPagingItem item in  PublisherList)
	{
		// Each call writes one li.span2 tile inside the thumbnails list opened above.
		this.WritePublisherGenericFluid(tplPath, item);
	}

            
            #line default
            #line hidden
            // Closes the tile list and its row before the paging links.
            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t</div>\r\n\r\n    \t\t\t\t");
            
            #line 114 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Paging links are written after the tiles and only when the list is non-empty. Every paging value
// is passed straight through to PagingStringEx, which builds the whole string.
this.WriteLine(GeneralHelper.PagingStringEx(CurrentPage, PageCount, ListCount, PageSize, AjaxVerb, ExtendedVerb, Abbrevations));

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t");

} 

            
            #line default
            #line hidden
            // Closes the content column, its row, the container and the main div opened earlier in
            // this method.
            this.Write("\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n");

// Must stay last, because it closes the body and html elements that PageHeadEx opened.
this.PageFooter();

            
            #line default
            #line hidden
            // Returns the text of every Write and WriteLine call made during this method,
            // including those inside the helpers it called.
            return this.GenerationEnvironment.ToString();
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void GetTranslatedString(int index) {
            // Looks the text up through GeneralHelper and writes it. Because it returns nothing,
            // it can only be used as a statement between markup writes, never to build a value.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
        }

        /// <summary>
        /// Converts any value to text with the culture-aware helper, then HTML-encodes it, so &lt;,
        /// &gt;, &amp;, double quote and apostrophe become entities. For example, Rock &amp; Roll
        /// is written as Rock &amp;amp; Roll. Used for names and titles inside both attributes and
        /// element text.
        /// </summary>
        private string HtmlText(object value) {
            return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void PageHeadEx(string tplPath, string bodyID, string pageName) {
            
            #line 155 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // An empty bodyID gives a bare <body>; any other value becomes the tag's id, so "fullwidth" gives
 // <body id="fullwidth">. A null bodyID is not equal to string.Empty, so it takes the id branch,
 // and string.Format writes it as id="".
 string bodytag; if (bodyID == string.Empty) bodytag = "<body>"; else bodytag = string.Format("<body id=\"{0}\">", bodyID); 

            
            #line default
            #line hidden
            // Starts the document with the doctype and a UTF-8 content-type meta tag. pageName
            // becomes the text of the title element.
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text" +
                    "/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 158 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 159 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Backslashes in the path are swapped for '|' before the path goes into a JavaScript string
// literal, and the script line after it turns each '|' back into a backslash. This keeps a
// sequence such as \t in C:\tpl from being read as an escape: the literal holds C:|tpl and
// templatepath ends up as C:\tpl.
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

            
            #line default
            #line hidden
            // Scripts load in this order: jQuery, the scrollTo plugin, jQuery UI, Bootstrap, then
            // MIBAjaxTools.js, mibui.js and initex.js. jQuery must come first because the plugins
            // after it extend it, and the last three files come after all the libraries.
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script " +
                    "language=\"JavaScript\" src=\"");
            
            #line 161 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 162 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascri" +
                    "pt\" src=\"");
            
            #line 163 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                    "\" src=\"");
            
            #line 164 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 165 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 166 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 167 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            // Three stylesheets follow: Bootstrap, the page styles and the jQuery UI theme. Each
            // href is the template path followed by a css subfolder.
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 168 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 169 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 170 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head" +
                    "> \r\n\r\n");
            
            #line 172 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The body tag is the last thing written. The caller must write the page content and then close
// it, which PageFooter does.
this.Write(this.ToStringHelper.ToStringWithCulture(bodytag));

            
            #line default
            #line hidden
            this.Write("\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void PageHeadOnline(string tplPath, string bodyID, string pageName) {
            
            #line 188 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Same body tag rule as PageHeadEx: an empty bodyID gives a bare tag, and anything else, null
 // included, becomes an id.
 string bodytag; if (bodyID == string.Empty) bodytag = "<body>"; else bodytag = string.Format("<body id=\"{0}\">", bodyID); 

            
            #line default
            #line hidden
            // The title and the templatepath script are written exactly as in PageHeadEx, with the
            // same '|' round trip for backslashes.
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text" +
                    "/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 191 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 192 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

            
            #line default
            #line hidden
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script " +
                    "language=\"JavaScript\" src=\"");
            
            #line 194 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 195 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascri" +
                    "pt\" src=\"");
            
            #line 196 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                    "\" src=\"");
            
            #line 197 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 198 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 199 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 200 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 201 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 202 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 203 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            // After the jQuery UI theme, this head adds one more stylesheet from an absolute web
            // address. That extra link is the only difference from the head PageHeadEx writes.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link h" +
                    "ref=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head" +
                    "> \r\n\r\n");
            
            #line 206 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(bodytag));

            
            #line default
            #line hidden
            this.Write("\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) {
            
            #line 225 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Every body tag here carries the class no-min-width; bodyID only adds an id, so "x" gives <body
 // class="no-min-width" id="x">.
 string bodytag; if (bodyID == string.Empty) bodytag = "<body class=\"no-min-width\">"; else bodytag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID); 

            
            #line default
            #line hidden
            // This head's output begins with a space and a line break before the doctype. Its
            // title and templatepath script follow the same pattern as PageHeadEx.
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"te" +
                    "xt/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 228 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 229 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

            
            #line default
            #line hidden
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script la" +
                    "nguage=\"JavaScript\" src=\"");
            
            #line 231 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            // This head loads jQuery, jQuery UI, Bootstrap and the three local scripts, but not
            // the scrollTo plugin that PageHeadEx loads.
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 232 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                    "\" src=\"");
            
            #line 233 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 234 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 235 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 236 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 237 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 238 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            
            #line 239 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            // After the stylesheets, an inline script opens a document-ready handler. states is
            // written into that handler first and the click bindings follow it.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<sc" +
                    "ript language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            
            #line 242 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// states is inserted as raw script at the start of the ready handler, so it must be valid
// JavaScript and runs before the click handlers are bound. An empty string leaves the handler with
// only the bindings.
this.Write(this.ToStringHelper.ToStringWithCulture(states));

            
            #line default
            #line hidden
            // Clicking .rndHeader slides the next .rndPanel over 200 ms. When the slide ends, the
            // panel's style attribute is checked for 'block' to tell whether the panel is now
            // shown; the header marker is switched between rndInactive and rndActive, and
            // SetCollapsedState gets the panel id with 0 for shown and 1 for hidden. .panelHeader
            // does the same for .panelContent, adding or removing active-panel on its .marker.
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").sli" +
                    "deToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.i" +
                    "ndexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").fin" +
                    "d(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.ad" +
                    "dClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this)." +
                    "attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev" +
                    "(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t\t\t" +
                    "\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).att" +
                    "r(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(functi" +
                    "on () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\t" +
                    "var sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n" +
                    "\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addCl" +
                    "ass(\'active-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this)" +
                    ".attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).pre" +
                    "v(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t" +
                    "\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t})" +
                    ";\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (k" +
                    "ey.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.sty" +
                    "le.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\tel" +
                    "se { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.extern" +
                    "al.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, t" +
                    "heSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n" +
                    "\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t" +
                    "\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filenam" +
                    "e.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            
            #line 279 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(bodytag));

            
            #line default
            #line hidden
            this.Write("\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void PageFooter() {
            // Closes only body and html. Any container divs a caller opens must be closed before
            // this call.
            this.Write("</body>\r\n</html>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite) {
            // Writes one table row for a track; the caller supplies the surrounding table.
            // artString is placed in its cell as given, so it can carry markup built by the
            // caller.
            this.Write(" \r\n");
            
            #line 362 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"

// The year cell links to ShowYear with the year quoted. For Year = 1999 the cell holds <a
// href="JavaScript: window.external.ShowYear('1999');">1999</a>.
string artReleaseItem = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">"  + track.Year + "</a></td>";
// A year of zero or below replaces the link with a non-breaking space, so the row keeps the same
// number of cells.
if(track.Year <= 0)
	artReleaseItem = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
string isActiveTrack = "";
// Only the row whose DetailID equals activeTrackId gets the class ActiveTrackRow; every other row
// has an empty class attribute.
if (activeTrackId == track.DetailID)
	isActiveTrack = "ActiveTrackRow";

            
            #line default
            #line hidden
            this.Write("\t<tr id=\"");
            
            #line 374 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// DetailID is used four times: as the row id, as the suffix after did_ in the title link's href,
// as the title link's id and as the action button's id.
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 374 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(isActiveTrack));

            
            #line default
            #line hidden
            this.Write("\">   \r\n\t<td>");
            
            #line 375 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// First cell is the track's number as given by CurrentTrack.
this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t");
            
            #line 376 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The favourite column is optional here, so the table header used with these rows must have the
// same columns that showFavourite selects.
if (showFavourite) { 

            
            #line default
            #line hidden
            this.Write("\t<td class=\"favourite\">");
            
            #line 377 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t");
            
            #line 378 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
} 

            
            #line default
            #line hidden
            this.Write("\t<td>");
            
            #line 379 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// artString is written unencoded into its cell, unlike the title, which goes through HtmlText.
this.Write(this.ToStringHelper.ToStringWithCulture(artString));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t<td><a title=\"");
            
            #line 380 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The title is encoded both as the anchor's tooltip and as its visible text.
this.Write(this.HtmlText(track.TitleString));

            
            #line default
            #line hidden
            this.Write("\" href=\"did_");
            
            #line 380 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 380 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            
            #line default
            #line hidden
            // ShowTrack reads the DetailID back from the anchor's own id, and return false stops
            // the browser from following the did_ href.
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 380 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(track.TitleString));

            
            #line default
            #line hidden
            // The action button sits in a div.ctxmenu and carries only the DetailID as id. No
            // handler is attached in this markup.
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  i" +
                    "d=\"");
            
            #line 383 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            
            #line 386 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Year cell built above; it is already a complete td element, so it is written without any
// wrapper.
this.Write(this.ToStringHelper.ToStringWithCulture(artReleaseItem));

            
            #line default
            #line hidden
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line 387 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\images\\rating");
            
            #line 387 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The rating image name is "rating", then GeneralHelper.DownsizeRating(track.Rating), then ".png",
// in the template's images folder. Every value DownsizeRating can return therefore needs a
// matching image file.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));

            
            #line default
            #line hidden
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            
            #line 388 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Last cell: the song length, written as given, aligned right by its class.
this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t</tr>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteGeneralContextMenu() {
            // Track menu: a ctxNonClickable div and the actionWindow box with five actions split
            // by separators. Each link first calls closeAllMenus, then passes the client-side
            // MIB.UI.ActiveId to its action and returns false.
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\"" +
                    ">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "AndPlay(MIB.UI.ActiveId); return false;\">");
            
            #line 393 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The three queue entries use labels 235, 236 and 237, the same indices the album menu uses for
// its play and queue entries.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));

            
            #line default
            #line hidden
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueN" +
                    "extByID(MIB.UI.ActiveId); return false;\">");
            
            #line 394 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));

            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "LastByID(MIB.UI.ActiveId); return false;\">");
            
            #line 395 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));

            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            
            #line 397 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Label 321 followed by literal dots marks an entry that opens further choices; the album menu's
// playlist entry uses the same label.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));

            
            #line default
            #line hidden
            // UpdateFavouriteTrack is called as a page function, not through window.external like
            // the other entries.
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            
            #line 399 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));

            
            #line default
            #line hidden
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteGeneralPublisherContextMenu() {
            // Menu box actionWindowPublisher with one entry that passes MIB.UI.ActiveId to
            // EditLabelProfile. TransformText writes it once, right after the body tag.
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrow" +
                    "box_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external" +
                    ".EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            
            #line 404 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));

            
            #line default
            #line hidden
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteGeneralAlbumContextMenu() {
            // Album menu with seven actions. PlayAlbum, EnqueueAlbumNext, EnqueueAlbum,
            // AddAlbumToPlaylist, DownloadAlbumPictureByID and EditAlbumTagsTESM go through
            // window.external, and UpdateFavouriteAlbum is a page function. Unlike the track menu,
            // it writes no ctxNonClickable div.
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
                    "\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); ret" +
                    "urn false;\">");
            
            #line 409 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));

            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueA" +
                    "lbumNext(MIB.UI.ActiveId); return false;\">");
            
            #line 410 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));

            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueA" +
                    "lbum(MIB.UI.ActiveId); return false;\">");
            
            #line 411 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));

            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return fal" +
                    "se;\">");
            
            #line 413 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));

            
            #line default
            #line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); retu" +
                    "rn false;\">");
            
            #line 415 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));

            
            #line default
            #line hidden
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            
            #line 417 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));

            
            #line default
            #line hidden
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            
            #line 419 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));

            
            #line default
            #line hidden
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteGeneralArtistContextMenu(bool includeDiscover) {
            // Artist menu. includeDiscover decides whether the DiscoverArtist entry and its
            // separator are written between the favourite entry and the download entries.
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
                    "\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId)" +
                    "; return false;\">");
            
            #line 424 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));

            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            
            #line 426 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));

            
            #line default
            #line hidden
            this.Write("</a></li>\t\t\r\n\t\t");
 // The discover entry is the only conditional part of this menu; every other entry is always
 // written.
 if(includeDiscover) { 
            // DiscoverArtist receives the id with 'id_' prepended in script, the same form the
            // ShowArtist links in this class use.
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                    "us(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            
            #line 428 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));

            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t");
 } 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                    "us(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            
            #line 429 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));

            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); " +
                    "return false;\">");
            
            #line 431 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));

            
            #line default
            #line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.A" +
                    "ddUpdateArtistPicture(MIB.UI.ActiveId);\">");
            
            #line 432 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Label 219 is shared with the album and artist picture menus.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));

            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteGeneralAlbumPictureContextMenu(int albumId) {
            // albumId goes only into the AddUpdateAlbumPicture call, quoted as a string. The
            // DownloadAlbumInfo entry takes no argument.
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a " +
                    "href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            
            #line 436 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));

            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUp" +
                    "dateAlbumPicture(\'");
            
            #line 437 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 437 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));

            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteGeneralArtistPictureContextMenu(int artistId) {
            // artistId is written twice: unquoted as a number for DownloadArtistPictureByID and
            // quoted for AddUpdateArtistPicture.
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a " +
                    "href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(" +
                    "");
            
            #line 441 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

            
            #line default
            #line hidden
            this.Write("); return false;\">");
            
            #line 441 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));

            
            #line default
            #line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.A" +
                    "ddUpdateArtistPicture(\'");
            
            #line 442 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 442 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));

            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId) {
            
            #line 457 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Shorter track row with six cells: favourite, artString, title link, action button, length, then
 // rating. It has no track number or year, and the favourite cell is always present.
 string isActiveTrack = "";

// Same active-row rule as WriteTrackRowEx: only the DetailID equal to activeTrackId gets
// ActiveTrackRow.
if (activeTrackId == track.DetailID)

	isActiveTrack = "ActiveTrackRow";

            
            #line default
            #line hidden
            this.Write("\t<tr id=\"");
            
            #line 470 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 470 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(isActiveTrack));

            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            
            #line 471 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// FavouriteString is written as given, so the caller decides what the favourite cell shows.
this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td>");
            
            #line 472 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artString));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            
            #line 473 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(track.TitleString));

            
            #line default
            #line hidden
            this.Write("\" href=\"did_");
            
            #line 473 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 473 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 473 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The title link works exactly as in WriteTrackRowEx: ShowTrack reads the DetailID from this.id,
// and return false stops the href.
this.Write(this.HtmlText(track.TitleString));

            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton" +
                    "\" id=\"");
            
            #line 476 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            
            #line 479 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" sr" +
                    "c=\"");
            
            #line 480 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\images\\rating");
            
            #line 480 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));

            
            #line default
            #line hidden
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteFavouriteIcon(bool isFavourite) {
            
            #line 533 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Writes either a non-breaking space or an empty div.favourite, so the cell is never empty.
 string content = "&nbsp;"; 
if(isFavourite) 
	content = "<div class=\"favourite\"></div>"; 

            
            #line default
            #line hidden
            this.Write(" \r\n\t");
            
            #line 536 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(content));

            
            #line default
            #line hidden
            this.Write("\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteReleaseType(int value) {
            
            #line 543 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // The text for the numeric release type comes entirely from GeneralHelper.GetReleaseTypeText;
 // this method only frames it with whitespace.
 string content = GeneralHelper.GetReleaseTypeText(value); 

            
            #line default
            #line hidden
            this.Write(" \r\n\t");
            
            #line 544 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(content));

            
            #line default
            #line hidden
            this.Write("\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteNavigation() {
            // Eleven links in a fixed order, each calling one window.external method with no
            // argument and returning false so '#' is not followed. Labels come from translated
            // strings by index.
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-" +
                    "side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false" +
                    ";\"><span>");
            
            #line 550 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); re" +
                    "turn false;\"><span>");
            
            #line 551 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");
            
            #line 552 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); " +
                    "return false;\"><span>");
            
            #line 553 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
            
            #line 554 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot();" +
                    " return false;\"><span>");
            
            #line 555 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(" +
                    "); return false;\"><span>");
            
            #line 556 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                    "(); return false;\"><span>");
            
            #line 557 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(" +
                    "); return false;\"><span>");
            
            #line 558 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The publisher entry uses index 206, the same label as this page's active breadcrumb.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics();" +
                    " return false;\"><span>");
            
            #line 559 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); r" +
                    "eturn false;\"><span>");
            
            #line 560 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount) {
            // The parameters Filter, Letters and PageCount have the same names as this class's
            // properties, so inside this method they hide them. The letter list and the active
            // marker come from the arguments, not from the page state loaded by Initialize.
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-" +
                    "side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false" +
                    ";\"><span>");
            
            #line 568 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); re" +
                    "turn false;\"><span>");
            
            #line 569 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");
            
            #line 570 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); " +
                    "return false;\"><span>");
            
            #line 571 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
            
            #line 572 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot();" +
                    " return false;\"><span>");
            
            #line 573 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(" +
                    "); return false;\"><span>");
            
            #line 574 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                    "(); return false;\"><span>");
            
            #line 575 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(" +
                    "); return false;\"><span>");
            
            #line 576 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics();" +
                    " return false;\"><span>");
            
            #line 577 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); r" +
                    "eturn false;\"><span>");
            
            #line 578 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
            
            #line 581 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // The letter block is written only when PageCount is above 0. With PageCount 0 the sidebar shows
 // just the links and, if given, the release types.
 if(PageCount > 0) { 

            
            #line default
            #line hidden
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t" +
                    "\t\t");
            
            #line 585 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 
	string isActive = "";
	// Same active rule as the publisher page: an empty Filter marks the '*' item, and a null one
	// leaves it inactive.
	if (Filter == "")   			
		isActive = " class=\"span2 active\"";
	else 
		isActive = " class=\"span2\"";

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 588 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(isActive));

            
            #line default
            #line hidden
            // Album letter links call AlbumList_FilterByChar and then ShowAlbumDetailsEx(0,
            // ReleaseTypeFilter). The release type is written as a bare number, not a quoted
            // string as in the publisher links.
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.externa" +
                    "l.ShowAlbumDetailsEx(0, ");
            
            #line 588 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));

            
            #line default
            #line hidden
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
            
            #line 589 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // With Letters = ["A", "B"] and Filter = "A", only the A item is active. Letters must be non-null
 // whenever PageCount is above 0.
 foreach(string s in Letters) {  
		isActive = "";
		if (s == Filter)   			
			isActive = " class=\"span2 active\"";
		else 
			isActive = " class=\"span2\"";

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 592 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(isActive));

            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            
            #line 592 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The letter is both the quoted FilterByChar argument and the link text, as on the publisher page.
this.Write(this.ToStringHelper.ToStringWithCulture(s));

            
            #line default
            #line hidden
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            
            #line 592 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));

            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 592 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(s));

            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t");
            
            #line 593 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
} 

            
            #line default
            #line hidden
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            
            #line 597 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
} 

            
            #line default
            #line hidden
            this.Write("\r\n\t\t");
            
            #line 598 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // A null ReleaseTypes skips the whole release-type list; an empty one still writes an empty ul.
 if(ReleaseTypes != null) { 

            
            #line default
            #line hidden
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
            
            #line 600 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 foreach(NameIDClass t in ReleaseTypes) { 
		// This isActive is scoped to the loop body and holds only the class value, without the
		// attribute text the letter loop builds.
		string isActive = string.Empty;
		if(t.ID == ReleaseTypeFilter)
			isActive = "active";

            
            #line default
            #line hidden
            this.Write("\t\t\t<li class=\"");
            
            #line 602 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(isActive));

            
            #line default
            #line hidden
            // Each release-type link reloads page 0 of the album view with that type's ID as the
            // new filter.
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            
            #line 602 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(t.ID));

            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 602 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Release-type names are written as text without HtmlText.
this.Write(this.ToStringHelper.ToStringWithCulture(t.Name));

            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t");
            
            #line 603 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
} 

            
            #line default
            #line hidden
            this.Write("\t\t</ul>\r\n\t\t");
            
            #line 605 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
} 

            
            #line default
            #line hidden
            // Closes the sidebar div opened at the top, after both optional blocks.
            this.Write("    </div>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount) {
            // Writes the same eleven sidebar links as WriteNavigation and closes the sidebar; no
            // letter or type block follows.
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-" +
                    "side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false" +
                    ";\"><span>");
            
            #line 612 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); re" +
                    "turn false;\"><span>");
            
            #line 613 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");
            
            #line 614 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); " +
                    "return false;\"><span>");
            
            #line 615 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
            
            #line 616 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot();" +
                    " return false;\"><span>");
            
            #line 617 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(" +
                    "); return false;\"><span>");
            
            #line 618 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                    "(); return false;\"><span>");
            
            #line 619 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(" +
                    "); return false;\"><span>");
            
            #line 620 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics();" +
                    " return false;\"><span>");
            
            #line 621 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); r" +
                    "eturn false;\"><span>");
            
            #line 622 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));

            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
            
            #line 629 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 

	// The favourite marker span is always written; for non-favourites it gets the extra class
	// hidden rather than being left out.
	string favString = "favourite";
	if(!IsFavourite)
		favString = "favourite hidden";

	// Label written after TotalItems, separated by one space, e.g. "12 " followed by this text.
	string translatedItems = GeneralHelper.GetTranslatedString(191);

	// The downsized rating chooses the rating image and, together with the favourite flag, decides
	// whether the rating box is shown.
	int rating = GeneralHelper.DownsizeRating(Rating);
	string ratingContainer = "ratingcontainer";
	// The box is hidden only when the artist is neither a favourite nor rated. IsFavourite false
	// with rating 0 gives ' ratingcontainer-hidden'; a favourite with rating 0, or any rated
	// artist, keeps 'ratingcontainer'.
	if(!IsFavourite && rating == 0)
		ratingContainer = " ratingcontainer-hidden";
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=" +
                    "\"");
            
            #line 640 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(ArtistName));

            
            #line default
            #line hidden
            // Both the picture and the name link call ShowArtist with 'id_' before the numeric
            // ArtistId, e.g. 'id_42'.
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 640 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

            
            #line default
            #line hidden
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 641 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// PictureFilename is used as the img src exactly as given; no template path is added in front.
this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));

            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 642 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainer));

            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 643 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 643 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The rating image is rating plus the downsized number plus .png, under tplPath and the images
// folder.
this.Write(this.ToStringHelper.ToStringWithCulture(rating));

            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 644 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favString));

            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"conten" +
                    "tcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t" +
                    "\t\t<a title=\"");
            
            #line 648 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(ArtistName));

            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 648 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 648 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(ArtistName));

            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            
            #line 651 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The item count and its translated label form the second text line under the name.
this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));

            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 651 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedItems));

            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=" +
                    "\"ArtistHoverButtonF\" id=\"");
            
            #line 655 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The hover-button div carries the bare numeric ArtistId as its id, without the 'id_' prefix the
// links use.
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
            
            #line 660 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 

	// Same favourite, rating and hidden-box rules as WriteArtistGenericFluid. The difference is
	// that nothing here is a link: the picture sits in a span and the name in span.unavailable.
	string favString = "favourite";
	if(!IsFavourite)
		favString = "favourite hidden";

	string translatedItems = GeneralHelper.GetTranslatedString(191);
	
	int rating = GeneralHelper.DownsizeRating(Rating);
	string ratingContainer = "ratingcontainer";
	if(!IsFavourite && rating == 0)
		ratingContainer = " ratingcontainer-hidden";

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t" +
                    "\t\t\t\t\t\t<img src=\"");
            
            #line 672 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));

            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 673 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainer));

            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 674 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 674 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rating));

            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 675 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favString));

            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"conten" +
                    "tcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t" +
                    "\t\t<span class=\"unavailable\">");
            
            #line 679 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The name is encoded but not linked, since unavailable artists get no ShowArtist call.
this.Write(this.HtmlText(ArtistName));

            
            #line default
            #line hidden
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            
            #line 682 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));

            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 682 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedItems));

            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=" +
                    "\"ArtistHoverButtonF\" id=\"");
            
            #line 686 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The hover div is still written with the ArtistId, so unavailable tiles keep the same hover
// element as normal ones.
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item) {
            
            #line 692 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Maps a TopArtistHelper onto the generic artist tile. The next two wrappers make the same call
 // and differ only in the item type they accept.
 this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item) {
            
            #line 695 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Same mapping for a favourite-list item.
 this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item) {
            
            #line 698 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Same mapping for a paging item.
 this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, DiscographyArtistItem item) {
            // Tile for an artist outside the collection. Both links call ViewOnlineArtist with
            // item.MBID quoted, and there is no rating box, favourite marker or hover div.
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a title=\"");
            
            #line 703 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.Artist));

            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line 703 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));

            
            #line default
            #line hidden
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 704 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The picture's alt text is the encoded artist name, also used as the tooltip.
this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));

            
            #line default
            #line hidden
            this.Write("\" alt=\"");
            
            #line 704 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.Artist));

            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a hre" +
                    "f=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line 706 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));

            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 706 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.Artist));

            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId) {
            
            #line 717 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 

	// Favourite and rating rules match WriteArtistGenericFluid, applied to the ArtistMIBInfo item.
	string favString = "favourite";
	if(!item.IsFavourite)
		favString = "favourite hidden";

	string translatedItems = GeneralHelper.GetTranslatedString(191);

	int rating = GeneralHelper.DownsizeRating(item.Rating);
	string ratingContainer = "ratingcontainer";
	if(!item.IsFavourite && rating == 0)
		ratingContainer = " ratingcontainer-hidden";
	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a hre" +
                    "f=\"#\" id=\"");
            
            #line 729 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The anchor id is the encoded artist name, and GetSimilarData reads it back through this.id. Here
// the id carries the name rather than a number.
this.Write(this.HtmlText(item.Artist));

            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 729 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.Artist));

            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 730 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.Artist));

            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 730 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));

            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 731 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainer));

            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 732 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 732 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rating));

            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 733 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favString));

            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"conten" +
                    "tcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" i" +
                    "d=\"");
            
            #line 737 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.Artist));

            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 737 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.Artist));

            
            #line default
            #line hidden
            this.Write("\">");
            
            #line 737 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.Artist));

            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            
            #line 739 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.Artist));

            
            #line default
            #line hidden
            // ShowTracks receives the position i, the container number divId and the artist name
            // from this.id. The count is followed by the literal English word tracks.
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            
            #line 739 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(i));

            
            #line default
            #line hidden
            this.Write(", ");
            
            #line 739 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(divId));

            
            #line default
            #line hidden
            this.Write(", this.id); return false;\">");
            
            #line 739 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));

            
            #line default
            #line hidden
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHov" +
                    "erButtonF\" id=\"");
            
            #line 741 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The hover div uses the numeric ArtistID, not the name used by the links above.
this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));

            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass) {
            
            #line 752 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 

	// Favourite marker and rating-box visibility follow the same rules as the artist tiles.
	string favString = "favourite";
	if(!IsFavourite)
		favString = "favourite hidden";

	int rating = GeneralHelper.DownsizeRating(Rating);
	string ratingContainer = "ratingcontainer";
	if(!IsFavourite && rating == 0)
		ratingContainer = " ratingcontainer-hidden";
		
            
            #line default
            #line hidden
            // spanClass sets the tile's grid class. The wrappers pass "span2", except
            // WriteAlbumRecentItemFluid, which passes its caller's value.
            this.Write("\t\t\t\t\t<li class=\"");
            
            #line 763 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));

            
            #line default
            #line hidden
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 765 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(AlbumName));

            
            #line default
            #line hidden
            // Picture and title both link to ShowAlbumLink with AlbumId quoted.
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line 765 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

            
            #line default
            #line hidden
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 766 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));

            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 767 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainer));

            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 768 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 768 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rating));

            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 769 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favString));

            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            
            #line 772 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Without the artist line, the content box is fixed at 10px height with !important. Each branch
 // opens one div, and the single </div> after the year paragraph closes whichever was opened.
 if(writeArtist)  { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            
            #line 773 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 } else {  
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">" +
                    "\r\n\t\t\t\t\t\t\t");
            
            #line 774 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 } 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 775 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(AlbumName));

            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line 775 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 775 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(AlbumName));

            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 777 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // The artist link's id is the encoded artist name, so ShowArtist(this.id) receives that name, not
 // the 'id_' number the artist tiles send.
 if(writeArtist) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 778 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(AlbumArtist));

            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 778 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(AlbumArtist));

            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 778 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(AlbumArtist));

            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 780 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 } 
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
            
            #line 781 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // A year above 0 becomes a ShowYear link; otherwise a non-breaking-space paragraph keeps the
 // tile's line count. For example, 2004 gives ShowYear('2004'), and 0 gives the blank line.
 if (ReleaseYear > 0) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: wind" +
                    "ow.external.ShowYear(\'");
            
            #line 782 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));

            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 782 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));

            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 784 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 } else { 
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 785 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 } 
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            
            #line 788 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// AlbumHoverButtonF takes the numeric AlbumId as its id.
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item) {
            
            #line 793 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Top-album tile with the artist line and span2; the display name goes into the generic method's
 // AlbumName.
 this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2"); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass) {
            
            #line 796 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Recent-album tile; the only album wrapper that lets its caller choose spanClass.
 this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item) {
            
            #line 799 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Favourite-list album, mapped the same way as WriteAlbumItemFluid.
 this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2"); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item) {
            
            #line 802 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Passes an empty artist name and writeArtist false, so the tile has no artist line and uses the
 // shortened content box.
 this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2"); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item) {
            
            #line 805 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Artist-relation item on the generic tile, with the name taken from item.Artist.
 this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item) {
            
            #line 808 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Same mapping, but onto the unavailable tile, so nothing in it links.
this.WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteOnlineAlbumFluid(string tplPath, ReleaseItem7Digital item) {
            // Tile for an album outside the collection. Picture and title link to ViewOnlineAlbum
            // with item.id quoted, followed by year and track-count lines; the word tracks is
            // literal text.
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a " +
                    "title=\"");
            
            #line 813 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.AlbumName));

            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line 813 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.id));

            
            #line default
            #line hidden
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 814 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.AlbumName));

            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 814 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));

            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 816 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.AlbumName));

            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line 816 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.id));

            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 816 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.AlbumName));

            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 817 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));

            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 818 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));

            
            #line default
            #line hidden
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item) {

// Looked up once per tile. Index 316 is also the count-sort label in the filter panel of
// TransformText.
string translatedCount = GeneralHelper.GetTranslatedString(316);

            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a " +
                    "title=\"");
            
            #line 836 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.PublisherName));

            
            #line default
            #line hidden
            // The publisher's numeric ID is the anchor id, and ShowLabel(this.id) reads it back
            // from there. The picture and the name link do the same.
            this.Write("\" href=\"#\" id=\"");
            
            #line 836 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));

            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img " +
                    "alt=\"");
            
            #line 837 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.PublisherName));

            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 837 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));

            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title" +
                    "=\"");
            
            #line 839 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.PublisherName));

            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 839 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));

            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            
            #line 839 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(item.PublisherName));

            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 840 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The count is followed by a space and the translated word, e.g. "17 " and then the label.
this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));

            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 840 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedCount));

            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            
            #line 842 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Unlike the links, the hover div's id is the encoded publisher name, not the numeric ID.
this.Write(this.HtmlText(item.PublisherName));

            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void TestMethodFluid() {
            // Writes a fixed h2 heading with the literal text test.
            this.Write("\t<h2>test</h2>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistDetailTableHead(string tplPath) {
            
            #line 863 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Column labels come from four translated strings. The table has seven columns, the first sized
 // by the favourite class for the marker.
 string translatedName = GeneralHelper.GetTranslatedString(17);
string translatedItems = GeneralHelper.GetTranslatedString(205);
string translatedBorn = GeneralHelper.GetTranslatedString(144);
string translatedDied = GeneralHelper.GetTranslatedString(145); 

            
            #line default
            #line hidden
            // Opens table, colgroup, thead and tbody but closes only thead, so the caller writes
            // the rows and then closes tbody and table. The seven header cells line up with the
            // seven cells of WriteArtistDetailItemGenNoCountry.
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                    "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"" +
                    "/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width:" +
                    " 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style" +
                    "=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<t" +
                    "r>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 873 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedName));

            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 874 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedItems));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 875 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedBorn));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 876 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedDied));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 877 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th>" +
                    "<img class=\"icon\" src=\"");
            
            #line 878 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) {
            
            #line 901 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Same columns as WriteArtistDetailTableHead, but the name, count, formed and disbanded headers
 // are links. Each calls one SearchArtistList_SortBy method with 0, then
 // MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0) to reload that panel.
 string translatedName = GeneralHelper.GetTranslatedString(17);
string translatedItems = GeneralHelper.GetTranslatedString(205);
string translatedBorn = GeneralHelper.GetTranslatedString(144);
string translatedDied = GeneralHelper.GetTranslatedString(145); 

            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                    "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"" +
                    "/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width:" +
                    " 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style" +
                    "=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<t" +
                    "r>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: windo" +
                    "w.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSear" +
                    "chPanel\', 0);\">");
            
            #line 912 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedName));

            
            #line default
            #line hidden
            // The sort text is appended right after the label, with no space between them.
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));

            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.externa" +
                    "l.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");
            
            #line 913 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedItems));

            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));

            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.externa" +
                    "l.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPane" +
                    "l\', 0);\">");
            
            #line 914 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedBorn));

            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));

            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.externa" +
                    "l.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchP" +
                    "anel\', 0);\">");
            
            #line 915 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedDied));

            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));

            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 916 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            
            #line 917 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistDetailTableHeadNoFav(string tplPath) {
            
            #line 938 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Six columns without the favourite column, matching the six cells of
 // WriteArtistDetailItemGenNoFav. The tbody is again left open for the caller.
 string translatedName = GeneralHelper.GetTranslatedString(17);
string translatedItems = GeneralHelper.GetTranslatedString(205);
string translatedBorn = GeneralHelper.GetTranslatedString(144);
string translatedDied = GeneralHelper.GetTranslatedString(145); 

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                    "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t" +
                    "\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: " +
                    "32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 948 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedName));

            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 949 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedItems));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 950 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedBorn));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 951 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedDied));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 952 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            
            #line 953 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteAlbumDetailTableHead(string tplPath) {
            
            #line 975 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Seven columns: favourite, name, artist, release type, items, year and rating. They match the
 // seven cells of WriteAlbumDetailItemGen, and the tbody is left open for those rows.
 string translatedName = GeneralHelper.GetTranslatedString(5);
string translatedArtist = GeneralHelper.GetTranslatedString(6);
string translatedReleaseType = GeneralHelper.GetTranslatedString(97);
string translatedItems = GeneralHelper.GetTranslatedString(205);
string translatedYear = GeneralHelper.GetTranslatedString(284);
string translatedRating = GeneralHelper.GetTranslatedString(91); 

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                    "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/" +
                    ">\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 6" +
                    "0px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rat" +
                    "ing\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 988 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedName));

            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 989 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedArtist));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 990 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedReleaseType));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 991 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedItems));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 992 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedYear));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 993 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedRating));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating) {
            
            #line 1020 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Each header links to a SearchAlbumList_SortBy call followed by
 // MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0). There are six sort links: name, artist,
 // release type, count, year and rating.
 string translatedName = GeneralHelper.GetTranslatedString(5);
string translatedArtist = GeneralHelper.GetTranslatedString(6);
string translatedReleaseType = GeneralHelper.GetTranslatedString(97);
string translatedItems = GeneralHelper.GetTranslatedString(205);
string translatedYear = GeneralHelper.GetTranslatedString(284);
string translatedRating = GeneralHelper.GetTranslatedString(91); 

            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                    "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/" +
                    ">\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 6" +
                    "0px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rat" +
                    "ing\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.Sear" +
                    "chAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 1033 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedName));

            
            #line default
            #line hidden
            // Sort texts follow their labels directly, as in the sorted artist header.
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));

            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 1034 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedArtist));

            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));

            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_" +
                    "SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 1035 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedReleaseType));

            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                    "rchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\"" +
                    ">");
            
            #line 1036 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedItems));

            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));

            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                    "rchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">" +
                    "");
            
            #line 1037 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedYear));

            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));

            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList" +
                    "_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 1038 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedRating));

            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));

            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>" +
                    "\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteAlbumDetailTableHeadNoFav(string tplPath) {
            
            #line 1064 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Six columns matching WriteAlbumDetailItemNoFavGen, with no favourite column.
 string translatedName = GeneralHelper.GetTranslatedString(5);
string translatedArtist = GeneralHelper.GetTranslatedString(6);
string translatedReleaseType = GeneralHelper.GetTranslatedString(97);
string translatedItems = GeneralHelper.GetTranslatedString(205);
string translatedYear = GeneralHelper.GetTranslatedString(284);
string translatedRating = GeneralHelper.GetTranslatedString(91); 

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                    "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t" +
                    "\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width:" +
                    " 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t" +
                    "\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1074 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedName));

            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1075 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedArtist));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1076 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedReleaseType));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 1077 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedItems));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 1078 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedYear));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1079 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(translatedRating));

            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite) {
            
            #line 1087 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 

	// GeneralHelper turns the byte releaseType into display text, and the year cell content comes
	// ready-made from GetYearLink.
	string artReleaseType = GeneralHelper.GetReleaseTypeText(releaseType);
	string artReleaseItem = GeneralHelper.GetYearLink(releaseYear);

// The favourite cell holds either a non-breaking space or an empty div.favourite, the same choice
// WriteFavouriteIcon makes.
string favData = "&nbsp;";
if(isFavourite)
	favData = "<div class=\"favourite\"></div>";

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 1093 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favData));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbu" +
                    "mLink(\'");
            
            #line 1094 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// ShowAlbumLink gets the album id quoted, and the album name is encoded as the link text.
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 1094 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(albumName));

            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 1095 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The artist link's id is the encoded artist name, which ShowArtist reads back through this.id.
this.Write(this.HtmlText(albumArtist));

            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 1095 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(albumArtist));

            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1096 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artReleaseType));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1097 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1098 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// artReleaseItem from GetYearLink is written as given, so any link markup it returns stays intact.
this.Write(this.ToStringHelper.ToStringWithCulture(artReleaseItem));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" al" +
                    "t=\"\" src=\"");
            
            #line 1099 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 1099 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Rating image as in the tiles: DownsizeRating chooses the file number.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));

            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item) {
            
            #line 1103 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Maps a TopAlbumHelper onto the detail row; WriteAlbumDetailItemPg makes the same call for an
 // AlbumPagingItem.
 this.WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item) {
            
            #line 1106 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 this.WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating) {
            
            #line 1110 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 

	// Same cells as WriteAlbumDetailItemGen, minus the favourite column.
	string artReleaseType = GeneralHelper.GetReleaseTypeText(releaseType);
	string artReleaseItem = GeneralHelper.GetYearLink(releaseYear);

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.exter" +
                    "nal.ShowAlbumLink(\'");
            
            #line 1114 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 1114 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(albumName));

            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 1115 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(albumArtist));

            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 1115 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(albumArtist));

            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1116 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artReleaseType));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1117 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1118 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artReleaseItem));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" al" +
                    "t=\"\" src=\"");
            
            #line 1119 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 1119 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));

            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item) {
            
            #line 1122 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Top-album item on the row without a favourite cell.
 this.WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item) {
            
            #line 1125 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // The favourite-list item passes its Count where the other wrappers pass TotalItems.
 this.WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography) {
            
            #line 1128 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 

	// Formed and disbanded years each become a cell through GetYearLink.
	string artFormed = GeneralHelper.GetYearLink(formed);
	string artDisbanded = GeneralHelper.GetYearLink(disbanded);

string favData = "&nbsp;";
if(isFavourite)
	favData = "<div class=\"favourite\"></div>";

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 1134 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favData));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 1135 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 1135 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(artistName));

            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1136 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line 1137 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// The country link's id is the encoded country name, which ShowCountry receives through this.id.
this.Write(this.HtmlText(country));

            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            
            #line 1137 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(country));

            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1138 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artFormed));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1139 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artDisbanded));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1140 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
// Picture and biography cells come from GetImageLinkEx with the flag, the icon path and a 16 by 16
// size.
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1141 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item) {
            
            #line 1144 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Maps an ArtistPagingItem onto the eight-cell row that includes the country.
 this.WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
            
            #line 1147 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 

	// The cells of WriteArtistDetailItemGen minus the country cell, seven in all, matching
	// WriteArtistDetailTableHead.
	string artFormed = GeneralHelper.GetYearLink(formed);
	string artDisbanded = GeneralHelper.GetYearLink(disbanded);
	
string favData = "&nbsp;";
if(isFavourite)
	favData = "<div class=\"favourite\"></div>";

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 1154 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favData));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 1155 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 1155 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(artistName));

            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1156 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1157 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artFormed));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1158 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artDisbanded));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1159 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1160 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item) {
            
            #line 1163 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Top-artist wrapper for the row without a country cell.
 this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item) {
            
            #line 1166 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Paging-item wrapper. WriteArtistDetailItemPgNoCountry makes the same call with the same
 // arguments, so the two produce identical rows.
 this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
            
            #line 1169 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 

	// No favourite cell: the row starts with the ShowArtist name link.
	string artFormed = GeneralHelper.GetYearLink(formed);
	string artDisbanded = GeneralHelper.GetYearLink(disbanded);
	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArti" +
                    "st(\'id_");
            
            #line 1173 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 1173 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.HtmlText(artistName));

            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1174 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1175 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artFormed));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1176 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artDisbanded));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1177 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1178 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item) {
            
            #line 1181 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Same call and arguments as WriteArtistDetailItemNoCountryPg.
 this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item) {
            
            #line 1184 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Favourite-list item mapped onto the row without a favourite cell.
 this.WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
        }

        /// <summary>
        /// Write a turple to the resulting template
        /// </summary>
        protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item) {
            
            #line 1187 "..\..\PageTemplates\BSMIBPublisherDetailsPage.tt"
 // Top-artist item mapped onto the same row without a favourite cell.
 this.WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
        }

        /// <summary>
        /// Access the PublisherList parameter of the template.
        /// </summary>
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem> PublisherList {
            // Returns the field as Initialize left it. Nothing else in the class assigns these
            // fields, so before Initialize runs every such property returns null, 0 or false.
            get {
                return this._PublisherListField;
            }
        }

        /// <summary>
        /// Access the CurrentPage parameter of the template.
        /// </summary>
        private int CurrentPage {
            get {
                return this._CurrentPageField;
            }
        }

        /// <summary>
        /// Access the PageCount parameter of the template.
        /// </summary>
        private int PageCount {
            get {
                return this._PageCountField;
            }
        }

        /// <summary>
        /// Access the ListCount parameter of the template.
        /// </summary>
        private int ListCount {
            get {
                return this._ListCountField;
            }
        }

        /// <summary>
        /// Access the PageSize parameter of the template.
        /// </summary>
        private int PageSize {
            get {
                return this._PageSizeField;
            }
        }

        /// <summary>
        /// Access the AjaxVerb parameter of the template.
        /// </summary>
        private string AjaxVerb {
            get {
                return this._AjaxVerbField;
            }
        }

        /// <summary>
        /// Access the CountryList parameter of the template.
        /// </summary>
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> CountryList {
            get {
                return this._CountryListField;
            }
        }

        /// <summary>
        /// Access the PublisherFilter parameter of the template.
        /// </summary>
        private int PublisherFilter {
            get {
                return this._PublisherFilterField;
            }
        }

        /// <summary>
        /// Access the Title parameter of the template.
        /// </summary>
        private string Title {
            get {
                return this._TitleField;
            }
        }

        /// <summary>
        /// Access the ExtendedVerb parameter of the template.
        /// </summary>
        private string ExtendedVerb {
            get {
                return this._ExtendedVerbField;
            }
        }

        /// <summary>
        /// Access the Letters parameter of the template.
        /// </summary>
        private System.Collections.Generic.List<string> Letters {
            get {
                return this._LettersField;
            }
        }

        /// <summary>
        /// Access the Filter parameter of the template.
        /// </summary>
        private string Filter {
            get {
                return this._FilterField;
            }
        }

        /// <summary>
        /// Access the SortName parameter of the template.
        /// </summary>
        private string SortName {
            get {
                return this._SortNameField;
            }
        }

        /// <summary>
        /// Access the SortCount parameter of the template.
        /// </summary>
        private string SortCount {
            get {
                return this._SortCountField;
            }
        }

        /// <summary>
        /// Access the FilterActive parameter of the template.
        /// </summary>
        private bool FilterActive {
            get {
                return this._FilterActiveField;
            }
        }

        /// <summary>
        /// Access the FilterText parameter of the template.
        /// </summary>
        private string FilterText {
            get {
                return this._FilterTextField;
            }
        }

        /// <summary>
        /// Access the Abbrevations parameter of the template.
        /// </summary>
        private System.Collections.Generic.List<string> Abbrevations {
            get {
                return this._AbbrevationsField;
            }
        }

        /// <summary>
        /// Initialize the template
        /// </summary>
        public virtual void Initialize() {
            // Nothing is loaded if errors were recorded before the call, and every field keeps its
            // current value. HasErrors is checked only here, so errors raised later in this method
            // do not stop the blocks after them.
            if ((this.Errors.HasErrors == false)) {
                // Each parameter follows the same two-source pattern: a correctly typed value
                // under its name in Session wins, and only if none was taken from there is the
                // logical call context asked.
                bool PublisherListValueAcquired = false;
                // A key present in Session must map to a non-null value, because GetType is called
                // on it directly.
                if (this.Session.ContainsKey("PublisherList")) {
                    // IsAssignableFrom accepts the exact type or a derived one. A mismatch records
                    // an error and leaves the acquired flag false.
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>).IsAssignableFrom(this.Session["PublisherList"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Publishe" +
                                "rPagingItem>\' of the parameter \'PublisherList\' did not match the type of the da" +
                                "ta passed to the template.");
                    }
                    else {
                        this._PublisherListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>)(this.Session["PublisherList"]));
                        PublisherListValueAcquired = true;
                    }
                }
                // This fallback also runs after a type mismatch in Session, so a correctly typed
                // value in the call context can still fill the field while the recorded error
                // remains.
                if ((PublisherListValueAcquired == false)) {
                    // LogicalGetData returns null when nothing is stored under the name, and the
                    // field then keeps its default, null here.
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PublisherList");
                    if ((data != null)) {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Publishe" +
                                    "rPagingItem>\' of the parameter \'PublisherList\' did not match the type of the da" +
                                    "ta passed to the template.");
                        }
                        else {
                            this._PublisherListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>)(data));
                        }
                    }
                }
                // An error recorded for PublisherList does not skip this block, since HasErrors is
                // tested once at the top.
                bool CurrentPageValueAcquired = false;
                if (this.Session.ContainsKey("CurrentPage")) {
                    // For int parameters the check runs on the boxed runtime type, so only a boxed
                    // Int32 passes. A long 5L or the string "5" records an error instead of being
                    // converted.
                    if ((typeof(int).IsAssignableFrom(this.Session["CurrentPage"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type " +
                                "of the data passed to the template.");
                    }
                    else {
                        // The unboxing cast cannot fail here, because the check above proved the
                        // object is a boxed Int32.
                        this._CurrentPageField = ((int)(this.Session["CurrentPage"]));
                        CurrentPageValueAcquired = true;
                    }
                }
                if ((CurrentPageValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("CurrentPage");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type " +
                                    "of the data passed to the template.");
                        }
                        else {
                            this._CurrentPageField = ((int)(data));
                        }
                    }
                }
                bool PageCountValueAcquired = false;
                if (this.Session.ContainsKey("PageCount")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["PageCount"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else {
                        this._PageCountField = ((int)(this.Session["PageCount"]));
                        PageCountValueAcquired = true;
                    }
                }
                // Same fallback. With no value anywhere, PageCount stays 0, and TransformText
                // passes that 0 unchanged to GetPageString and PagingStringEx.
                if ((PageCountValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageCount");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else {
                            this._PageCountField = ((int)(data));
                        }
                    }
                }
                // ListCount follows the same rules. It only reaches the output when PublisherList
                // is non-empty, since the heading and paging are skipped otherwise.
                bool ListCountValueAcquired = false;
                if (this.Session.ContainsKey("ListCount")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["ListCount"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type o" +
                                "f the data passed to the template.");
                    }
                    else {
                        this._ListCountField = ((int)(this.Session["ListCount"]));
                        ListCountValueAcquired = true;
                    }
                }
                if ((ListCountValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ListCount");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type o" +
                                    "f the data passed to the template.");
                        }
                        else {
                            this._ListCountField = ((int)(data));
                        }
                    }
                }
                bool PageSizeValueAcquired = false;
                if (this.Session.ContainsKey("PageSize")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["PageSize"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else {
                        this._PageSizeField = ((int)(this.Session["PageSize"]));
                        PageSizeValueAcquired = true;
                    }
                }
                if ((PageSizeValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageSize");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else {
                            this._PageSizeField = ((int)(data));
                        }
                    }
                }
                // String parameters accept only System.String instances. When both sources lack
                // the key, the field stays null.
                bool AjaxVerbValueAcquired = false;
                if (this.Session.ContainsKey("AjaxVerb")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["AjaxVerb"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else {
                        this._AjaxVerbField = ((string)(this.Session["AjaxVerb"]));
                        AjaxVerbValueAcquired = true;
                    }
                }
                if ((AjaxVerbValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AjaxVerb");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else {
                            this._AjaxVerbField = ((string)(data));
                        }
                    }
                }
                // The list parameter needs a List<NameIDClass> or a subclass, so an array or
                // another IList implementation is rejected with an error.
                bool CountryListValueAcquired = false;
                if (this.Session.ContainsKey("CountryList")) {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["CountryList"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameID" +
                                "Class>\' of the parameter \'CountryList\' did not match the type of the data pass" +
                                "ed to the template.");
                    }
                    else {
                        this._CountryListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["CountryList"]));
                        CountryListValueAcquired = true;
                    }
                }
                if ((CountryListValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("CountryList");
                    if ((data != null)) {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameID" +
                                    "Class>\' of the parameter \'CountryList\' did not match the type of the data pass" +
                                    "ed to the template.");
                        }
                        else {
                            this._CountryListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
                        }
                    }
                }
                // PublisherFilter defaults to 0 when absent. That 0 then appears as '0' in the
                // filter links and selects any country whose ID is 0.
                bool PublisherFilterValueAcquired = false;
                if (this.Session.ContainsKey("PublisherFilter")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["PublisherFilter"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'PublisherFilter\' did not match th" +
                                "e type of the data passed to the template.");
                    }
                    else {
                        this._PublisherFilterField = ((int)(this.Session["PublisherFilter"]));
                        PublisherFilterValueAcquired = true;
                    }
                }
                if ((PublisherFilterValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PublisherFilter");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'PublisherFilter\' did not match th" +
                                    "e type of the data passed to the template.");
                        }
                        else {
                            this._PublisherFilterField = ((int)(data));
                        }
                    }
                }
                bool TitleValueAcquired = false;
                if (this.Session.ContainsKey("Title")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else {
                        this._TitleField = ((string)(this.Session["Title"]));
                        TitleValueAcquired = true;
                    }
                }
                if ((TitleValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Title");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else {
                            this._TitleField = ((string)(data));
                        }
                    }
                }
                bool ExtendedVerbValueAcquired = false;
                if (this.Session.ContainsKey("ExtendedVerb")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["ExtendedVerb"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'ExtendedVerb\' did not match the" +
                                " type of the data passed to the template.");
                    }
                    else {
                        this._ExtendedVerbField = ((string)(this.Session["ExtendedVerb"]));
                        ExtendedVerbValueAcquired = true;
                    }
                }
                if ((ExtendedVerbValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ExtendedVerb");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'ExtendedVerb\' did not match the" +
                                    " type of the data passed to the template.");
                        }
                        else {
                            this._ExtendedVerbField = ((string)(data));
                        }
                    }
                }
                // If Letters is missing from both sources it stays null, and the letter loop in
                // TransformText throws on it.
                bool LettersValueAcquired = false;
                if (this.Session.ContainsKey("Letters")) {
                    if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(this.Session["Letters"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Letters\'" +
                                " did not match the type of the data passed to the template.");
                    }
                    else {
                        this._LettersField = ((System.Collections.Generic.List<string>)(this.Session["Letters"]));
                        LettersValueAcquired = true;
                    }
                }
                if ((LettersValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Letters");
                    if ((data != null)) {
                        if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Letters\'" +
                                    " did not match the type of the data passed to the template.");
                        }
                        else {
                            this._LettersField = ((System.Collections.Generic.List<string>)(data));
                        }
                    }
                }
                // If Filter is missing it stays null, and neither the '*' item nor, for non-null
                // letters, any letter item is marked active.
                bool FilterValueAcquired = false;
                if (this.Session.ContainsKey("Filter")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["Filter"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type o" +
                                "f the data passed to the template.");
                    }
                    else {
                        this._FilterField = ((string)(this.Session["Filter"]));
                        FilterValueAcquired = true;
                    }
                }
                if ((FilterValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Filter");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type o" +
                                    "f the data passed to the template.");
                        }
                        else {
                            this._FilterField = ((string)(data));
                        }
                    }
                }
                bool SortNameValueAcquired = false;
                if (this.Session.ContainsKey("SortName")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortName"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else {
                        this._SortNameField = ((string)(this.Session["SortName"]));
                        SortNameValueAcquired = true;
                    }
                }
                if ((SortNameValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortName");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else {
                            this._SortNameField = ((string)(data));
                        }
                    }
                }
                bool SortCountValueAcquired = false;
                if (this.Session.ContainsKey("SortCount")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortCount"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'SortCount\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else {
                        this._SortCountField = ((string)(this.Session["SortCount"]));
                        SortCountValueAcquired = true;
                    }
                }
                if ((SortCountValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortCount");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'SortCount\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else {
                            this._SortCountField = ((string)(data));
                        }
                    }
                }
                // FilterActive needs a boxed Boolean. When absent it stays false, and the filter
                // button gets an empty class.
                bool FilterActiveValueAcquired = false;
                if (this.Session.ContainsKey("FilterActive")) {
                    if ((typeof(bool).IsAssignableFrom(this.Session["FilterActive"].GetType()) == false)) {
                        this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the" +
                                " type of the data passed to the template.");
                    }
                    else {
                        this._FilterActiveField = ((bool)(this.Session["FilterActive"]));
                        FilterActiveValueAcquired = true;
                    }
                }
                if ((FilterActiveValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterActive");
                    if ((data != null)) {
                        if ((typeof(bool).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the" +
                                    " type of the data passed to the template.");
                        }
                        else {
                            this._FilterActiveField = ((bool)(data));
                        }
                    }
                }
                // FilterText follows the string rules; when it is absent, the button's title
                // attribute receives whatever HtmlText makes of null.
                bool FilterTextValueAcquired = false;
                if (this.Session.ContainsKey("FilterText")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["FilterText"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'FilterText\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else {
                        this._FilterTextField = ((string)(this.Session["FilterText"]));
                        FilterTextValueAcquired = true;
                    }
                }
                if ((FilterTextValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterText");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'FilterText\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else {
                            this._FilterTextField = ((string)(data));
                        }
                    }
                }
                // Last parameter. The order of these blocks follows the field order but has no
                // effect on the result, because each block reads only its own key.
                bool AbbrevationsValueAcquired = false;
                if (this.Session.ContainsKey("Abbrevations")) {
                    if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(this.Session["Abbrevations"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Abbrevatio" +
                                "ns\' did not match the type of the data passed to the template.");
                    }
                    else {
                        this._AbbrevationsField = ((System.Collections.Generic.List<string>)(this.Session["Abbrevations"]));
                        AbbrevationsValueAcquired = true;
                    }
                }
                if ((AbbrevationsValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Abbrevations");
                    if ((data != null)) {
                        if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Abbrevatio" +
                                    "ns\' did not match the type of the data passed to the template.");
                        }
                        else {
                            this._AbbrevationsField = ((System.Collections.Generic.List<string>)(data));
                        }
                    }
                }
            }
        }
    }
    
    #line default
    #line hidden
}
