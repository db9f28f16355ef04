/*
 * Renders a publisher listing page as one HTML string for a host that answers calls made through
 * window.external. Initialize copies each named parameter from Session, or else from the logical
 * call context, into a private get-only field after checking its runtime type. TransformText then
 * writes the head, a publisher context menu, the sidebar, a breadcrumb, a hidden filter panel, and
 * either an empty-list heading or the publisher table with paging. It then closes the document and
 * returns GenerationEnvironment as text. Every writer appends in call order, so Initialize must
 * run first; most other helpers write track, artist, album and table fragments that TransformText
 * never calls.
 */
#pragma warning disable 1591

namespace RenbeZo.Helium.DB.PageTemplates {
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBPublisherDetailsListPage : BSMIBPublisherDetailsListPageBase {

        #line 1 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 
	
        #line default
        #line hidden
        
        #line 1 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 
	
        #line default
        #line hidden
        
        #line 1 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
  
	
        #line default
        #line hidden
        
        #line 1 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
   
	
        #line default
        #line hidden
        
        #line 1 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 
	
        #line default
        #line hidden
        
        #line 1 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 
	
        #line default
        #line hidden
        
        #line 1 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 

	
        #line default
        #line hidden
        
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText() {
            // Builds the whole page in one pass: each call below appends to the output in order,
            // and the method ends by returning that output. The first writes, up to the template
            // path lookup, emit only line breaks and spaces. The page therefore starts with a run
            // of whitespace ahead of the DOCTYPE written by PageHeadEx, and HTML allows whitespace
            // before a DOCTYPE.
            this.Write("\r\n");
            
            #line 1 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 
	
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 1 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
  
	
            #line default
            #line hidden
            
            #line 1 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
   
	
            #line default
            #line hidden
            
            #line 1 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 
	
            #line default
            #line hidden
            
            #line 1 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 
	
            #line default
            #line hidden
            
            #line 1 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 

	
            #line default
            #line hidden
            // This run of fifteen writes adds nothing but blank lines and single spaces. It only
            // shapes the text in front of the document head and has no effect on what is
            // displayed.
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
            this.Write(" \r\n");
            this.Write(" \r\n\r\n");
            this.Write(" \r\n");
            this.Write(" \r\n\r\n");
            this.Write("\r\n");
            
            #line 24 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 
	// The template folder is read once into a local because the table header further down needs it
	// for its picture icon. PageHeadEx on the next statement reads GeneralHelper.TemplatePath
	// again instead of taking this local. Both reads come from the same property, so they agree
	// unless the property changes between them.
	string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath; 

	
            #line default
            #line hidden
            
            #line 25 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
// Opens the document: DOCTYPE, a head with scripts and stylesheets under the template folder, and
// an opening body tag with the id fullwidth. This must be the first markup call, since everything
// written after it is meant to sit inside that body, which PageFooter closes at the end. The page
// name passed here becomes the HTML-encoded title.
PageHeadEx(RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath, "fullwidth", "Publisher Details Page"); 

	
            #line default
            #line hidden
            
            #line 26 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
// Writes the context menu markup right after the body opens: a ctxNonClickable div and an
// actionWindowPublisher box. Its single entry calls EditLabelProfile with MIB.UI.ActiveId. Nothing
// in this method opens the menu; it only places the markup so its ids exist in the page.
WriteGeneralPublisherContextMenu(); 

	
            #line default
            #line hidden
            
            #line 27 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
// Adds the sidebar list of section links before the main div, so the sidebar precedes the content
// in document order.
WriteNavigation(); 

	
            #line default
            #line hidden
            // Opens the main container and the breadcrumb row, which has a fixed 22px height. The
            // first crumb's onclick calls window.external.GoHome and returns false, which stops
            // the browser from following href="#".
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\t\r\n\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line 36 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // Crumb text comes from GeneralHelper.GetTranslatedString by numeric key; the number
            // is a lookup key, not text. WriteNavigation uses the same key for its first entry, so
            // the crumb and that sidebar entry show the same caption.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            
            #line 37 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The active crumb uses key 206, the same key WriteNavigation uses for its
            // ShowPublisherRoot entry, so the crumb and that sidebar link share one caption.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            // Closes the breadcrumb list and opens the orderby box that holds the filter toggle
            // link.
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t\t<div class=\"orderby\">\r\n\t\t\t\t\t");
            
            #line 39 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // filterClass becomes the class attribute of the filter link: it stays empty by default and
 // becomes filteractive only when the FilterActive parameter is true. For example, FilterActive
 // false writes class="" and FilterActive true writes class="filteractive". Because the value is
 // always one of these two literals, it is written without HTML encoding.
 string filterClass = "";
						  if (FilterActive) filterClass = "filteractive";
						 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<a class=\"");
            
            #line 41 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(filterClass));
            
            #line default
            #line hidden
            this.Write("\" title=\"");
            
            #line 41 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // FilterText comes from the caller, so it is HTML-encoded before going into the
            // double-quoted title attribute. A value such as Genre "Rock" & more becomes Genre
            // &quot;Rock&quot; &amp; more, and so cannot end the attribute early.
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(FilterText)));
            
            #line default
            #line hidden
            // The link has href="#" and no onclick. Its id, filterbtn, and the id filterwrapper on
            // the panel below are the only hooks this markup provides. Nothing written by this
            // method shows or hides the panel.
            this.Write("\" href=\"#\" id=\"filterbtn\">");
            
            #line 41 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // Visible caption of the toggle link, looked up by key 353.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(353)));
            
            #line default
            #line hidden
            // Opens the filter panel, which starts with display: none and a fixed 200px height.
            // Inside it is a right-floated block that holds three 220px columns: first-letter
            // filter, country selector and sort links. A reset button follows them.
            this.Write("</a>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\" id=\"filterwrapper\" style=\"height: 200px; display: none;\">\r\n\t\t\t\t<div class=\"span12\">\r\n\t\t\t\t\t<div class=\"filterblock span12\" style=\"width: 488px; padding: 15px; margin-top: -61px; float: right;\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"letterfilter\" style=\"float: left; display: inline; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
            
            #line 48 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // This calls the class's own void GetTranslatedString(int), not the GeneralHelper
            // method. It writes the translated text straight into the output, which is why its
            // result is not passed to Write. Replacing it with the GeneralHelper call without
            // wrapping that call in Write would silently drop the heading text.
            this.GetTranslatedString(361);
            
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t");
            
            #line 50 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // Marks the "*" (all letters) entry active only when Filter is exactly the empty string. If
 // Filter was never supplied it is null, and null compares unequal to "". In that case no entry,
 // not even "*", gets the active class, because the letter loop below also finds no equal letter.
 var classString = "";
									  if (Filter == "")
										classString = " class=\"span2 active\"";
									  else
										classString = " class=\"span2\"";
									    
            
            #line default
            #line hidden
            // classString carries its own leading space, so the tag comes out as <li class="span2
            // active"> or <li class="span2">.
            this.Write("\t\t\t\t\t\t\t\t<li");
            
            #line 55 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(classString));
            
            #line default
            #line hidden
            // The "*" link runs two host calls in sequence inside a javascript: URL. First it
            // calls PublisherList_FilterByChar with an empty string, then ShowPublisherDetailsEx
            // with the string '0' and the current PublisherFilter. Every letter link and sort link
            // on this page repeats that same second call with the same two arguments.
            this.Write("><a href=\"JavaScript: window.external.PublisherList_FilterByChar(''); window.exte" +
                    "rnal.ShowPublisherDetailsEx('0', '");
            
            #line 55 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // PublisherFilter is an int, so its text is only digits and a sign and can sit inside
            // the quoted script argument without escaping. For example, a filter of 12 yields
            // ShowPublisherDetailsEx('0', '12').
            this.Write(this.ToStringHelper.ToStringWithCulture(PublisherFilter));
            
            #line default
            #line hidden
            this.Write("');\">*</a></li>\r\n\t\t\t\t\t\t\t\t");
            
            #line 56 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // Writes one list item per entry of Letters, in list order. Letters must be set by Initialize,
 // since a foreach over a null list throws NullReferenceException. Each entry is compared with
 // Filter by ordinal, case-sensitive string equality. With Letters A, B and C, Filter "b" marks
 // none of them active, while Filter "B" marks only B.
 foreach (string l in Letters) {
									  classString = "";
									  if (l == Filter)
										classString = " class=\"span2 active\"";
									  else
										classString = " class=\"span2\"";
									    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<li");
            
            #line 61 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(classString));
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.PublisherList_FilterByChar('");
            
            #line 61 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeJsString(this.ToStringHelper.ToStringWithCulture(l)));
            
            #line default
            #line hidden
            this.Write("'); window.external.ShowPublisherDetailsEx('0', '");
            
            #line 61 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(PublisherFilter));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 61 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(l)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t");
            
            #line 62 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 } 
            
            #line default
            #line hidden
            // Closes the letter column and opens the country column.
            this.Write("\t\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div style=\"display: inline; float: left; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
            
            #line 67 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // Country heading, key 34, written directly by the void helper. The country column
            // header of the table below uses the same key.
            this.GetTranslatedString(34);
            
            #line default
            #line hidden
            // The select carries only an id and no change handler. Picking an option triggers
            // nothing written by this method.
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<select id=\"countryTypeFilter\">\r\n\t\t\t\t\t\t\t");
            
            #line 69 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // Builds one option per CountryList entry and marks it selected when its ID equals
 // PublisherFilter, so PublisherFilter holds the value of the chosen country. For example,
 // PublisherFilter 3 with entries of ID 1 and 3 marks the second option. If nothing matches, no
 // option is marked and the browser shows the first one. CountryList must be non-null or the
 // foreach throws.
 foreach(var item in CountryList) {
								   // selString is declared inside the loop, so it starts empty for
								   // each entry and only the matching option gets the bare
								   // attribute word selected.
								   var selString = string.Empty; 
								   if (item.ID == PublisherFilter)
									selString = "selected";
								 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<option value=\"");
            
            #line 72 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The option value is the entry's ID, written without encoding.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ID));
            
            #line default
            #line hidden
            this.Write("\" ");
            
            #line 72 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(selString));
            
            #line default
            #line hidden
            this.Write(">");
            
            #line 72 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // Country names are HTML-encoded as option text.
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Name)));
            
            #line default
            #line hidden
            this.Write("</option>\r\n\t\t\t\t\t\t\t");
            
            #line 73 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 } 
            
            #line default
            #line hidden
            // Closes the country column and opens the sort column; its heading is the fixed word
            // Sorting rather than a translation key. The first link calls
            // PublisherList_SortByName(0) and then ShowPublisherDetailsEx with the same '0' and
            // PublisherFilter pair as the letter links.
            this.Write("\t\t\t\t\t\t\t</select>\r\n\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t<div style=\"display: inline; float: left; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>Sorting</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.PublisherList_SortByName(0); win" +
                    "dow.external.ShowPublisherDetailsEx('0', '");
            
            #line 78 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(PublisherFilter));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 78 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // Writes the caption for key 88 straight to the output through the void helper,
            // followed by a space.
            this.GetTranslatedString(88);
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 78 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // SortName is written without encoding after that space, so whatever text or markup
            // the caller puts in it appears as is. The same parameter is appended again in the
            // table header below, with no space there.
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            
            #line default
            #line hidden
            // Second sort link: PublisherList_SortByCount(0) followed by the same
            // ShowPublisherDetailsEx call.
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.PublisherList_SortB" +
                    "yCount(0); window.external.ShowPublisherDetailsEx('0', '");
            
            #line 79 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(PublisherFilter));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 79 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.GetTranslatedString(316);
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 79 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // SortCount is appended raw after the count caption, in the same way SortName follows
            // the name caption.
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            
            #line default
            #line hidden
            // The reset button's onclick calls window.external.ResetPublisherFilter and returns
            // false, so href="#" is not followed.
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t<a href=\"#\" class=\"btn btn-small\" " +
                    "onclick=\"window.external.ResetPublisherFilter(); return false;\">");
            
            #line 81 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // Reset caption, key 375.
            this.GetTranslatedString(375);
            
            #line default
            #line hidden
            // Closes the filter panel and opens the content area, which is moved 40px up with
            // position: relative.
            this.Write("</a>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tab" +
                    "bed-content-ex\" class=\"span12\" style=\"position: relative; top: -40px;\">\r\n\r\n\t\t\t\t\t");
            
            #line 88 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // Chooses between an empty-list heading and the full table. PublisherList must be non-null,
 // because a null list throws here. An empty list writes only the heading for key 373 and skips
 // the page summary, the table and the paging links entirely.
 if (PublisherList.Count == 0) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<h3>");
            
            #line 88 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.GetTranslatedString(373);
            
            #line default
            #line hidden
            this.Write("</h3>\r\n\t\t\t\t\t");
            
            #line 88 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
} else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<h2>");
            
            #line 88 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The summary heading comes from GeneralHelper.GetPageString(ListCount, PageCount).
            // WriteLine adds a line break after it inside the h2.
            this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetPageString(ListCount, PageCount));
            
            #line default
            #line hidden
            // Opens the four-column table: an auto-width name column, then a 150px country column,
            // a 70px count column and a 32px picture icon column. Each header cell is a sort link
            // built like those in the filter panel. It calls a sort method with 0 and then
            // ShowPublisherDetailsEx('0', PublisherFilter).
            this.Write("</h2>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\"> \r\n\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist" +
                    "\">  \r\n\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col style=\"w" +
                    "idth: 150px;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: 70px;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: 32p" +
                    "x;\"/>\r\n\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<th><a hr" +
                    "ef=\"JavaScript: window.external.PublisherList_SortByName(0); window.external.ShowPub" +
                    "lisherDetailsEx('0', '");
            
            #line 94 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(PublisherFilter));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 94 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // In this header SortName follows the caption with no space between them, whereas the
            // filter panel writes a space.
            this.GetTranslatedString(88);
            
            #line default
            #line hidden
            
            #line 94 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            
            #line default
            #line hidden
            // The country sort, PublisherList_SortByCountry, is offered only in this header; the
            // filter panel has only the name and count sorts.
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.PublisherList_SortByCoun" +
                    "try(0); window.external.ShowPublisherDetailsEx('0', '");
            
            #line 95 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(PublisherFilter));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 95 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.GetTranslatedString(34);
            
            #line default
            #line hidden
            
            #line 95 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // SortCountry is appended raw after the country caption (key 34). This is the only
            // place it is read.
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCountry));
            
            #line default
            #line hidden
            // The count header is right-aligned to match the right-aligned count cells in the
            // rows.
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Publ" +
                    "isherList_SortByCount(0); window.external.ShowPublisherDetailsEx('0', '");
            
            #line 96 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(PublisherFilter));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 96 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.GetTranslatedString(316);
            
            #line default
            #line hidden
            
            #line 96 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th><img src=\"");
            
            #line 97 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The icon path is tplPath followed by \images/picture.gif. tplPath is written
            // unencoded, so the folder text goes into the src attribute exactly as the property
            // returns it.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t</tr>  \r\n\t\t\t" +
                    "\t\t</thead>\r\n\t\t\t\t\t\t<tbody>\r\n");
            
            #line 99 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // Writes one row per PublisherList item, in the order the list holds them. No sorting, slicing or
 // paging happens here, so every item in the list becomes a row.
 foreach (var item in PublisherList) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line 101 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The publisher ID becomes the anchor's id, and the onclick passes this.id to
            // window.external.ShowLabel, so the host receives the ID as a string. The ID is
            // written unencoded.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            
            #line 101 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // Publisher names are HTML-encoded as link text.
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.PublisherName)));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line 102 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The country text is used both as the anchor id and as its text, HTML-encoded in both
            // places. ShowCountry(this.id) therefore receives the country name, with any entities
            // decoded back by the browser, rather than a numeric key.
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Country)));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            
            #line 102 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Country)));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\" width=\"150\">");
            
            #line 103 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // Count is written as plain text in a right-aligned 150px cell.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 104 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The picture cell is built by GeneralHelper.GetImageLink from HasPicture, the icon
            // path and a 16 by 16 size. WriteLine adds a line break after it.
            this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLink(item.HasPicture, "images/picture.gif", 16, 16));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 106 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 } 
            
            #line default
            #line hidden
            // Closes the table body, the table and its row wrapper.
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</div>\r\n\r\n    \t\t\t\t");
            
            #line 110 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
// The paging links come entirely from GeneralHelper.PagingStringEx, which receives the current
// page, page count, total count, page size, AjaxVerb, ExtendedVerb and Abbrevations. CurrentPage,
// PageSize, AjaxVerb, ExtendedVerb and Abbrevations are read nowhere else in this method.
this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.PagingStringEx(CurrentPage, PageCount, ListCount, PageSize, AjaxVerb, ExtendedVerb, Abbrevations));
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t");
            
            #line 111 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
} 
            
            #line default
            #line hidden
            // These closing tags are shared by both branches, so the empty and non-empty cases
            // leave the same structure for the footer to close.
            this.Write("\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n");
            
            #line 118 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
// Closes body and html. It must be the last write, or later output would fall outside the document
// element.
PageFooter(); 

	
            #line default
            #line hidden
            // Returns the accumulated text. Nothing in this method clears GenerationEnvironment
            // first, so the result includes any text that was already in it.
            return this.GenerationEnvironment.ToString();
        }
        
        #line 1 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

/// <summary>
/// Writes the translated text for a key directly to the output instead of returning it. It shares
/// its name with GeneralHelper.GetTranslatedString, which returns the string. That is why calls
/// written as this.GetTranslatedString(n) stand as whole statements.
/// </summary>
protected void GetTranslatedString(int index) { 
	this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));	
}


/// <summary>
/// HTML-encodes with WebUtility.HtmlEncode for element text and double-quoted attributes, so &lt;,
/// &gt;, &amp;, " and ' become entities. For example, AT&amp;T "Live" becomes AT&amp;amp;T
/// &amp;quot;Live&amp;quot;.
/// </summary>
private static string EncodeHtml(string value) {
	return global::System.Net.WebUtility.HtmlEncode(value);
}

/// <summary>
/// Escapes a value for use inside a single-quoted script string that sits in an HTML attribute or a
/// javascript: URL. The builder starts at the input length, which is exact when nothing needs
/// escaping; each escaped character adds five more. value must be non-null, since null throws at
/// value.Length.
/// </summary>
private static string EncodeJsString(string value) {
	var sb = new global::System.Text.StringBuilder(value.Length);
	// Walks the string by UTF-16 code unit. Characters outside the basic plane are therefore
	// copied through as two surrogate halves, because neither half matches the test below.
	foreach (char c in value) {
		if (c < ' ' || c == '\'' || c == '"' || c == '\\' || c == '<' || c == '>' || c == '&' || c == '%' || c == '\u2028' || c == '\u2029')
			sb.AppendFormat("\\u{0:x4}", (int)c);
		else
			sb.Append(c);
	}
	return sb.ToString();
}

/// <summary>
/// Writes the page prologue: DOCTYPE, a head with the encoded page name as title, and a script that
/// sets the global templatepath. It then adds script tags for jQuery, its scrollTo and UI plugins,
/// bootstrap and three local scripts, three stylesheets, and the opening body tag. jQuery comes
/// first because the plugins and bootstrap loaded after it attach to it.
/// </summary>
protected void PageHeadEx(string tplPath, string bodyID, string pageName) {

	string bodyString;

	// An empty bodyID gives a bare <body>. Any other value, including null, goes into an id
	// attribute through string.Format without encoding. A null bodyID therefore produces <body
	// id="">, because Format writes null arguments as empty text.
	if (bodyID == string.Empty)
		bodyString = "<body>";
	else
		bodyString = string.Format("<body id=\"{0}\">", bodyID);

	
            
            #line default
            #line hidden
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"tex" +
                    "t/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 88 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // pageName is HTML-encoded, so any markup in it shows as text in the title.
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(pageName)));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 90 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // Backslashes in the folder are swapped for | before the path goes into a
            // double-quoted script string, and the next script line swaps them back. This keeps
            // pieces such as \t or \n in a Windows path from being read as script escapes. For
            // example, C:\tpl\new is written as C:|tpl|new and the script rebuilds C:\tpl\new.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            // The C# literal produces the script text replace(/\|/gi, "\\"): the regex matches
            // every | and the replacement string is a single backslash.
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script lan" +
                    "guage=\"JavaScript\" src=\"");
            
            #line 93 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // Script and stylesheet URLs are the folder, written unencoded, plus a fixed relative
            // path. Scripts are joined with a forward slash, stylesheets with a backslash.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 94 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" " +
                    "src=\"");
            
            #line 95 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" sr" +
                    "c=\"");
            
            #line 96 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 97 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 98 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 99 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 100 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 101 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 102 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> " +
                    "\r\n\r\n");
            
            #line 105 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // Ends the head and writes the body tag chosen above. The body stays open for the
            // caller's content until PageFooter closes it.
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyString));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 108 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}
/// <summary>
/// Same prologue as PageHeadEx, with the same body tag rule. It adds one more stylesheet link, to a
/// remote stylesheet, after the three local ones. TransformText does not call it.
/// </summary>
protected void PageHeadOnline(string tplPath, string bodyID, string pageName) {

	string bodyString;

	// As in PageHeadEx, an empty bodyID gives <body>; anything else, null included, is formatted
	// into an unencoded id attribute.
	if (bodyID == string.Empty)
		bodyString = "<body>";
	else
		bodyString = string.Format("<body id=\"{0}\">", bodyID);

	
            
            #line default
            #line hidden
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"tex" +
                    "t/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 116 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(pageName)));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 118 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // Same | round trip for the folder path as in PageHeadEx, so backslashes reach the
            // script variable intact.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script lan" +
                    "guage=\"JavaScript\" src=\"");
            
            #line 121 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 122 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" " +
                    "src=\"");
            
            #line 123 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" sr" +
                    "c=\"");
            
            #line 124 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 125 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 126 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 127 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 128 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 129 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 130 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            // The remote stylesheet is linked after the local ones, so its rules come later in the
            // cascade and win ties of equal specificity.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link hre" +
                    "f=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n" +
                    "\r\n");
            
            #line 133 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyString));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 136 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}
/// <summary>
/// Prologue variant whose body always carries the class no-min-width. It leaves out the scrollTo
/// plugin and adds an inline script. On document ready that script runs the caller's states text,
/// then binds collapse handlers to .rndHeader and .panelHeader; it also defines toggle, fixHeight
/// and fixPath as globals. Unlike the other two prologues, it writes a space and a line break
/// before the DOCTYPE.
/// </summary>
protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) { 
	string bodyString;

	// An empty bodyID keeps just the class; otherwise the id is added after the class, unencoded.
	if (bodyID == string.Empty)
		bodyString = "<body class=\"no-min-width\">";
	else
		bodyString = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);

	
            
            #line default
            #line hidden
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=" +
                    "\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 145 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(pageName)));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 147 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script langu" +
                    "age=\"JavaScript\" src=\"");
            
            #line 150 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 151 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" sr" +
                    "c=\"");
            
            #line 152 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 153 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 154 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 155 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 156 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 157 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            
            #line 158 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            // Closes the stylesheet links and opens the inline script and its $(document).ready
            // handler. Everything up to the matching }); runs once the DOM has been parsed.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<s" +
                    "cript language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            
            #line 163 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // states is written raw into the ready handler, so it must be valid script statements.
            // It runs before the click handlers below are bound.
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            
            #line default
            #line hidden
            // Clicking an .rndHeader slides its next .rndPanel over 200 ms. When the slide ends, a
            // style attribute containing "block" counts as open: the header's rndInactive marker
            // becomes rndActive and SetCollapsedState(panel id, 0) is called. Otherwise the marker
            // reverts and 1 is sent. .panelHeader does the same for .panelContent, adding or
            // removing active-panel on .marker.
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideT" +
                    "oggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.index" +
                    "Of(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(" +
                    "\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.ad" +
                    "dClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).att" +
                    "r(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHe" +
                    "ader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t\t\t\tel.addC" +
                    "lass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);" +
                    "\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$" +
                    "(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).at" +
                    "tr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(t" +
                    "his).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'active-panel\');\t\t" +
                    "\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t" +
                    "}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".m" +
                    "arker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.external.SetC" +
                    "ollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n" +
                    "\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.le" +
                    "ngth-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twin" +
                    "dow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src =" +
                    " downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(k" +
                    "ey.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( do" +
                    "cument.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (o" +
                    "bj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}" +
                    "\r\n\t\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, " +
                    "\"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            
            #line 258 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The script written above also defines three helpers. toggle() treats an image whose
            // src ends in down.gif as collapsed: it shows the block, swaps in upImg and sends
            // SetCollapsedState(key.name, 1); otherwise it hides the block and sends 0.
            // fixHeight() shrinks an image taller than theSize and keeps its aspect ratio, so 300
            // wide by 200 high with theSize 100 becomes 150 by 100. fixPath() collapses each pair
            // of backslashes to one.
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyString));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 261 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Closes body and html; this is the counterpart of whichever prologue opened the page and is meant
/// to be the last write.
/// </summary>
protected void PageFooter() {
	
            
            #line default
            #line hidden
            this.Write("</body>\r\n</html>\r\n");
            
            #line 266 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Writes one table row for a track. The row holds the track number, an optional favourite cell,
/// the caller's art markup, the title link, a context-menu button, the year cell, a rating image
/// and the length. The cell count depends on showFavourite, so the surrounding table header has to
/// be chosen to match.
/// </summary>
protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite) { 
	// The year cell links to ShowYear with the year. For example, Year 1999 gives a cell whose
	// link text is 1999 and whose call is ShowYear('1999'). A year of zero or below replaces it
	// with an empty cell holding &nbsp;.
	var posHtml = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
	if (track.Year <= 0)
		posHtml = "<td class=\"right\" valign=\"top\">&nbsp;</td>";

	var subtrackHtml = "";
	if (track.IsSubtrack)
		subtrackHtml = "PlaySubtrackItem(" + iterator + ",";

	
            
            #line default
            #line hidden
            // The row id is the DetailID; the title anchor and the menu button below use the same
            // value as their id.
            this.Write(" \r\n\t<tr id=\"");
            
            #line 284 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 284 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // Only the row whose DetailID equals activeTrackId gets the ActiveTrackRow class;
            // every other row gets an empty class attribute.
            this.Write(this.ToStringHelper.ToStringWithCulture(activeTrackId == track.DetailID ? "ActiveTrackRow" : ""));
            
            #line default
            #line hidden
            this.Write("\">   \r\n\t<td>");
            
            #line 285 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t");
            
            #line 286 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // The favourite cell is written only when showFavourite is true. FavouriteString is written raw,
 // so it goes out as whatever markup it holds.
 if (showFavourite) { 
            
            #line default
            #line hidden
            this.Write("\t<td class=\"favourite\">");
            
            #line 287 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t");
            
            #line 288 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 } 
            
            #line default
            #line hidden
            this.Write("\t<td>");
            
            #line 289 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // artString is written without encoding and is emitted as finished markup from the
            // caller.
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t<td><a title=\"");
            
            #line 290 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The title is HTML-encoded both in the title attribute and as link text. The href
            // did_<id> is not followed on a click, because the onclick calls ShowTrack with the
            // anchor's id (the DetailID) and returns false.
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(track.TitleString)));
            
            #line default
            #line hidden
            this.Write("\" href=\"did_");
            
            #line 290 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 290 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 290 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(track.TitleString)));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
            
            #line 293 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The action button has no text and carries the DetailID as its id. That id is the
            // only thing tying the button to its track in this markup.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            
            #line 296 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // posHtml, chosen at the top, is one complete cell: either the year link or the empty
            // cell.
            this.Write(this.ToStringHelper.ToStringWithCulture(posHtml));
            
            #line default
            #line hidden
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line 297 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The rating image path is the template folder, then \images\rating, then the number
            // returned by GeneralHelper.DownsizeRating for the track rating, then .png. If
            // DownsizeRating returned 3, the file would be rating3.png.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            
            #line 297 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
            
            #line default
            #line hidden
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            
            #line 298 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The song length is written as is in a right-aligned cell.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t</tr>\r\n");
            
            #line 300 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}


/// <summary>
/// Writes the shared track context menu: a ctxNonClickable div and an actionWindow box of five
/// entries. Each entry first calls closeAllMenus(), then passes MIB.UI.ActiveId to a host method or
/// to UpdateFavouriteTrack. It therefore acts on whatever id the page script last stored there.
/// Captions use keys 235, 236, 237, 321 and 355; the album menu reuses the first four.
/// </summary>
protected void WriteGeneralContextMenu() {
	
            
            #line default
            #line hidden
            this.Write(@"<div id=""ctxNonClickable""></div>	
<div id=""actionWindow"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;"">");
            
            #line 306 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            
            #line default
            #line hidden
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNex" +
                    "tByID(MIB.UI.ActiveId); return false;\">");
            
            #line 307 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLas" +
                    "tByID(MIB.UI.ActiveId); return false;\">");
            
            #line 308 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                    "llMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            
            #line 310 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            
            #line default
            #line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            
            #line 312 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
            
            #line 317 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}


/// <summary>
/// Publisher menu with a single entry that closes menus and calls EditLabelProfile with
/// MIB.UI.ActiveId. Like the track menu, it also writes a ctxNonClickable div. TransformText writes
/// this menu right after the body opens.
/// </summary>
protected void WriteGeneralPublisherContextMenu() {
	
            
            #line default
            #line hidden
            this.Write(@"<div id=""ctxNonClickable""></div>	
<div id=""actionWindowPublisher"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;"">");
            
            #line 323 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
            
            #line default
            #line hidden
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
            
            #line 326 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Album menu. Its entries call PlayAlbum, EnqueueAlbumNext, EnqueueAlbum, AddAlbumToPlaylist,
/// DownloadAlbumPictureByID, UpdateFavouriteAlbum and EditAlbumTagsTESM, each on MIB.UI.ActiveId
/// after closeAllMenus(). Unlike the track and publisher menus, it writes no ctxNonClickable div.
/// </summary>
protected void WriteGeneralAlbumContextMenu() {
	
            
            #line default
            #line hidden
            this.Write(@"<div id=""actionWindowAlbum"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;"">");
            
            #line 331 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlb" +
                    "umNext(MIB.UI.ActiveId); return false;\">");
            
            #line 332 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlb" +
                    "um(MIB.UI.ActiveId); return false;\">");
            
            #line 333 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                    "llMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
            
            #line 335 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            
            #line default
            #line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return" +
                    " false;\">");
            
            #line 337 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            
            #line 339 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;" +
                    "\">");
            
            #line 341 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
            
            #line 344 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}


/// <summary>
/// Artist menu. Its entries call EditArtistInfo, UpdateFavouriteArtist, an optional DiscoverArtist,
/// DownloadArtistInfoByID, DownloadArtistPictureByID and AddUpdateArtistPicture, each on
/// MIB.UI.ActiveId after closeAllMenus().
/// </summary>
protected void WriteGeneralArtistContextMenu(bool includeDiscover) {
	
            
            #line default
            #line hidden
            this.Write(@"<div id=""actionWindowArtist"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;"">");
            
            #line 349 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            
            #line 351 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            this.Write("</a></li>\t\t\r\n\t\t");
            
            #line 352 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // The discover entry and its separator appear only when includeDiscover is true; the other
 // entries are written either way.
 if (includeDiscover) { 
            
            #line default
            #line hidden
            // DiscoverArtist receives the active id with an id_ prefix, the same form the artist
            // tile links pass to ShowArtist. The other entries in this menu pass the bare id.
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); w" +
                    "indow.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            
            #line 353 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t");
            
            #line 354 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); w" +
                    "indow.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            
            #line 355 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); retur" +
                    "n false;\">");
            
            #line 357 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpda" +
                    "teArtistPicture(MIB.UI.ActiveId);\">");
            
            #line 358 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
            
            #line 363 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}


/// <summary>
/// Album picture menu for one known album. The first entry calls DownloadAlbumInfo with no
/// argument; the second passes albumId as a quoted string to AddUpdateAlbumPicture. albumId is an
/// int, so it needs no escaping.
/// </summary>
protected void WriteGeneralAlbumPictureContextMenu(int albumId) {
	
            
            #line default
            #line hidden
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
                    "\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            
            #line 368 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
                    "pdateAlbumPicture(\'");
            
            #line 369 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 369 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
            
            #line 371 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}


/// <summary>
/// Artist picture menu. artistId is passed unquoted to DownloadArtistPictureByID, which therefore
/// receives a number, and quoted to AddUpdateArtistPicture, which receives a string.
/// </summary>
protected void WriteGeneralArtistPictureContextMenu(int artistId) { 
	
            
            #line default
            #line hidden
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href" +
                    "=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            
            #line 375 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("); return false;\">");
            
            #line 375 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture(\'");
            
            #line 376 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 376 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
            
            #line 378 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}


/// <summary>
/// Compact track row: the favourite cell is always present, there is no track number or year cell,
/// and the length comes before the rating image. It needs a table header with that column order.
/// </summary>
protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId) { 
	var subtrackHtml = "";
	if (track.IsSubtrack)
		subtrackHtml = "PlaySubtrackItem(" + iterator + ",";

	
            
            #line default
            #line hidden
            this.Write("\t<tr id=\"");
            
            #line 382 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 382 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The active row is marked as in WriteTrackRowEx, by comparing activeTrackId with
            // DetailID.
            this.Write(this.ToStringHelper.ToStringWithCulture(activeTrackId == track.DetailID ? "ActiveTrackRow" : ""));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            
            #line 383 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td>");
            
            #line 384 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            
            #line 385 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(track.TitleString)));
            
            #line default
            #line hidden
            this.Write("\" href=\"did_");
            
            #line 385 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 385 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 385 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(track.TitleString)));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" i" +
                    "d=\"");
            
            #line 388 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            
            #line 391 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=" +
                    "\"");
            
            #line 392 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            
            #line 392 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // Same rating file naming as the full track row: rating<n>.png, with n from
            // DownsizeRating.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
            
            #line default
            #line hidden
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
            
            #line 394 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Writes either a favourite div or &amp;nbsp; on its own line, with no enclosing cell; the caller
/// supplies the td.
/// </summary>
protected void WriteFavouriteIcon(bool isFavourite) {
	string favourite = "&nbsp;";
	
	if (isFavourite) 
		favourite = "<div class=\"favourite\"></div>";
	
            
            #line default
            #line hidden
            this.Write(" \r\n\t");
            
            #line 400 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(favourite));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 402 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Writes the release type text from GeneralHelper.GetReleaseTypeText unencoded, also without any
/// enclosing element.
/// </summary>
protected void WriteReleaseType(int value) {
	var releaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);
	
            
            #line default
            #line hidden
            this.Write(" \r\n\t");
            
            #line 405 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseType));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 407 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Sidebar with eleven section links; each calls a host method with no arguments and returns false,
/// so href="#" is not followed. Captions use keys 220, 204, 340, 226, 222, 207, 341, 339, 206, 221
/// and 287, in that order. Both navigation variants below repeat this list.
/// </summary>
protected void WriteNavigation() { 
	
            
            #line default
            #line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu" +
                    "\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line 410 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");
            
            #line 411 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoo" +
                    "t(); return false;\"><span>");
            
            #line 412 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 413 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(" +
                    "); return false;\"><span>");
            
            #line 414 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
                    "urn false;\"><span>");
            
            #line 415 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); r" +
                    "eturn false;\"><span>");
            
            #line 416 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); r" +
                    "eturn false;\"><span>");
            
            #line 417 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); " +
                    "return false;\"><span>");
            
            #line 418 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); r" +
                    "eturn false;\"><span>");
            
            #line 419 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return" +
                    " false;\"><span>");
            
            #line 420 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
            
            #line 423 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Sidebar with the same eleven links, followed by a letter filter and a release-type list. The
/// parameters Filter, Letters and PageCount have the same names as this class's properties and hide
/// them inside the method. The values used here are the arguments, not the fields Initialize
/// loaded.
/// </summary>
protected void WriteNavigationAndAlbumFilter(string Filter, global::System.Collections.Generic.List<string> Letters, int ReleaseTypeFilter, global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes, int PageCount) {
		
            
            #line default
            #line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu" +
                    "\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line 427 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");
            
            #line 428 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoo" +
                    "t(); return false;\"><span>");
            
            #line 429 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 430 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(" +
                    "); return false;\"><span>");
            
            #line 431 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
                    "urn false;\"><span>");
            
            #line 432 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); r" +
                    "eturn false;\"><span>");
            
            #line 433 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); r" +
                    "eturn false;\"><span>");
            
            #line 434 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); " +
                    "return false;\"><span>");
            
            #line 435 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); r" +
                    "eturn false;\"><span>");
            
            #line 436 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return" +
                    " false;\"><span>");
            
            #line 437 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
            
            #line 440 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // The letter filter is written only when PageCount is above zero; with a page count of 0 no
 // letters appear.
 if (PageCount > 0) { 
            
            #line default
            #line hidden
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
            
            #line 443 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // The "*" entry is active only when Filter is the empty string, the same rule as on the publisher
 // page. A null Filter leaves every entry inactive.
 var classString = "";
					  if (Filter == "")
						classString = " class=\"span2 active\"";
					  else
						classString = " class=\"span2\"";
					    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 448 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(classString));
            
            #line default
            #line hidden
            // ReleaseTypeFilter is written as a bare number in ShowAlbumDetailsEx(0, n), so the
            // current release type is passed unquoted. The publisher page, by contrast, passes
            // quoted '0' and filter arguments.
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.extern" +
                    "al.ShowAlbumDetailsEx(0, ");
            
            #line 448 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            
            #line default
            #line hidden
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
            
            #line 449 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // Each letter is compared with Filter by ordinal equality and written twice: script-escaped for
 // the AlbumList_FilterByChar argument and HTML-encoded as link text. Letters must be non-null, or
 // the foreach throws.
 foreach (string l in Letters) { 
            
            #line 450 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 classString = "";
					  if (l == Filter)
						classString = " class=\"span2 active\"";
					  else
						classString = " class=\"span2\"";
					    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 455 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(classString));
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            
            #line 455 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeJsString(this.ToStringHelper.ToStringWithCulture(l)));
            
            #line default
            #line hidden
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            
            #line 455 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 455 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(l)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t");
            
            #line 456 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            
            #line 460 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 } 
			
            
            #line default
            #line hidden
            this.Write("\r\n\t\t");
            
            #line 461 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // The release type list is skipped entirely when ReleaseTypes is null; an empty list still writes
 // an empty ul.
 if (ReleaseTypes != null) { 
            
            #line default
            #line hidden
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
            
            #line 462 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // Each type's item gets the class active when its ID equals ReleaseTypeFilter. Its link calls
 // ShowAlbumDetailsEx(0, ID), and its name is HTML-encoded.
 foreach (var type in ReleaseTypes) {
				var activeString = string.Empty;
				if (type.ID == ReleaseTypeFilter)
					activeString = "active";
			 
            
            #line default
            #line hidden
            this.Write("\t\t\t<li class=\"");
            
            #line 465 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(activeString));
            
            #line default
            #line hidden
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            
            #line 465 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(type.ID));
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 465 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(type.Name)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t");
            
            #line 466 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t</ul>\r\n\t\t");
            
            #line 468 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 } 
            
            #line default
            #line hidden
            this.Write("    </div>\r\n");
            
            #line 470 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 	
}

/// <summary>
/// Writes the same eleven-link sidebar as WriteNavigation and closes it, with no letter or type
/// filter after it.
/// </summary>
protected void WriteNavigationAndArtistFilter(string Filter, global::System.Collections.Generic.List<string> Letters, int ArtistFilter, global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes, int PageCount) {
		
            
            #line default
            #line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu" +
                    "\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line 474 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");
            
            #line 475 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoo" +
                    "t(); return false;\"><span>");
            
            #line 476 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 477 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(" +
                    "); return false;\"><span>");
            
            #line 478 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
                    "urn false;\"><span>");
            
            #line 479 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); r" +
                    "eturn false;\"><span>");
            
            #line 480 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); r" +
                    "eturn false;\"><span>");
            
            #line 481 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); " +
                    "return false;\"><span>");
            
            #line 482 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); r" +
                    "eturn false;\"><span>");
            
            #line 483 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return" +
                    " false;\"><span>");
            
            #line 484 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
            
            #line 487 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 	
}

/// <summary>
/// Writes one artist tile as an li.span2. It holds a thumbnail link to ShowArtist('id_' + ArtistId)
/// containing the picture and a rating box, and the name as a second link. Below them come the item
/// count with the caption for key 191, and an ArtistHoverButtonF div whose id is the artist id.
/// PictureFilename goes into src unencoded.
/// </summary>
protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) { 
		// The favourite marker is always written; for a non-favourite, the code only adds the
		// class hidden to it.
		var favString = "favourite";

		if (!IsFavourite) 
			favString = "favourite hidden";
		
		string itemsString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
        // The rating is reduced once with GeneralHelper.DownsizeRating. The result serves both the
        // visibility test below and the image file name rating<n>.png.
        int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);

		string ratingContainerClass = "ratingcontainer";
		
		// The rating box is hidden only when the artist is not a favourite and the reduced rating
		// is 0. A non-favourite with reduced rating 0 gets the hidden class, while the same artist
		// at rating 2, or a favourite at rating 0, keeps the box visible. The hidden value starts
		// with a space, which a class list ignores.
		if (!IsFavourite && rating == 0)
			ratingContainerClass = " ratingcontainer-hidden";
		

		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a titl" +
                    "e=\"");
            
            #line 506 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(ArtistName)));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 506 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 507 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 508 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" sr" +
                    "c=\"");
            
            #line 509 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            
            #line 509 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The reduced rating picks the image. For example, a reduced rating of 4 gives a src
            // ending in \images/rating4.png.
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 510 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(favString));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentc" +
                    "ontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
            
            #line 513 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(ArtistName)));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 513 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 513 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(ArtistName)));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            
            #line 516 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 516 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsString));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div cla" +
                    "ss=\"ArtistHoverButtonF\" id=\"");
            
            #line 520 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 523 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Same tile layout as WriteArtistGenericFluid, for an artist that is shown but not linked. The
/// picture and rating box sit in a span instead of an anchor, and the name is a span.unavailable.
/// The hover div still carries the artist id.
/// </summary>
protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
		var favString = "favourite";

		if (!IsFavourite) 
			favString = "favourite hidden";
		
		string itemsString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
        int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);

		string ratingContainerClass = "ratingcontainer";
		
		// The rating box follows the same rule as the linked tile: it is hidden only for a
		// non-favourite whose reduced rating is 0.
		if (!IsFavourite && rating == 0)
			ratingContainerClass = " ratingcontainer-hidden";
		

		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t" +
                    "\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 542 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 543 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" sr" +
                    "c=\"");
            
            #line 544 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            
            #line 544 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 545 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(favString));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"con" +
                    "tentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t" +
                    "\t\t\t<span class=\"unavailable\">");
            
            #line 548 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(ArtistName)));
            
            #line default
            #line hidden
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            
            #line 551 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 551 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsString));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div cla" +
                    "ss=\"ArtistHoverButtonF\" id=\"");
            
            #line 555 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 558 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// This adapter and the next two pass the fields of a top-artist, favourite-artist or artist paging
/// item to WriteArtistGenericFluid unchanged. All three therefore write identical tile markup for
/// identical values.
/// </summary>
protected void WriteArtistItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) { 
	
            
            #line default
            #line hidden
            
            #line 560 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);

	
            
            #line default
            #line hidden
            
            #line 562 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}


/// <summary>
/// Favourite-artist mapping: IsFavourite still comes from the item instead of being forced to true.
/// </summary>
protected void WriteArtistFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item) { 
	
            
            #line default
            #line hidden
            
            #line 565 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 

	
            
            #line default
            #line hidden
            
            #line 566 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}


/// <summary>
/// Artist paging item mapping, field for field.
/// </summary>
protected void WriteArtistPagingItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) { 
	
            
            #line default
            #line hidden
            
            #line 568 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 

	
            
            #line default
            #line hidden
            
            #line 569 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Tile for an artist that is not in the collection. Both links call ViewOnlineArtist with the
/// item's MBID, script-escaped, and the picture path and name are HTML-encoded. The tile has no
/// rating box, favourite marker, count or hover div.
/// </summary>
protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item) {
	

	
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=" +
                    "\"");
            
            #line 574 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line 574 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeJsString(this.ToStringHelper.ToStringWithCulture(item.MBID)));
            
            #line default
            #line hidden
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 575 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)));
            
            #line default
            #line hidden
            this.Write("\" alt=\"");
            
            #line 575 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a hre" +
                    "f=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line 578 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeJsString(this.ToStringHelper.ToStringWithCulture(item.MBID)));
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 578 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 581 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Tile for a similar-artist item. The anchors use the HTML-encoded artist name as their id and
/// pass this.id to MIB.UI.GetSimilarData; the browser decodes the entities, so the script receives
/// the original name. The track link calls MIB.UI.ShowTracks(i, divId, name), with the two ints
/// written as bare numbers.
/// </summary>
protected void WriteArtistSimilarItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId) {
	var favString = "favourite";

	if (!item.IsFavourite) 
		favString = "favourite hidden";
	
	string itemsString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
    int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating);

	string ratingContainerClass = "ratingcontainer";
	
	// The rating box follows the same rule as the other tiles: it is hidden only for a
	// non-favourite whose reduced rating is 0.
	if (!item.IsFavourite && rating == 0)
		ratingContainerClass = " ratingcontainer-hidden";
	

	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href" +
                    "=\"#\" id=\"");
            
            #line 589 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 589 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 590 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 590 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 591 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" sr" +
                    "c=\"");
            
            #line 592 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            
            #line 592 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 593 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(favString));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"conte" +
                    "ntcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" i" +
                    "d=\"");
            
            #line 598 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 598 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            
            #line default
            #line hidden
            this.Write("\">");
            
            #line 598 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            
            #line 601 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            
            #line 601 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(i));
            
            #line default
            #line hidden
            this.Write(", ");
            
            #line 601 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            
            #line default
            #line hidden
            this.Write(", this.id); return false;\">");
            
            #line 601 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The count is followed by the fixed English word tracks, not a translated caption.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            
            #line default
            #line hidden
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"Artist" +
                    "HoverButtonF\" id=\"");
            
            #line 604 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The hover div here uses the numeric ArtistID, while the anchors above use the name.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 607 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}


/// <summary>
/// Core album tile shared by four adapters. spanClass sets the li width class, writeArtist decides
/// whether the artist line is shown, and a ReleaseYear above 0 adds a year link. Both album links
/// call ShowAlbumLink with the album id as a quoted string, and the AlbumHoverButtonF div carries
/// the same id.
/// </summary>
protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass) {
	var favString = "favourite";
	
	if (!IsFavourite) 
		favString = "favourite hidden";

	int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);

	string ratingContainerClass = "ratingcontainer";
	
	// The rating box is hidden only for a non-favourite whose reduced rating is 0, as in the
	// artist tiles.
	if (!IsFavourite && rating == 0)
		ratingContainerClass = " ratingcontainer-hidden";
	

	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"");
            
            #line 624 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            
            #line default
            #line hidden
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 626 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(AlbumName)));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line 626 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 627 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 628 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" sr" +
                    "c=\"");
            
            #line 629 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            
            #line 629 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 630 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(favString));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            
            #line 632 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // When writeArtist is false, the content box gets an inline height of 10px marked !important,
 // which overrides any stylesheet height. When it is true, the box keeps its stylesheet height.
 if (writeArtist) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            
            #line 633 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 } else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n" +
                    "\t\t\t\t\t\t\t");
            
            #line 634 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 635 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(AlbumName)));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line 635 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 635 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(AlbumName)));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 637 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // The artist line uses the encoded artist name as its id and calls ShowArtist(this.id), so the
 // host receives the decoded name. The artist tiles instead send an id_-prefixed number.
 if (writeArtist) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 638 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(AlbumArtist)));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 638 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(AlbumArtist)));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 638 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(AlbumArtist)));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 640 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 } 
            
            #line default
            #line hidden
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
            
            #line 641 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 // The year link appears for a ReleaseYear above 0; 1985 gives ShowYear('1985') with the text
 // 1985. A year of 0 or below writes a paragraph holding only &nbsp;, so the tile still has a line
 // in that place.
 if (ReleaseYear > 0) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: wi" +
                    "ndow.external.ShowYear(\'");
            
            #line 642 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 642 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 644 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 } else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 645 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            
            #line 647 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 650 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Top-album adapter: span2 tile with the artist line.
/// </summary>
protected void WriteAlbumItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
            
            #line default
            #line hidden
            
            #line 652 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
            
            #line default
            #line hidden
            
            #line 653 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Album paging adapter that lets the caller choose the li class; the artist line is included.
/// </summary>
protected void WriteAlbumRecentItemFluid(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item, string spanClass) {
            
            #line default
            #line hidden
            
            #line 655 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
            
            #line default
            #line hidden
            
            #line 656 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Favourite-album adapter: span2 tile with the artist line.
/// </summary>
protected void WriteAlbumFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item) {
            
            #line default
            #line hidden
            
            #line 658 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
            
            #line default
            #line hidden
            
            #line 659 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Passes an empty artist and false, so the tile has no artist line and uses the 10px content box.
/// The empty artist string is never written because writeArtist is false.
/// </summary>
protected void WriteAlbumItemNoArtistFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
            
            #line default
            #line hidden
            
            #line 661 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
            
            #line default
            #line hidden
            
            #line 662 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}


/// <summary>
/// Artist relation items supply Artist, not ArtistName, as the tile's name.
/// </summary>
protected void WriteArtistRelationItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item) { 
	
            
            #line default
            #line hidden
            
            #line 665 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems); 

	
            
            #line default
            #line hidden
            
            #line 666 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Same mapping as the adapter above, written with the unlinked, unavailable tile.
/// </summary>
protected void WriteArtistRelationItemFluidUnavailable(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item) { 
	
            
            #line default
            #line hidden
            
            #line 668 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 this.WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems); 

	
            
            #line default
            #line hidden
            
            #line 669 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Tile for an online album. Both links call ViewOnlineAlbum with the item's id, script-escaped.
/// Album name, picture path, year and track count are all HTML-encoded, and there is no rating box,
/// favourite marker or hover div.
/// </summary>
protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item) {
	

	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a titl" +
                    "e=\"");
            
            #line 673 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.AlbumName)));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line 673 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeJsString(this.ToStringHelper.ToStringWithCulture(item.id)));
            
            #line default
            #line hidden
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 675 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.AlbumName)));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 675 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a titl" +
                    "e=\"");
            
            #line 678 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.AlbumName)));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line 678 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeJsString(this.ToStringHelper.ToStringWithCulture(item.id)));
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 678 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.AlbumName)));
            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 679 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Year)));
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 680 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.TotalTracks)));
            
            #line default
            #line hidden
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
            
            #line 684 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Publisher tile. Both links put the publisher ID in the anchor id and pass this.id to ShowLabel,
/// like the table rows in TransformText. The count is followed by the caption for key 316, the same
/// key as the count column header.
/// </summary>
protected void WritePublisherGenericFluid(string tplPath, RenbeZo.Helium.DB.Data.PublisherPagingItem item) {
	string itemsString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(316);

	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 688 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.PublisherName)));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 688 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img" +
                    " alt=\"");
            
            #line 689 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.PublisherName)));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 689 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a ti" +
                    "tle=\"");
            
            #line 692 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.PublisherName)));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 692 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            
            #line 692 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.PublisherName)));
            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 693 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 693 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsString));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            
            #line 695 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The hover div id is the HTML-encoded publisher name, not the ID that the links use.
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.PublisherName)));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
            
            #line 699 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Writes a fixed h2 with the text test.
/// </summary>
protected void TestMethodFluid() { 
	
            
            #line default
            #line hidden
            this.Write("\t<h2>test</h2>\r\n");
            
            #line 702 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Opens an artist table with seven columns: favourite, name, items, formed, disbanded and two 32px
/// icon columns. The header row has captions for keys 17, 205, 144 and 145, plus picture and bio
/// icons. The table is left open at tbody, so the caller writes rows and must close tbody and
/// table.
/// </summary>
protected void WriteArtistDetailTableHead(string tplPath) {
	string sortName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
	string sortItems = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string sortFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
	string sortDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<co" +
                    "l style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th" +
                    ">\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 717 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 718 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 719 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortFormed));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 720 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortDisbanded));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 721 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th>" +
                    "<img class=\"icon\" src=\"");
            
            #line 722 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t" +
                    "\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 725 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 
}

/// <summary>
/// Same table as WriteArtistDetailTableHead, with each caption turned into a link. Each link calls
/// a SearchArtistList_SortBy method with 0 and then MIBAjax.GetArtistSearchEx('ArtistSearchPanel',
/// 0). C# names are case-sensitive, so the local sortName is the caption, while the parameter
/// SortName is the caller's indicator appended raw right after it.
/// </summary>
protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) {
	string sortName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
	string sortItems = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string sortFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
	string sortDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
	
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<co" +
                    "l style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th" +
                    ">\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortBy" +
                    "Name(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
            
            #line 743 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            
            #line default
            #line hidden
            
            #line 743 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', " +
                    "0);\">");
            
            #line 744 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            
            #line default
            #line hidden
            
            #line 744 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\'," +
                    " 0);\">");
            
            #line 745 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortFormed));
            
            #line default
            #line hidden
            
            #line 745 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPane" +
                    "l\', 0);\">");
            
            #line 746 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortDisbanded));
            
            #line default
            #line hidden
            
            #line 746 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 747 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th>" +
                    "<img class=\"icon\" src=\"");
            
            #line 748 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t" +
                    "\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 751 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 
}

/// <summary>
/// Artist table without the favourite column: six columns with the same four captions and two
/// icons, also left open at tbody.
/// </summary>
protected void WriteArtistDetailTableHeadNoFav(string tplPath) {
	string sortName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
	string sortItems = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string sortFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
	string sortDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<c" +
                    "ol style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<c" +
                    "ol style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<c" +
                    "ol style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<th>");
            
            #line 765 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 766 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 767 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortFormed));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 768 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortDisbanded));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 769 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th>" +
                    "<img class=\"icon\" src=\"");
            
            #line 770 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t" +
                    "\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 773 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 
}


/// <summary>
/// Opens an album table with seven columns: favourite, name, artist, a 130px release type, 60px
/// items and year, and rating. Captions use keys 5, 6, 97, 205, 284 and 91. tbody is left open for
/// rows from WriteAlbumDetailItemGen.
/// </summary>
protected void WriteAlbumDetailTableHead(string tplPath) {
	string sortName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
	string sortArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
	string sortReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
	string sortItems = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string sortYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
	string sortRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<co" +
                    "l style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</color" +
                    "group>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>");
            
            #line 793 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 794 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 795 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 796 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 797 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 798 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 801 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 
}

/// <summary>
/// Sortable album table head. Here the lowercase sort* parameters are the indicators, appended raw,
/// and the captions live in head* locals. Each header link calls a SearchAlbumList_SortBy method
/// with 0 and then MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0).
/// </summary>
protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating) { 
	string headName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
	string headArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
	string headReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
	string headItems = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string headYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
	string headRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

	
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<co" +
                    "l style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</color" +
                    "group>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByNam" +
                    "e(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 828 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(headName));
            
            #line default
            #line hidden
            
            #line 828 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList" +
                    "_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 829 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(headArtist));
            
            #line default
            #line hidden
            
            #line 829 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLi" +
                    "st_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 830 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(headReleaseType));
            
            #line default
            #line hidden
            
            #line 830 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">" +
                    "");
            
            #line 831 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(headItems));
            
            #line default
            #line hidden
            
            #line 831 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">" +
                    "");
            
            #line 832 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(headYear));
            
            #line default
            #line hidden
            
            #line 832 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 833 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(headRating));
            
            #line default
            #line hidden
            
            #line 833 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 836 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 
}

/// <summary>
/// Album table head without the favourite column: six columns, matched by
/// WriteAlbumDetailItemNoFavGen.
/// </summary>
protected void WriteAlbumDetailTableHeadNoFav(string tplPath) {
	string sortName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
	string sortArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
	string sortReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
	string sortItems = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string sortYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
	string sortRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<c" +
                    "ol style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th>");
            
            #line 855 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 856 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 857 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 858 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 859 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 860 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 863 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 

}

/// <summary>
/// Album row for WriteAlbumDetailTableHead. Its cells are favourite, an album link to ShowAlbumLink
/// with the id quoted, an artist link that uses the encoded name as its id, release type text, item
/// count, year link and rating image. releaseType is a byte passed to
/// GeneralHelper.GetReleaseTypeText. The year cell is whatever GeneralHelper.GetYearLink returns,
/// written unencoded.
/// </summary>
protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite) {
	string releaseTypeString = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
	string year = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
	string favourite = "&nbsp;";
	
	// A favourite gets a div of class favourite; any other album gets &nbsp;, so the cell is never
	// empty.
	if (isFavourite) 
		favourite = "<div class=\"favourite\"></div>";
	

	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 874 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(favourite));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlb" +
                    "umLink(\'");
            
            #line 875 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 875 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(albumName)));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 876 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(albumArtist)));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 876 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(albumArtist)));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 877 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 878 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 879 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"" +
                    "\" src=\"");
            
            #line 880 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            
            #line 880 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The rating image is rating<n>.png, with n from DownsizeRating, the same naming as
            // the track rows.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 882 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Top-album adapter for the row with the favourite cell.
/// </summary>
protected void WriteAlbumDetailItem(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
            
            #line default
            #line hidden
            
            #line 884 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
this.WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
            
            #line default
            #line hidden
            
            #line 885 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Album paging adapter for the row with the favourite cell.
/// </summary>
protected void WriteAlbumDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item) {
            
            #line default
            #line hidden
            
            #line 887 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
this.WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
            
            #line default
            #line hidden
            
            #line 888 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}


/// <summary>
/// Album row without the favourite cell, six cells matching WriteAlbumDetailTableHeadNoFav; apart
/// from that cell it matches WriteAlbumDetailItemGen.
/// </summary>
protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating) {
	string releaseTypeString = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
	string year = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external" +
                    ".ShowAlbumLink(\'");
            
            #line 893 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 893 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(albumName)));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 894 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(albumArtist)));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 894 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(albumArtist)));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 895 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 896 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 897 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"" +
                    "\" src=\"");
            
            #line 898 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            
            #line 898 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 900 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}


/// <summary>
/// Top-album adapter for the row without the favourite cell.
/// </summary>
protected void WriteAlbumDetailItemNoFav(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
            
            #line default
            #line hidden
            
            #line 903 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
this.WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
            
            #line default
            #line hidden
            
            #line 904 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Favourite-album adapter; its item count comes from the item's Count property, not TotalItems.
/// </summary>
protected void WriteAlbumDetailItemNoFavPl(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item) {
            
            #line default
            #line hidden
            
            #line 906 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
this.WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
            
            #line default
            #line hidden
            
            #line 907 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}


/// <summary>
/// Artist row with a country cell. Its cells are favourite, the name link, item count, a country
/// link, formed and disbanded year links, and picture and bio icons from
/// GeneralHelper.GetImageLinkEx. The country is the encoded anchor id, so ShowCountry(this.id)
/// receives the decoded text.
/// </summary>
protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography) {
	// Formed and disbanded years both go through GeneralHelper.GetYearLink and are written
	// unencoded.
	string formedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	string disbandedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
	string favourite = "&nbsp;";
	
	if (isFavourite) 
		favourite = "<div class=\"favourite\"></div>";
	

	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 920 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(favourite));
            
            #line default
            #line hidden
            // The artist link passes 'id_' followed by the numeric id to ShowArtist, the same form
            // the artist tiles use.
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 921 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 921 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(artistName)));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 922 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line 923 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(country)));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            
            #line 923 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(country)));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 924 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 925 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 926 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            // The icon cells use GetImageLinkEx, whereas the publisher table in TransformText uses
            // GetImageLink.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 927 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 929 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Artist paging adapter for the row with the country cell.
/// </summary>
protected void WriteArtistDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
        
            
            #line default
            #line hidden
            
            #line 931 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
this.WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        
            
            #line default
            #line hidden
            
            #line 932 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"


}



/// <summary>
/// Same row without the country cell: favourite, name, items, formed, disbanded and two icons,
/// seven cells that match WriteArtistDetailTableHead.
/// </summary>
protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
	string formedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	string disbandedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
	string favourite = "&nbsp;";
	
	if (isFavourite) 
		favourite = "<div class=\"favourite\"></div>";
	

	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 939 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(favourite));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 940 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 940 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(artistName)));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 941 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 942 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 943 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 944 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 945 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 947 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Top-artist adapter for the row without the country cell.
/// </summary>
protected void WriteArtistDetailItemNoCountry(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) {
            
            #line default
            #line hidden
            
            #line 949 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
            
            #line default
            #line hidden
            
            #line 950 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Artist paging adapter for the row without the country cell.
/// </summary>
protected void WriteArtistDetailItemNoCountryPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
            
            #line default
            #line hidden
            
            #line 952 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
            
            #line default
            #line hidden
            
            #line 953 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}



/// <summary>
/// Artist row without favourite or country cells: six cells that match
/// WriteArtistDetailTableHeadNoFav.
/// </summary>
protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
	var formedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	var disbandedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
	
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(" +
                    "\'id_");
            
            #line 957 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 957 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(artistName)));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 958 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 959 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 960 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 961 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 962 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 964 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Artist paging adapter; it calls the same row writer with the same fields as
/// WriteArtistDetailItemNoCountryPg.
/// </summary>
protected void WriteArtistDetailItemPgNoCountry(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
            
            #line default
            #line hidden
            
            #line 966 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
 this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
            
            #line default
            #line hidden
            
            #line 967 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Favourite-artist adapter that uses the row without a favourite cell, so the item's favourite
/// flag is not shown.
/// </summary>
protected void WriteArtistDetailItemNoCountryFav(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item) {
            
            #line default
            #line hidden
            
            #line 969 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
this.WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
            
            #line default
            #line hidden
            
            #line 970 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

/// <summary>
/// Top-artist adapter for the row without favourite or country cells.
/// </summary>
protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) {
            
            #line default
            #line hidden
            
            #line 972 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"
this.WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
            
            #line default
            #line hidden
            
            #line 973 "pages\BSMIB4\BSMIBPublisherDetailsListPage.cs"

}

        
        #line default
        #line hidden
        /// <summary>
        /// Backing field for PublisherList. Like every field below, it is set only in Initialize
        /// and read through a private get-only property, so nothing outside this class changes it
        /// after loading. TransformText reads its Count and iterates it, so it must be non-null
        /// when the page is rendered.
        /// </summary>
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem> _PublisherListField;
        
        /// <summary>
        /// Access the PublisherList parameter of the template.
        /// </summary>
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem> PublisherList {
            get {
                return this._PublisherListField;
            }
        }
        
        /// <summary>
        /// Current page number; it is only passed to GeneralHelper.PagingStringEx.
        /// </summary>
        private int _CurrentPageField;
        
        /// <summary>
        /// Access the CurrentPage parameter of the template.
        /// </summary>
        private int CurrentPage {
            get {
                return this._CurrentPageField;
            }
        }
        
        /// <summary>
        /// Page count, passed to GetPageString and PagingStringEx. The parameter of the same name
        /// in WriteNavigationAndAlbumFilter hides this field.
        /// </summary>
        private int _PageCountField;
        
        /// <summary>
        /// Access the PageCount parameter of the template.
        /// </summary>
        private int PageCount {
            get {
                return this._PageCountField;
            }
        }
        
        /// <summary>
        /// Total item count, passed to GetPageString and PagingStringEx.
        /// </summary>
        private int _ListCountField;
        
        /// <summary>
        /// Access the ListCount parameter of the template.
        /// </summary>
        private int ListCount {
            get {
                return this._ListCountField;
            }
        }
        
        /// <summary>
        /// Page size; it is only passed to PagingStringEx.
        /// </summary>
        private int _PageSizeField;
        
        /// <summary>
        /// Access the PageSize parameter of the template.
        /// </summary>
        private int PageSize {
            get {
                return this._PageSizeField;
            }
        }
        
        /// <summary>
        /// AjaxVerb, like ExtendedVerb further down, is a string handed to PagingStringEx and read
        /// nowhere else.
        /// </summary>
        private string _AjaxVerbField;
        
        /// <summary>
        /// Access the AjaxVerb parameter of the template.
        /// </summary>
        private string AjaxVerb {
            get {
                return this._AjaxVerbField;
            }
        }
        
        /// <summary>
        /// Source of the country options; each entry's ID is compared with PublisherFilter to pick
        /// the selected option.
        /// </summary>
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _CountryListField;
        
        /// <summary>
        /// Access the CountryList parameter of the template.
        /// </summary>
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> CountryList {
            get {
                return this._CountryListField;
            }
        }
        
        /// <summary>
        /// Current country filter. It selects the matching option and is echoed into every
        /// ShowPublisherDetailsEx call in the filter panel and the table header. It is 0 when
        /// neither source supplies it.
        /// </summary>
        private int _PublisherFilterField;
        
        /// <summary>
        /// Access the PublisherFilter parameter of the template.
        /// </summary>
        private int PublisherFilter {
            get {
                return this._PublisherFilterField;
            }
        }
        
        private string _TitleField;
        
        /// <summary>
        /// Access the Title parameter of the template.
        /// </summary>
        private string Title {
            get {
                return this._TitleField;
            }
        }
        
        private string _ExtendedVerbField;
        
        /// <summary>
        /// Access the ExtendedVerb parameter of the template.
        /// </summary>
        private string ExtendedVerb {
            get {
                return this._ExtendedVerbField;
            }
        }
        
        /// <summary>
        /// Letters shown in the letter filter, in list order.
        /// </summary>
        private global::System.Collections.Generic.List<string> _LettersField;
        
        /// <summary>
        /// Access the Letters parameter of the template.
        /// </summary>
        private global::System.Collections.Generic.List<string> Letters {
            get {
                return this._LettersField;
            }
        }
        
        /// <summary>
        /// Current letter filter: "" marks the "*" entry active, and any other value marks the
        /// letter equal to it.
        /// </summary>
        private string _FilterField;
        
        /// <summary>
        /// Access the Filter parameter of the template.
        /// </summary>
        private string Filter {
            get {
                return this._FilterField;
            }
        }
        
        /// <summary>
        /// SortName, SortCount and SortCountry are indicators appended raw after the captions.
        /// SortName and SortCount appear in both the filter panel and the table head; SortCountry
        /// appears only in the table head.
        /// </summary>
        private string _SortNameField;
        
        /// <summary>
        /// Access the SortName parameter of the template.
        /// </summary>
        private string SortName {
            get {
                return this._SortNameField;
            }
        }
        
        private string _SortCountField;
        
        /// <summary>
        /// Access the SortCount parameter of the template.
        /// </summary>
        private string SortCount {
            get {
                return this._SortCountField;
            }
        }
        
        private string _SortCountryField;
        
        /// <summary>
        /// Access the SortCountry parameter of the template.
        /// </summary>
        private string SortCountry {
            get {
                return this._SortCountryField;
            }
        }
        
        /// <summary>
        /// FilterActive picks the filteractive class for the filter link; it is false when not
        /// supplied.
        /// </summary>
        private bool _FilterActiveField;
        
        /// <summary>
        /// Access the FilterActive parameter of the template.
        /// </summary>
        private bool FilterActive {
            get {
                return this._FilterActiveField;
            }
        }
        
        /// <summary>
        /// Tooltip for the filter link, HTML-encoded when written.
        /// </summary>
        private string _FilterTextField;
        
        /// <summary>
        /// Access the FilterText parameter of the template.
        /// </summary>
        private string FilterText {
            get {
                return this._FilterTextField;
            }
        }
        
        /// <summary>
        /// List passed through to PagingStringEx unchanged.
        /// </summary>
        private global::System.Collections.Generic.List<string> _AbbrevationsField;
        
        /// <summary>
        /// Access the Abbrevations parameter of the template.
        /// </summary>
        private global::System.Collections.Generic.List<string> Abbrevations {
            get {
                return this._AbbrevationsField;
            }
        }
        
        /// <summary>
        /// Initialize the template
        /// </summary>
        public virtual void Initialize() {
            // Loads every template parameter into its field, but only when no error has been
            // recorded yet. If Errors already has errors, the whole body is skipped and every
            // field keeps its default: null, 0 or false.
            if ((this.Errors.HasErrors == false)) {
                // Each parameter follows the same two-step lookup: the Session dictionary first,
                // then the logical call context. The flag records a successful Session read, so
                // the call context is consulted when the key was absent or held a value of the
                // wrong type.
                bool PublisherListValueAcquired = false;
                if (this.Session.ContainsKey("PublisherList")) {
                    // The check uses the runtime type of the stored value, so a
                    // List<PublisherPagingItem> or any subclass of it passes. A key that is
                    // present with a null value throws NullReferenceException at GetType() instead
                    // of being reported.
                    if ((typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>).IsAssignableFrom(this.Session["PublisherList"].GetType()) == false)) {
                        // A mismatch is reported through Error and leaves the field unset. When
                        // execution continues, the flag stays false, so the call context below
                        // still gets a chance to supply a value of the right type.
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPag" +
                                "ingItem>\' of the parameter \'PublisherList\' did not match the type of the data p" +
                                "assed to the template.");
                    }
                    else {
                        // The field holds the same list object as the session entry, so later
                        // changes to that list are visible when TransformText runs.
                        this._PublisherListField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>)(this.Session["PublisherList"]));
                        PublisherListValueAcquired = true;
                    }
                }
                if ((PublisherListValueAcquired == false)) {
                    // CallContext.LogicalGetData returns the value stored under this name in the
                    // logical call context of the current call, or null. A null leaves the field
                    // at its default without any error.
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PublisherList");
                    if ((data != null)) {
                        if ((typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPag" +
                                    "ingItem>\' of the parameter \'PublisherList\' did not match the type of the data p" +
                                    "assed to the template.");
                        }
                        else {
                            this._PublisherListField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>)(data));
                        }
                    }
                }
                bool CurrentPageValueAcquired = false;
                if (this.Session.ContainsKey("CurrentPage")) {
                    // For value types the test passes only when the boxed value is exactly an int.
                    // A boxed long or short stored under CurrentPage fails and is reported, even
                    // though its number would fit. For example, storing 2L produces the type
                    // error, while storing 2 sets the field to 2.
                    if ((typeof(int).IsAssignableFrom(this.Session["CurrentPage"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of the d" +
                                "ata passed to the template.");
                    }
                    else {
                        // Unboxing to int cannot fail here, because the check above confirmed the
                        // boxed type.
                        this._CurrentPageField = ((int)(this.Session["CurrentPage"]));
                        CurrentPageValueAcquired = true;
                    }
                }
                // Falls back to the call context; the same exact-type rule applies there.
                if ((CurrentPageValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("CurrentPage");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of the d" +
                                    "ata passed to the template.");
                        }
                        else {
                            this._CurrentPageField = ((int)(data));
                        }
                    }
                }
                bool PageCountValueAcquired = false;
                // PageCount, ListCount and PageSize follow the same int rule. A value that is not
                // supplied stays 0, and that 0 is what GetPageString and PagingStringEx then
                // receive.
                if (this.Session.ContainsKey("PageCount")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["PageCount"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of the da" +
                                "ta passed to the template.");
                    }
                    else {
                        this._PageCountField = ((int)(this.Session["PageCount"]));
                        PageCountValueAcquired = true;
                    }
                }
                if ((PageCountValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageCount");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of the da" +
                                    "ta passed to the template.");
                        }
                        else {
                            this._PageCountField = ((int)(data));
                        }
                    }
                }
                bool ListCountValueAcquired = false;
                if (this.Session.ContainsKey("ListCount")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["ListCount"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of the d" +
                                "ata passed to the template.");
                    }
                    else {
                        this._ListCountField = ((int)(this.Session["ListCount"]));
                        ListCountValueAcquired = true;
                    }
                }
                if ((ListCountValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ListCount");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of the d" +
                                    "ata passed to the template.");
                        }
                        else {
                            this._ListCountField = ((int)(data));
                        }
                    }
                }
                bool PageSizeValueAcquired = false;
                if (this.Session.ContainsKey("PageSize")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["PageSize"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of the da" +
                                "ta passed to the template.");
                    }
                    else {
                        this._PageSizeField = ((int)(this.Session["PageSize"]));
                        PageSizeValueAcquired = true;
                    }
                }
                if ((PageSizeValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageSize");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of the da" +
                                    "ta passed to the template.");
                        }
                        else {
                            this._PageSizeField = ((int)(data));
                        }
                    }
                }
                bool AjaxVerbValueAcquired = false;
                // String parameters accept only string values; a null from the call context is
                // treated as absent, and the field stays null.
                if (this.Session.ContainsKey("AjaxVerb")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["AjaxVerb"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of the da" +
                                "ta passed to the template.");
                    }
                    else {
                        this._AjaxVerbField = ((string)(this.Session["AjaxVerb"]));
                        AjaxVerbValueAcquired = true;
                    }
                }
                if ((AjaxVerbValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AjaxVerb");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of the da" +
                                    "ta passed to the template.");
                        }
                        else {
                            this._AjaxVerbField = ((string)(data));
                        }
                    }
                }
                bool CountryListValueAcquired = false;
                // CountryList: a missing value leaves the field null, and the foreach over it in
                // TransformText then throws.
                if (this.Session.ContainsKey("CountryList")) {
                    if ((typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["CountryList"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDCla" +
                                "ss>\' of the parameter \'CountryList\' did not match the type of the data passed " +
                                "to the template.");
                    }
                    else {
                        this._CountryListField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["CountryList"]));
                        CountryListValueAcquired = true;
                    }
                }
                if ((CountryListValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("CountryList");
                    if ((data != null)) {
                        if ((typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDCla" +
                                    "ss>\' of the parameter \'CountryList\' did not match the type of the data passed " +
                                    "to the template.");
                        }
                        else {
                            this._CountryListField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
                        }
                    }
                }
                bool PublisherFilterValueAcquired = false;
                // PublisherFilter stays 0 when absent, and that 0 is written into every
                // ShowPublisherDetailsEx call on the page.
                if (this.Session.ContainsKey("PublisherFilter")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["PublisherFilter"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'PublisherFilter\' did not match the type " +
                                "of the data passed to the template.");
                    }
                    else {
                        this._PublisherFilterField = ((int)(this.Session["PublisherFilter"]));
                        PublisherFilterValueAcquired = true;
                    }
                }
                if ((PublisherFilterValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PublisherFilter");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'PublisherFilter\' did not match the type " +
                                    "of the data passed to the template.");
                        }
                        else {
                            this._PublisherFilterField = ((int)(data));
                        }
                    }
                }
                bool TitleValueAcquired = false;
                if (this.Session.ContainsKey("Title")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the dat" +
                                "a passed to the template.");
                    }
                    else {
                        this._TitleField = ((string)(this.Session["Title"]));
                        TitleValueAcquired = true;
                    }
                }
                if ((TitleValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Title");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the dat" +
                                    "a passed to the template.");
                        }
                        else {
                            this._TitleField = ((string)(data));
                        }
                    }
                }
                bool ExtendedVerbValueAcquired = false;
                if (this.Session.ContainsKey("ExtendedVerb")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["ExtendedVerb"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'ExtendedVerb\' did not match the type o" +
                                "f the data passed to the template.");
                    }
                    else {
                        this._ExtendedVerbField = ((string)(this.Session["ExtendedVerb"]));
                        ExtendedVerbValueAcquired = true;
                    }
                }
                if ((ExtendedVerbValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ExtendedVerb");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'ExtendedVerb\' did not match the type o" +
                                    "f the data passed to the template.");
                        }
                        else {
                            this._ExtendedVerbField = ((string)(data));
                        }
                    }
                }
                bool LettersValueAcquired = false;
                // Letters: a missing value leaves the field null, and the letter loop in
                // TransformText then throws.
                if (this.Session.ContainsKey("Letters")) {
                    if ((typeof(global::System.Collections.Generic.List<string>).IsAssignableFrom(this.Session["Letters"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Letters" +
                                "\' did not match the type of the data passed to the template.");
                    }
                    else {
                        this._LettersField = ((global::System.Collections.Generic.List<string>)(this.Session["Letters"]));
                        LettersValueAcquired = true;
                    }
                }
                if ((LettersValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Letters");
                    if ((data != null)) {
                        if ((typeof(global::System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Letters" +
                                    "\' did not match the type of the data passed to the template.");
                        }
                        else {
                            this._LettersField = ((global::System.Collections.Generic.List<string>)(data));
                        }
                    }
                }
                bool FilterValueAcquired = false;
                // Filter: a missing value leaves the field null, so neither the "*" entry nor any
                // letter is marked active.
                if (this.Session.ContainsKey("Filter")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["Filter"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of the " +
                                "data passed to the template.");
                    }
                    else {
                        this._FilterField = ((string)(this.Session["Filter"]));
                        FilterValueAcquired = true;
                    }
                }
                if ((FilterValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Filter");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of the " +
                                    "data passed to the template.");
                        }
                        else {
                            this._FilterField = ((string)(data));
                        }
                    }
                }
                bool SortNameValueAcquired = false;
                if (this.Session.ContainsKey("SortName")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortName"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type of t" +
                                "he data passed to the template.");
                    }
                    else {
                        this._SortNameField = ((string)(this.Session["SortName"]));
                        SortNameValueAcquired = true;
                    }
                }
                if ((SortNameValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortName");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type of t" +
                                    "he data passed to the template.");
                        }
                        else {
                            this._SortNameField = ((string)(data));
                        }
                    }
                }
                bool SortCountValueAcquired = false;
                if (this.Session.ContainsKey("SortCount")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortCount"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'SortCount\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else {
                        this._SortCountField = ((string)(this.Session["SortCount"]));
                        SortCountValueAcquired = true;
                    }
                }
                if ((SortCountValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortCount");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'SortCount\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else {
                            this._SortCountField = ((string)(data));
                        }
                    }
                }
                bool SortCountryValueAcquired = false;
                if (this.Session.ContainsKey("SortCountry")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortCountry"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'SortCountry\' did not match the type " +
                                "of the data passed to the template.");
                    }
                    else {
                        this._SortCountryField = ((string)(this.Session["SortCountry"]));
                        SortCountryValueAcquired = true;
                    }
                }
                if ((SortCountryValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortCountry");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'SortCountry\' did not match the type " +
                                    "of the data passed to the template.");
                        }
                        else {
                            this._SortCountryField = ((string)(data));
                        }
                    }
                }
                bool FilterActiveValueAcquired = false;
                // Bool parameter: only a boxed bool passes. A string such as "true" is reported as
                // a type error, and the field stays false.
                if (this.Session.ContainsKey("FilterActive")) {
                    if ((typeof(bool).IsAssignableFrom(this.Session["FilterActive"].GetType()) == false)) {
                        this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the typ" +
                                "e of the data passed to the template.");
                    }
                    else {
                        this._FilterActiveField = ((bool)(this.Session["FilterActive"]));
                        FilterActiveValueAcquired = true;
                    }
                }
                if ((FilterActiveValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterActive");
                    if ((data != null)) {
                        if ((typeof(bool).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the typ" +
                                    "e of the data passed to the template.");
                        }
                        else {
                            this._FilterActiveField = ((bool)(data));
                        }
                    }
                }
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
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterText");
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
                bool AbbrevationsValueAcquired = false;
                // Abbrevations, the last parameter, is loaded the same way as the others.
                if (this.Session.ContainsKey("Abbrevations")) {
                    if ((typeof(global::System.Collections.Generic.List<string>).IsAssignableFrom(this.Session["Abbrevations"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Abbre" +
                                "vations\' did not match the type of the data passed to the template.");
                    }
                    else {
                        this._AbbrevationsField = ((global::System.Collections.Generic.List<string>)(this.Session["Abbrevations"]));
                        AbbrevationsValueAcquired = true;
                    }
                }
                if ((AbbrevationsValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Abbrevations");
                    if ((data != null)) {
                        if ((typeof(global::System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Abbre" +
                                    "vations\' did not match the type of the data passed to the template.");
                            // On a type mismatch from the call context, this return ends
                            // Initialize. Because this is the last parameter, no later lookup is
                            // skipped.
                            return;
                        }
                        // Reached only when the call-context value is a List<string> or a subclass
                        // of it.
                        this._AbbrevationsField = ((global::System.Collections.Generic.List<string>)(data));
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
