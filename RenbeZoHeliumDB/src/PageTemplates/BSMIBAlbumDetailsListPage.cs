namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// Class to produce the transformation output of the template generated in file MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBAlbumDetailsListPage : BSMIBAlbumDetailsListPageBase
    {
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n\r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n\r\n");
            this.Write(" \r\n");
            this.Write(" \r\n\r\n");
            this.Write("\r\n");
            
            #line 28 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

      string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath; 

            
            #line default
            #line hidden
            
            #line 29 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 PageHeadEx(RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath, "fullwidth", "Album Details Page"); 
            
            #line default
            #line hidden
            this.Write("<div id=\"ctxNonClickable\"></div>\t \r\n");
            
            #line 30 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 WriteGeneralAlbumContextMenu(); 

            
            #line default
            #line hidden
            
            #line 32 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 WriteNavigation(); 

            
            #line default
            #line hidden
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 40px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line 38 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220))); 
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t");
            
            #line 39 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 if (Filter == "") 
				{ 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"active\"><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            
            #line 40 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t\t\t");
            
            #line 41 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } 
				else 
				{ 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            
            #line 43 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226))); 
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            
            #line 44 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(Filter))); 
            
            #line default
            #line hidden
            this.Write("</li>\r\n\t\t\t\t\t");
            
            #line 45 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t</ul>\t\t\t\r\n\t\t\t\t<div class=\"orderby\">\r\n\t\t\t\t\t");
            
            #line 48 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 string filterActive= ""; if (FilterActive) filterActive = "filteractive"; 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<a class=\"");
            
            #line 48 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(filterActive)); 
            
            #line default
            #line hidden
            this.Write("\" title=\"");
            
            #line 48 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(FilterText))); 
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"filterbtn\">");
            
            #line 48 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(353))); 
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\r\n\t\t\t<div class=\"row-fluid\" id=\"filterwrapper\" style=\"height: 200px; display: none;\">\r\n\t\t\t\t<div class=\"span12\">\r\n\t\t\t\t\t<div class=\"filterblock span12\" style=\"width: 488px; padding: 15px; margin-top: -61px; float: right;\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"letterfilter\" style=\"float: left; display: inline; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
            
            #line 57 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(361))); 
            
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t");
            
            #line 59 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 string liStyle = ""; 
            
            #line default
            #line hidden
            
            #line 60 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 if (Filter == "") { liStyle  = " class=\"span2 active\""; } else { liStyle = " class=\"span2\""; } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<li");
            
            #line 60 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(liStyle)); 
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.Sho" +
                    "wAlbumDetailsEx(0, ");
            
            #line 60 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            
            #line default
            #line hidden
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t\t\t\t");
            
            #line 61 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 foreach (string letter in Letters) 
				{ 
					liStyle = "";
					if  (letter == Filter) { liStyle  = " class=\"span2 active\""; } else { liStyle = " class=\"span2\""; }
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<li");
            
            #line 63 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(liStyle)); 
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
            
            #line 63 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeJsString(letter))); 
            
            #line default
            #line hidden
            this.Write("'); window.external.ShowAlbumDetailsEx(0, ");
            
            #line 63 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 63 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(letter))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t");
            
            #line 64 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div style=\"display: inline; float: left; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
            
            #line 68 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(364))); 
            
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<select id=\"releaseTypeFilter\">\r\n\t\t\t\t\t\t\t");
            
            #line 70 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 
								string selected ="";
								foreach (NameIDClass item in ReleaseTypes) 
							{ 
                selected = string.Empty;
                if (item.ID == ReleaseTypeFilter) selected = "selected";
                
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<option value=\"");
            
            #line 74 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(item.ID)); 
            
            #line default
            #line hidden
            this.Write("\" ");
            
            #line 74 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(selected)); 
            
            #line default
            #line hidden
            this.Write(">");
            
            #line 74 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Name))); 
            
            #line default
            #line hidden
            this.Write("</option>\r\n\t\t\t\t\t\t\t");
            
            #line 75 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</select>\r\n\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t<div style=\"display: inline; float: left; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
            
            #line 79 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(363))); 
            
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.AlbumList_SortByName(0); window.e" +
                    "xternal.ShowAlbumDetailsEx(0, ");
            
            #line 81 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 81 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
GetTranslatedString(5); 
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 81 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(SortName)); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.AlbumList_SortBy" +
                    "Artist(0);  window.external.ShowAlbumDetailsEx(0, ");
            
            #line 82 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 82 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
GetTranslatedString(6); 
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 82 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(SortArtist)); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.AlbumList_SortB" +
                    "yYear(0);  window.external.ShowAlbumDetailsEx(0, ");
            
            #line 83 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 83 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
GetTranslatedString(284); 
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 83 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(SortYear)); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.AlbumList_SortBy" +
                    "Rating(0);  window.external.ShowAlbumDetailsEx(0, ");
            
            #line 84 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 84 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
GetTranslatedString(91); 
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 84 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(SortRating)); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t<a href=\"#\" class=\"btn btn" +
                    "-small\" onclick=\"window.external.ResetAlbumFilter(); return false;\">");
            
            #line 87 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
GetTranslatedString(375); 
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t" +
                    "\t<div id=\"tabbed-content-ex\" class=\"span12\" style=\"position: relative; top: -40px;" +
                    "\">\r\n\r\n\t\t\t\t\t<h2>");
            
            #line 95 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetPageString(ListCount, PageCount)); 
            
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t<div class=\"row-fluid\"> \r\n\r\n\t\t\t\t\t\t<table  width=\"100%\" class=\"trackl" +
                    "ist\">  \r\n\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t<c" +
                    "ol style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col styl" +
                    "e=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t<col style=\"wi" +
                    "dth: 60px;\"/>\r\n\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t<thea" +
                    "d>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t<th><a href=\"JavaScript: wi" +
                    "ndow.external.AlbumList_SortByName(0); window.external.ShowAlbumDetailsEx('0', '");
            
            #line 111 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 111 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
GetTranslatedString(5); 
            
            #line default
            #line hidden
            
            #line 111 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(SortName)); 
            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.AlbumList_SortB" +
                    "yArtist(0); window.external.ShowAlbumDetailsEx('0', '");
            
            #line 112 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 112 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
GetTranslatedString(6); 
            
            #line default
            #line hidden
            
            #line 112 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(SortArtist)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.AlbumList_SortB" +
                    "yReleaseType(0); window.external.ShowAlbumDetailsEx('0', '");
            
            #line 113 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 113 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
GetTranslatedString(97); 
            
            #line default
            #line hidden
            
            #line 113 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(SortReleaseType)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.AlbumL" +
                    "ist_SortByCount(0); window.external.ShowAlbumDetailsEx('0', '");
            
            #line 114 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 114 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
GetTranslatedString(205); 
            
            #line default
            #line hidden
            
            #line 114 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(SortItems)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Albu" +
                    "mList_SortByYear(0); window.external.ShowAlbumDetailsEx('0', '");
            
            #line 115 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 115 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
GetTranslatedString(284); 
            
            #line default
            #line hidden
            
            #line 115 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(SortYear)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.AlbumList_SortBy" +
                    "Rating(0); window.external.ShowAlbumDetailsEx('0', '");
            
            #line 116 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 116 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
GetTranslatedString(91); 
            
            #line default
            #line hidden
            
            #line 116 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(SortRating)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t<tbody>\r\n");
            
            #line 120 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 foreach (AlbumPagingItem row in AlbumList) 
						{ 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 122 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 WriteFavouriteIcon(row.IsFavourite); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAl" +
                    "bumLink(\'");
            
            #line 123 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(row.AlbumID)); 
            
            #line default
            #line hidden
            this.Write("\')\"\">");
            
            #line 123 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(row.AlbumName))); 
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 124 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(row.AlbumArtist))); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 124 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(row.AlbumArtist))); 
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 125 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 WriteReleaseType(row.ReleaseType); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 126 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(row.TotalItems)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 127 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(row.ReleaseYear)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\"" +
                    " alt=\"\" src=\"");
            
            #line 128 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 128 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(row.Rating))); 
            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 130 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</div>\r\n\r\n    \t\t\t\t");
            
            #line 134 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.PagingStringEx(CurrentPage, PageCount, ListCount, PageSize, AjaxVerb, ExtendedVerb, Abbrevations)); 
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n");
            
            #line 138 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 PageFooter(); 
            
            #line default
            #line hidden
            return this.GenerationEnvironment.ToString();
        }
            
            #line 140 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    protected void GetTranslatedString(int index)
    {
        
            
            #line default
            #line hidden
            
            #line 143 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index))); 
            
            #line default
            #line hidden
            
            #line 143 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
              
    }

    protected void PageHeadEx(string tplPath, string bodyID, string pageName)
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
        
            
            #line default
            #line hidden
            
            #line 159 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/ht" +
        "ml; charset=UTF-8\"/>\r\n\t<title>"); 
            
            #line default
            #line hidden
            
            #line 161 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(pageName)); 
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 163 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|"))); 
            
            #line default
            #line hidden
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scri" +
                    "pt language=\"JavaScript\" src=\"");
            
            #line 165 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 166 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascri" +
                    "pt\" src=\"");
            
            #line 167 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScrip" +
                    "t\" src=\"");
            
            #line 168 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 169 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 170 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 171 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"" +
                    "");
            
            #line 172 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 173 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 174 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> " +
                    "\r\n\r\n");
            
            #line 176 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(bodyTag)); 
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 177 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"


    }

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
        
            
            #line default
            #line hidden
            
            #line 192 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/ht" +
        "ml; charset=UTF-8\"/>\r\n\t<title>"); 
            
            #line default
            #line hidden
            
            #line 194 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(pageName)); 
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 196 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|"))); 
            
            #line default
            #line hidden
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scri" +
                    "pt language=\"JavaScript\" src=\"");
            
            #line 198 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 199 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascri" +
                    "pt\" src=\"");
            
            #line 200 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScrip" +
                    "t\" src=\"");
            
            #line 201 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 202 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 203 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 204 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"" +
                    "");
            
            #line 205 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 206 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 207 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link hr" +
                    "ef=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head" +
                    "> \r\n\r\n");
            
            #line 210 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(bodyTag)); 
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 211 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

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
        
            
            #line default
            #line hidden
            
            #line 226 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/" +
        "html; charset=UTF-8\"/>\r\n\t<title>"); 
            
            #line default
            #line hidden
            
            #line 229 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(pageName)); 
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 231 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|"))); 
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scri" +
                    "pt language=\"JavaScript\" src=\"");
            
            #line 233 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 234 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScrip" +
                    "t\" src=\"");
            
            #line 235 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 236 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 237 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 238 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"" +
                    "");
            
            #line 239 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 240 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            
            #line 241 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<s" +
                    "cript language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            
            #line 245 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(states)); 
            
            #line default
            #line hidden
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\")." +
                    "slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t" +
                    "\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rn" +
                    "dHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t" +
                    "\t\r\n\t\t\t\t\t\tel.addClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCol" +
                    "lapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t" +
                    "\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass" +
                    "(\'rndActive\');\t\r\n\t\t\t\t\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.Se" +
                    "tCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t" +
                    "$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideTog" +
                    "gle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf" +
                    "(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\"." +
                    "marker\");\r\n\t\t\t\t\t\tel.addClass(\'active-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.extern" +
                    "al.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n" +
                    "\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.remove" +
                    "Class(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).att" +
                    "r(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(" +
                    "key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif" +
                    "\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.extern" +
                    "al.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downI" +
                    "mg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key" +
                    ".name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( do" +
                    "cument.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (" +
                    "obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}" +
                    "\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"" +
                    "\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            
            #line 295 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(bodyTag)); 
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 296 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void PageFooter()
    {
            
            #line default
            #line hidden
            this.Write("</body>\r\n</html>\r\n");
            
            #line 301 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

        
    #region Track
    protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, 
        int activeTrackId, bool showFavourite)
    {
        string yearString = string.Concat("<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear(\'",
            track.Year, "\');\">", track.Year, "</a></td>");
        
        if (track.Year <= 0)
        {
            yearString = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
        }
	   
        string trackRowClass = "";
        if (activeTrackId== track.DetailID)
        {
            trackRowClass = "ActiveTrackRow";
        }
        
            
            #line default
            #line hidden
            this.Write(" \r\n\t<tr id=\"");
            
            #line 325 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 325 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(trackRowClass)); 
            
            #line default
            #line hidden
            this.Write("\">   \r\n\t<td>");
            
            #line 326 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t");
            
            #line 327 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 if (showFavourite) { 
            
            #line default
            #line hidden
            this.Write("\t<td class=\"favourite\">");
            
            #line 327 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t");
            
            #line 328 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t<td>");
            
            #line 329 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(artString)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t<td><a title=\"");
            
            #line 330 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(track.TitleString))); 
            
            #line default
            #line hidden
            this.Write("\" href=\"did_");
            
            #line 330 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 330 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 330 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(track.TitleString))); 
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton" +
                    "\"  id=\"");
            
            #line 333 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            
            #line 337 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(yearString)); 
            
            #line default
            #line hidden
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line 338 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images\\rating");
            
            #line 338 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating))); 
            
            #line default
            #line hidden
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            
            #line 339 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.SongLength)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t</tr>\r\n");
            
            #line 341 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

	
    #endregion
	
	
    #region Menus
    protected void WriteGeneralContextMenu()
    {
        
            
            #line default
            #line hidden
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top" +
                    "\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enque" +
                    "ueAndPlay(MIB.UI.ActiveId); return false;\">");
            
            #line 351 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235))); 
            
            #line default
            #line hidden
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "NextByID(MIB.UI.ActiveId); return false;\">");
            
            #line 352 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "LastByID(MIB.UI.ActiveId); return false;\">");
            
            #line 353 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                    "eAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            
            #line 355 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321))); 
            
            #line default
            #line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            
            #line 357 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
            
            #line 361 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 
    }

    protected void WriteGeneralPublisherContextMenu()
    {
        
            
            #line default
            #line hidden
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrow" +
                    "box_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external" +
                    ".EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            
            #line 368 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2))); 
            
            #line default
            #line hidden
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
            
            #line 372 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 
    }

    protected void WriteGeneralAlbumContextMenu()
    {
        
            
            #line default
            #line hidden
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
                    "\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return f" +
                    "alse;\">");
            
            #line 378 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "AlbumNext(MIB.UI.ActiveId); return false;\">");
            
            #line 379 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "Album(MIB.UI.ActiveId); return false;\">");
            
            #line 380 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                    "loseAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false" +
                    ";\">");
            
            #line 382 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321))); 
            
            #line default
            #line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); re" +
                    "turn false;\">");
            
            #line 384 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319))); 
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            
            #line 386 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return fal" +
                    "se;\">");
            
            #line 388 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239))); 
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
            
            #line 392 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 
    }

    protected void WriteGeneralArtistContextMenu(bool includeDiscover)
    {
        
            
            #line default
            #line hidden
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
                    "\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); re" +
                    "turn false;\">");
            
            #line 398 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122))); 
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            
            #line 400 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\t\t\r\n\t\t");
            
            #line 401 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 if (includeDiscover) { 
            
            #line default
            #line hidden
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            
            #line 403 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t");
            
            #line 404 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus" +
                    "(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            
            #line 406 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174))); 
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); retu" +
                    "rn false;\">");
            
            #line 408 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319))); 
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Add" +
                    "UpdateArtistPicture(MIB.UI.ActiveId);\">");
            
            #line 409 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
            
            #line 413 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 
    }

    protected void WriteGeneralAlbumPictureContextMenu(int albumId)
    {
        
            
            #line default
            #line hidden
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
                    " href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            
            #line 418 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319))); 
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpda" +
                    "teAlbumPicture(\'");
            
            #line 419 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(albumId)); 
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 419 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
            
            #line 421 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 
    }

    protected void WriteGeneralArtistPictureContextMenu(int artistId)
    {
        
            
            #line default
            #line hidden
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a h" +
                    "ref=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            
            #line 426 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
            
            #line default
            #line hidden
            this.Write("); return false;\">");
            
            #line 426 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319))); 
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Add" +
                    "UpdateArtistPicture(\'");
            
            #line 427 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 427 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
            
            #line 429 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 
    }
    #endregion
	
    #region Track
    protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, 
        int activeTrackId)
    {
	    string trackRowClass = "";
        if (activeTrackId== track.DetailID)
        {
            trackRowClass = "ActiveTrackRow";
        }
        
            
            #line default
            #line hidden
            this.Write("\t<tr id=\"");
            
            #line 472 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 472 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(trackRowClass)); 
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            
            #line 473 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td>");
            
            #line 474 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(artString)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            
            #line 475 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(track.TitleString))); 
            
            #line default
            #line hidden
            this.Write("\" href=\"did_");
            
            #line 475 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 475 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 475 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(track.TitleString))); 
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionBu" +
                    "tton\" id=\"");
            
            #line 478 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            
            #line 481 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.SongLength)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" s" +
                    "rc=\"");
            
            #line 482 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images\\rating");
            
            #line 482 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating))); 
            
            #line default
            #line hidden
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
            
            #line 484 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteFavouriteIcon(bool isFavourite)
    {
        string favedImage = "&nbsp;";
        if (isFavourite)
        {
            favedImage = "<div class=\"favourite\"></div>";
        }
        
            
            #line default
            #line hidden
            this.Write(" \r\n\t");
            
            #line 493 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(favedImage)); 
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 494 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    } 

    protected void WriteReleaseType(int value)
    {
        string stringValue = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);
        
            
            #line default
            #line hidden
            this.Write(" \r\n\t");
            
            #line 500 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(stringValue)); 
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 501 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    } 

    protected void WriteNavigation()
    {
        
            
            #line default
            #line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-sid" +
                    "e-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fals" +
                    "e;\"><span>");
            
            #line 508 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(" +
                    "); return false;\"><span>");
            
            #line 509 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
                    "oot(); return false;\"><span>");
            
            #line 510 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 511 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(" +
                    "); return false;\"><span>");
            
            #line 512 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); r" +
                    "eturn false;\"><span>");
            
            #line 513 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoo" +
                    "t(); return false;\"><span>");
            
            #line 514 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                    "(); return false;\"><span>");
            
            #line 515 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot()" +
                    "; return false;\"><span>");
            
            #line 516 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                    "return false;\"><span>");
            
            #line 517 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                    "turn false;\"><span>");
            
            #line 518 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
            
            #line 520 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
    {
        
            
            #line default
            #line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-sid" +
                    "e-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fals" +
                    "e;\"><span>");
            
            #line 527 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(" +
                    "); return false;\"><span>");
            
            #line 528 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
                    "oot(); return false;\"><span>");
            
            #line 529 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 530 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(" +
                    "); return false;\"><span>");
            
            #line 531 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); r" +
                    "eturn false;\"><span>");
            
            #line 532 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoo" +
                    "t(); return false;\"><span>");
            
            #line 533 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                    "(); return false;\"><span>");
            
            #line 534 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot()" +
                    "; return false;\"><span>");
            
            #line 535 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                    "return false;\"><span>");
            
            #line 536 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                    "turn false;\"><span>");
            
            #line 537 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
            
            #line 539 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 if (PageCount > 0) 
		{ 
            
            #line default
            #line hidden
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t" +
                    "\t\t\t\t");
            
            #line 544 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 string liStyle = ""; 
            
            #line default
            #line hidden
            
            #line 545 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 if (Filter == "") { liStyle  = " class=\"span2 active\""; } else { liStyle = " class=\"span2\""; } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 545 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(liStyle)); 
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.externa" +
                    "l.ShowAlbumDetailsEx(0, ");
            
            #line 545 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            
            #line default
            #line hidden
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
            
            #line 546 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 foreach (string letter in Letters) 
					{ 
							liStyle = "";
								if  (letter == Filter) { liStyle  = " class=\"span2 active\""; } else { liStyle = " class=\"span2\""; }
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 548 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(liStyle)); 
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            
            #line 548 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeJsString(letter))); 
            
            #line default
            #line hidden
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            
            #line 548 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 548 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(letter))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t");
            
            #line 549 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            
            #line 553 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\r\n\t\t");
            
            #line 555 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 if (ReleaseTypes != null) 
		{ 
            
            #line default
            #line hidden
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
            
            #line 557 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 foreach (NameIDClass item in ReleaseTypes) 
			{ 
					string selected = string.Empty;
					if (item.ID == ReleaseTypeFilter) selected = "active";

            
            #line default
            #line hidden
            this.Write("\t\t\t<li class=\"");
            
            #line 561 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(selected)); 
            
            #line default
            #line hidden
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            
            #line 561 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(item.ID)); 
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 561 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Name))); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t");
            
            #line 562 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t</ul>\r\n\t\t");
            
            #line 564 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("    </div>\r\n");
            
            #line 565 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
    {
        
            
            #line default
            #line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-sid" +
                    "e-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fals" +
                    "e;\"><span>");
            
            #line 572 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(" +
                    "); return false;\"><span>");
            
            #line 573 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
                    "oot(); return false;\"><span>");
            
            #line 574 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 575 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(" +
                    "); return false;\"><span>");
            
            #line 576 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); r" +
                    "eturn false;\"><span>");
            
            #line 577 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoo" +
                    "t(); return false;\"><span>");
            
            #line 578 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                    "(); return false;\"><span>");
            
            #line 579 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot()" +
                    "; return false;\"><span>");
            
            #line 580 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                    "return false;\"><span>");
            
            #line 581 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                    "turn false;\"><span>");
            
            #line 582 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287))); 
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
            
            #line 584 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    
            
            #line default
            #line hidden
            
            #line 586 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 //artists

    protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
    {
        string favouriteStyle = "favourite";
        if (!IsFavourite)
        {
            favouriteStyle = "favourite hidden";
        }
        string translatedString =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);

        int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
        string ratingContainerClass = "ratingcontainer";
        if (!IsFavourite && rating == 0)
        {
            ratingContainerClass = " ratingcontainer-hidden";
        }
        
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 608 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(ArtistName))); 
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 608 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ArtistId)); 
            
            #line default
            #line hidden
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 609 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(PictureFilename)); 
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 610 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass)); 
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");
            
            #line 611 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 611 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(rating)); 
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 612 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(favouriteStyle)); 
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"" +
                    "contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n" +
                    "\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 615 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(ArtistName))); 
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 615 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ArtistId)); 
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 615 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(ArtistName))); 
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t" +
                    "\t\t\t");
            
            #line 618 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(TotalItems)); 
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 618 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(translatedString)); 
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div" +
                    " class=\"ArtistHoverButtonF\" id=\"");
            
            #line 622 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ArtistId)); 
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 625 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
    {
        string favouriteStyle = "favourite";
        if (!IsFavourite)
        {
            favouriteStyle = "favourite hidden";
        }
        string translatedString =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);

        int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
        string ratingContainerClass = "ratingcontainer";
        if (!IsFavourite && rating == 0)
        {
            ratingContainerClass = " ratingcontainer-hidden";
        }
        
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<spa" +
                    "n>\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 648 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(PictureFilename)); 
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 649 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass)); 
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");
            
            #line 650 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 650 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(rating)); 
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 651 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(favouriteStyle)); 
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"" +
                    "contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n" +
                    "\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
            
            #line 654 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(ArtistName))); 
            
            #line default
            #line hidden
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t" +
                    "\t\t\t");
            
            #line 657 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(TotalItems)); 
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 657 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(translatedString)); 
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div" +
                    " class=\"ArtistHoverButtonF\" id=\"");
            
            #line 661 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ArtistId)); 
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 664 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item)
    {
        WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
    }

    protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item)
    {
        WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
    }

    protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item)
    {
        WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
    }

    protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
    {
        
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
            
            #line 712 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line 712 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeJsString(this.ToStringHelper.ToStringWithCulture(item.MBID)))); 
            
            #line default
            #line hidden
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 713 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)); 
            
            #line default
            #line hidden
            this.Write("\" alt=\"");
            
            #line 713 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href" +
                    "=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line 715 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeJsString(this.ToStringHelper.ToStringWithCulture(item.MBID)))); 
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 715 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 718 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
    {
       string favouriteStyle = "favourite";
        if (!item.IsFavourite)
        {
            favouriteStyle = "favourite hidden";
        }

        string translatedString =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);

        int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating);
        string ratingContainerClass = "ratingcontainer";
        if (!item.IsFavourite && rating == 0)
        {
            ratingContainerClass = " ratingcontainer-hidden";
        }
        
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a" +
                    " href=\"#\" id=\"");
            
            #line 748 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 748 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 749 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 749 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)); 
            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 750 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass)); 
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");
            
            #line 751 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 751 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(rating)); 
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 752 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(favouriteStyle)); 
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"" +
                    "contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a hre" +
                    "f=\"#\" id=\"");
            
            #line 756 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 756 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
            
            #line default
            #line hidden
            this.Write("\">");
            
            #line 756 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"" +
                    "");
            
            #line 759 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            
            #line 759 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(i)); 
            
            #line default
            #line hidden
            this.Write(", ");
            
            #line 759 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(divId)); 
            
            #line default
            #line hidden
            this.Write(", this.id); return false;\">");
            
            #line 759 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems)); 
            
            #line default
            #line hidden
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"Arti" +
                    "stHoverButtonF\" id=\"");
            
            #line 762 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID)); 
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 765 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    //albums

    protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
    {
        string favouriteStyle = "favourite";
        if (!IsFavourite)
        {
            favouriteStyle = "favourite hidden";
        }

        int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
        string ratingContainerClass = "ratingcontainer";
        if (!IsFavourite && rating == 0)
        {
            ratingContainerClass = " ratingcontainer-hidden";
        }
        
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"");
            
            #line 840 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(spanClass)); 
            
            #line default
            #line hidden
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 841 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(AlbumName))); 
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line 841 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(AlbumId)); 
            
            #line default
            #line hidden
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 842 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(PictureFilename)); 
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 843 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass)); 
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");
            
            #line 844 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 844 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(rating)); 
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 845 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(favouriteStyle)); 
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            
            #line 847 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 if (writeArtist) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            
            #line 848 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">" +
                    "\r\n\t\t\t\t\t\t\t");
            
            #line 849 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 850 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(AlbumName))); 
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line 850 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(AlbumId)); 
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 850 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(AlbumName))); 
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 852 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 if (writeArtist) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 853 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(AlbumArtist))); 
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 853 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(AlbumArtist))); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 853 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(AlbumArtist))); 
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 855 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
            
            #line 856 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 if (ReleaseYear > 0) {
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: wind" +
                    "ow.external.ShowYear(\'");
            
            #line 858 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear)); 
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 858 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear)); 
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 860 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } else {
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 862 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            
            #line 865 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(AlbumId)); 
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 868 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item)
    {
        WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID,
            item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
    }

    protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass)
    {
        WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID,
            item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
    }

    protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item)
    {
        WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID,
            item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
    }

    protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item)
    {
        WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID,
            item.PictureFilename, "", item.ReleaseYear, false, "span2");
    }

    protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
    {
        WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID,
            item.PictureFilename, item.TotalItems);
    }

    protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
    {
        WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID,
            item.PictureFilename, item.TotalItems);
    }

    protected void WriteOnlineAlbumFluid(string tplPath,Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
    {
        
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a " +
                    "title=\"");
            
            #line 907 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.AlbumName))); 
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line 907 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeJsString(this.ToStringHelper.ToStringWithCulture(item.id)))); 
            
            #line default
            #line hidden
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 908 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.AlbumName))); 
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 908 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)); 
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"" +
                    "");
            
            #line 910 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.AlbumName))); 
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line 910 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeJsString(this.ToStringHelper.ToStringWithCulture(item.id)))); 
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 910 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.AlbumName))); 
            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 911 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(item.Year)); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 912 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks)); 
            
            #line default
            #line hidden
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
            
            #line 916 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    //publisher

    protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
    {
        string translatedString =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(316);
        
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a " +
                    "title=\"");
            
            #line 926 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.PublisherName))); 
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 926 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID)); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img al" +
                    "t=\"");
            
            #line 927 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.PublisherName))); 
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 927 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)); 
            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
            
            #line 929 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.PublisherName))); 
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 929 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID)); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            
            #line 929 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.PublisherName))); 
            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 930 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(item.Count)); 
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 930 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(translatedString)); 
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            
            #line 932 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.PublisherName))); 
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
            
            #line 935 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }
    
    protected void TestMethodFluid()
    {
        
            
            #line default
            #line hidden
            this.Write("\t<h2>test</h2>\r\n");
            
            #line 943 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    #endregion

    #region Helpers
    protected void WriteArtistDetailTableHead(string tplPath)
    {
        
        
            
            #line default
            #line hidden
            
            #line 950 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 
        string sortOn = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
        string sortCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
        string sortFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
        string sortDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t" +
                    "\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t" +
                    "\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t" +
                    "\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 963 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortOn)); 
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 964 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortCount)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 965 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortFormed)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 966 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortDisbanded)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 967 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            
            #line 968 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>" +
                    "  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 971 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
    {
        
        
        
            
            #line default
            #line hidden
            
            #line 974 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 
        string sortOn = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
        string sortCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
        string sortFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
        string sortDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t" +
                    "\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t" +
                    "\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t" +
                    "\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAr" +
                    "tistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
            
            #line 994 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortOn)); 
            
            #line default
            #line hidden
            
            #line 994 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(SortName)); 
            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.extern" +
                    "al.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");
            
            #line 995 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortCount)); 
            
            #line default
            #line hidden
            
            #line 995 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(SortCount)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.extern" +
                    "al.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPane" +
                    "l\', 0);\">");
            
            #line 996 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortFormed)); 
            
            #line default
            #line hidden
            
            #line 996 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(SortFormed)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.exter" +
                    "nal.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearch" +
                    "Panel\', 0);\">");
            
            #line 997 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortDisbanded)); 
            
            #line default
            #line hidden
            
            #line 997 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 998 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            
            #line 999 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>" +
                    "  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 1002 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteArtistDetailTableHeadNoFav(string tplPath)
    {
        
        
            
            #line default
            #line hidden
            
            #line 1004 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 
        string sortOn = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
        string sortCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
        string sortFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
        string sortDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
        
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"" +
                    "/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32" +
                    "px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1019 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortOn)); 
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 1020 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortCount)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 1021 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortFormed)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 1022 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortDisbanded)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 1023 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            
            #line 1024 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>" +
                    "  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 1027 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteAlbumDetailTableHead(string tplPath)
    {
        
        
            
            #line default
            #line hidden
            
            #line 1029 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 
        string sortOn = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
        string sortArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
        string sortReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
        string sortCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
        string sortYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
        string sortRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
        
        
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t" +
                    "\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t" +
                    "\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;" +
                    "</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1052 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortOn)); 
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1053 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortArtist)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1054 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 1055 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortCount)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 1056 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortYear)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1057 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortRating)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 1060 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
    {
        
        
        
            
            #line default
            #line hidden
            
            #line 1062 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 
        string sortOnName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
        string sortOnArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
        string sortOnReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
        string sortOnItems = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
        string sortOnYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
        string sortOnRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t" +
                    "\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t" +
                    "\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;" +
                    "</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_Sor" +
                    "tByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 1081 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortOnName)); 
            
            #line default
            #line hidden
            
            #line 1081 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortName)); 
            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumL" +
                    "ist_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 1082 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortOnArtist)); 
            
            #line default
            #line hidden
            
            #line 1082 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortArtist)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.Search" +
                    "AlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0)" +
                    ";\">");
            
            #line 1083 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortOnReleaseType)); 
            
            #line default
            #line hidden
            
            #line 1083 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0" +
                    ");\">");
            
            #line 1084 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortOnItems)); 
            
            #line default
            #line hidden
            
            #line 1084 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortItems)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.externa" +
                    "l.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0" +
                    ");\">");
            
            #line 1085 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortOnYear)); 
            
            #line default
            #line hidden
            
            #line 1085 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortYear)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbu" +
                    "mList_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 1086 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortOnRating)); 
            
            #line default
            #line hidden
            
            #line 1086 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortRating)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 1089 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
    {
        
        
            
            #line default
            #line hidden
            
            #line 1091 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 
        string sortOn = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
        string sortArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
        string sortReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
        string sortCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
        string sortYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
        string sortRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
        
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t" +
                    "\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<" +
                    "thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1114 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortOn)); 
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1115 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortArtist)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1116 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 1117 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortCount)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 1118 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortYear)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1119 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(sortRating)); 
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 1122 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    //album

    
            
            #line default
            #line hidden
            
            #line 1124 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
 
    protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId,
        string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
    {
        string releaseTypeText =  RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
        string releaseYearText = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);

        string favedImage = "&nbsp;";
        if (isFavourite)
        {
            favedImage = "<div class=\"favourite\"></div>";
        }
        
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 1142 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(favedImage)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAl" +
                    "bumLink(\'");
            
            #line 1143 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(albumId)); 
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 1143 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(albumName))); 
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 1144 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(albumArtist))); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 1144 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(albumArtist))); 
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1145 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1146 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1147 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(releaseYearText)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\"" +
                    " alt=\"\" src=\"");
            
            #line 1148 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 1148 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating))); 
            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 1150 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item)
    {
        WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName,
            item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
    }

    protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item)
    {
        WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName,
            item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
    }

    protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId,
        string albumName, string albumArtist, int totalItems, int rating)
    {
        string releaseTypeText =  RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
        string releaseYearText = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
        
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.ex" +
                    "ternal.ShowAlbumLink(\'");
            
            #line 1172 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(albumId)); 
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 1172 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(albumName))); 
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 1173 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(albumArtist))); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 1173 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(albumArtist))); 
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1174 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1175 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1176 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(releaseYearText)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\"" +
                    " alt=\"\" src=\"");
            
            #line 1177 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 1177 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating))); 
            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 1179 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item)
    {
        WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName,
            item.AlbumArtist, item.TotalItems, item.Rating);
    }

    protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item)
    {
        WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName,
            item.AlbumArtist, item.Count, item.Rating);
    }

    protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName,
        int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
    {
        string yearFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
        string yearDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);

        string favedImage = "&nbsp;";
        if (isFavourite)
        {
            favedImage = "<div class=\"favourite\"></div>";
        }
        
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 1208 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(favedImage)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 1209 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 1209 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(artistName))); 
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1210 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line 1211 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(country))); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            
            #line 1211 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(country))); 
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1212 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(yearFormed)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1213 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1214 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16))); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1215 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16))); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 1217 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
    {
        WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems,
            item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
    }

    protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName,
        int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
    {
        string yearFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
        string yearDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);

        string favedImage = "&nbsp;";
        if (isFavourite)
        {
            favedImage = "<div class=\"favourite\"></div>";
        }
        
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 1248 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(favedImage)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 1249 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 1249 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(artistName))); 
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1250 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1251 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(yearFormed)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1252 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1253 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16))); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1254 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16))); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 1256 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item)
    {
        WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems,
            item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
    }

    protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item)
    {
        WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems,
            item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
    }

    protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId,  string artistName,
       int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
    {
        string yearFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
        string yearDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);

        
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtis" +
                    "t(\'id_");
            
            #line 1280 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 1280 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(artistName))); 
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1281 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1282 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(yearFormed)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1283 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1284 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16))); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1285 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16))); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 1287 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

    }

    protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item)
    {
        WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems,
            item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
    }

    protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item)
    {
        WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
    }

    protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item)
    {
        WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
    }

    private static string EncodeHtml(string value)
    {
        return System.Net.WebUtility.HtmlEncode(value);
    }

    private static string EncodeJsString(string value)
    {
        if (value == null)
        {
            return null;
        }
        System.Text.StringBuilder builder = new System.Text.StringBuilder(value.Length);
        foreach (char c in value)
        {
            if (char.IsLetterOrDigit(c) || c == ' ' || c == '-' || c == '_' || c == '.')
            {
                builder.Append(c);
            }
            else
            {
                builder.AppendFormat("\\u{0:x4}", (int)c);
            }
        }
        return builder.ToString();
    }
    #endregion

            
            #line default
            #line hidden
    
    #line 1299 "MIBStandard\Singletons\DB_HS2\PageTemplates\BSMIBAlbumDetailsListPage.tt"

List<AlbumPagingItem> _AlbumListField;

private List<AlbumPagingItem> AlbumList
{
	get
	{
		return this._AlbumListField;
	}
}

int _CurrentPageField;

private int CurrentPage
{
	get
	{
		return this._CurrentPageField;
	}
}

int _PageCountField;

private int PageCount
{
	get
	{
		return this._PageCountField;
	}
}

int _ListCountField;

private int ListCount
{
	get
	{
		return this._ListCountField;
	}
}

int _PageSizeField;

private int PageSize
{
	get
	{
		return this._PageSizeField;
	}
}

string _AjaxVerbField;

private string AjaxVerb
{
	get
	{
		return this._AjaxVerbField;
	}
}

List<NameIDClass> _ReleaseTypesField;

private List<NameIDClass> ReleaseTypes
{
	get
	{
		return this._ReleaseTypesField;
	}
}

int _ReleaseTypeFilterField;

private int ReleaseTypeFilter
{
	get
	{
		return this._ReleaseTypeFilterField;
	}
}

string _TitleField;

private string Title
{
	get
	{
		return this._TitleField;
	}
}

string _ExtendedVerbField;

private string ExtendedVerb
{
	get
	{
		return this._ExtendedVerbField;
	}
}

List<string> _LettersField;

private List<string> Letters
{
	get
	{
		return this._LettersField;
	}
}

string _FilterField;

private string Filter
{
	get
	{
		return this._FilterField;
	}
}

string _SortNameField;

private string SortName
{
	get
	{
		return this._SortNameField;
	}
}

string _SortArtistField;

private string SortArtist
{
	get
	{
		return this._SortArtistField;
	}
}

string _SortYearField;

private string SortYear
{
	get
	{
		return this._SortYearField;
	}
}

string _SortRatingField;

private string SortRating
{
	get
	{
		return this._SortRatingField;
	}
}

string _SortReleaseTypeField;

private string SortReleaseType
{
	get
	{
		return this._SortReleaseTypeField;
	}
}

string _SortLengthField;

private string SortLength
{
	get
	{
		return this._SortLengthField;
	}
}

string _SortItemsField;

private string SortItems
{
	get
	{
		return this._SortItemsField;
	}
}

bool _FilterActiveField;

private bool FilterActive
{
	get
	{
		return this._FilterActiveField;
	}
}

string _FilterTextField;

private string FilterText
{
	get
	{
		return this._FilterTextField;
	}
}

List<string> _AbbrevationsField;

private List<string> Abbrevations
{
	get
	{
		return this._AbbrevationsField;
	}
}


/// <summary>
/// Initialize method
/// </summary>
public virtual void Initialize()
{
    if ((this.Errors.HasErrors == false))
    {
bool AlbumListValueAssigned = false;
if (this.Session.ContainsKey("AlbumList"))
{
    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>).IsAssignableFrom(this.Session["AlbumList"].GetType()) != true))
    {
        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPaging" +
                "Item>\' of the parameter \'AlbumList\' did not match the type of the data passed to the t" +
                "emplate.");
    }
    else
    {
        this._AlbumListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>)(this.Session["AlbumList"]));
        AlbumListValueAssigned = true;
    }
}
if ((AlbumListValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AlbumList");
    if ((data != null))
    {
        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPaging" +
                    "Item>\' of the parameter \'AlbumList\' did not match the type of the data passed to the t" +
                    "emplate.");
        }
        else
        {
            this._AlbumListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>)(data));
        }
    }
}
bool CurrentPageValueAssigned = false;
if (this.Session.ContainsKey("CurrentPage"))
{
    if ((typeof(int).IsAssignableFrom(this.Session["CurrentPage"].GetType()) != true))
    {
        this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of the d" +
                "ata passed to the template.");
    }
    else
    {
        this._CurrentPageField = ((int)(this.Session["CurrentPage"]));
        CurrentPageValueAssigned = true;
    }
}
if ((CurrentPageValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("CurrentPage");
    if ((data != null))
    {
        if ((typeof(int).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of the d" +
                    "ata passed to the template.");
        }
        else
        {
            this._CurrentPageField = ((int)(data));
        }
    }
}
bool PageCountValueAssigned = false;
if (this.Session.ContainsKey("PageCount"))
{
    if ((typeof(int).IsAssignableFrom(this.Session["PageCount"].GetType()) != true))
    {
        this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of the da" +
                "ta passed to the template.");
    }
    else
    {
        this._PageCountField = ((int)(this.Session["PageCount"]));
        PageCountValueAssigned = true;
    }
}
if ((PageCountValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageCount");
    if ((data != null))
    {
        if ((typeof(int).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of the da" +
                    "ta passed to the template.");
        }
        else
        {
            this._PageCountField = ((int)(data));
        }
    }
}
bool ListCountValueAssigned = false;
if (this.Session.ContainsKey("ListCount"))
{
    if ((typeof(int).IsAssignableFrom(this.Session["ListCount"].GetType()) != true))
    {
        this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of the d" +
                "ata passed to the template.");
    }
    else
    {
        this._ListCountField = ((int)(this.Session["ListCount"]));
        ListCountValueAssigned = true;
    }
}
if ((ListCountValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ListCount");
    if ((data != null))
    {
        if ((typeof(int).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of the d" +
                    "ata passed to the template.");
        }
        else
        {
            this._ListCountField = ((int)(data));
        }
    }
}
bool PageSizeValueAssigned = false;
if (this.Session.ContainsKey("PageSize"))
{
    if ((typeof(int).IsAssignableFrom(this.Session["PageSize"].GetType()) != true))
    {
        this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of the da" +
                "ta passed to the template.");
    }
    else
    {
        this._PageSizeField = ((int)(this.Session["PageSize"]));
        PageSizeValueAssigned = true;
    }
}
if ((PageSizeValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageSize");
    if ((data != null))
    {
        if ((typeof(int).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of the da" +
                    "ta passed to the template.");
        }
        else
        {
            this._PageSizeField = ((int)(data));
        }
    }
}
bool AjaxVerbValueAssigned = false;
if (this.Session.ContainsKey("AjaxVerb"))
{
    if ((typeof(string).IsAssignableFrom(this.Session["AjaxVerb"].GetType()) != true))
    {
        this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of the d" +
                "ata passed to the template.");
    }
    else
    {
        this._AjaxVerbField = ((string)(this.Session["AjaxVerb"]));
        AjaxVerbValueAssigned = true;
    }
}
if ((AjaxVerbValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AjaxVerb");
    if ((data != null))
    {
        if ((typeof(string).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of the d" +
                    "ata passed to the template.");
        }
        else
        {
            this._AjaxVerbField = ((string)(data));
        }
    }
}
bool ReleaseTypesValueAssigned = false;
if (this.Session.ContainsKey("ReleaseTypes"))
{
    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["ReleaseTypes"].GetType()) != true))
    {
        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass" +
                ">\' of the parameter \'ReleaseTypes\' did not match the type of the data passed to the " +
                "template.");
    }
    else
    {
        this._ReleaseTypesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["ReleaseTypes"]));
        ReleaseTypesValueAssigned = true;
    }
}
if ((ReleaseTypesValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ReleaseTypes");
    if ((data != null))
    {
        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass" +
                    ">\' of the parameter \'ReleaseTypes\' did not match the type of the data passed to the " +
                    "template.");
        }
        else
        {
            this._ReleaseTypesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
        }
    }
}
bool ReleaseTypeFilterValueAssigned = false;
if (this.Session.ContainsKey("ReleaseTypeFilter"))
{
    if ((typeof(int).IsAssignableFrom(this.Session["ReleaseTypeFilter"].GetType()) != true))
    {
        this.Error("The type \'System.Int32\' of the parameter \'ReleaseTypeFilter\' did not match the type " +
                "of the data passed to the template.");
    }
    else
    {
        this._ReleaseTypeFilterField = ((int)(this.Session["ReleaseTypeFilter"]));
        ReleaseTypeFilterValueAssigned = true;
    }
}
if ((ReleaseTypeFilterValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ReleaseTypeFilter");
    if ((data != null))
    {
        if ((typeof(int).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.Int32\' of the parameter \'ReleaseTypeFilter\' did not match the type " +
                    "of the data passed to the template.");
        }
        else
        {
            this._ReleaseTypeFilterField = ((int)(data));
        }
    }
}
bool TitleValueAssigned = false;
if (this.Session.ContainsKey("Title"))
{
    if ((typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) != true))
    {
        this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the dat" +
                "a passed to the template.");
    }
    else
    {
        this._TitleField = ((string)(this.Session["Title"]));
        TitleValueAssigned = true;
    }
}
if ((TitleValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Title");
    if ((data != null))
    {
        if ((typeof(string).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the dat" +
                    "a passed to the template.");
        }
        else
        {
            this._TitleField = ((string)(data));
        }
    }
}
bool ExtendedVerbValueAssigned = false;
if (this.Session.ContainsKey("ExtendedVerb"))
{
    if ((typeof(string).IsAssignableFrom(this.Session["ExtendedVerb"].GetType()) != true))
    {
        this.Error("The type \'System.String\' of the parameter \'ExtendedVerb\' did not match the type of t" +
                "he data passed to the template.");
    }
    else
    {
        this._ExtendedVerbField = ((string)(this.Session["ExtendedVerb"]));
        ExtendedVerbValueAssigned = true;
    }
}
if ((ExtendedVerbValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ExtendedVerb");
    if ((data != null))
    {
        if ((typeof(string).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.String\' of the parameter \'ExtendedVerb\' did not match the type of t" +
                    "he data passed to the template.");
        }
        else
        {
            this._ExtendedVerbField = ((string)(data));
        }
    }
}
bool LettersValueAssigned = false;
if (this.Session.ContainsKey("Letters"))
{
    if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(this.Session["Letters"].GetType()) != true))
    {
        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Letters" +
                "\' did not match the type of the data passed to the template.");
    }
    else
    {
        this._LettersField = ((System.Collections.Generic.List<string>)(this.Session["Letters"]));
        LettersValueAssigned = true;
    }
}
if ((LettersValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Letters");
    if ((data != null))
    {
        if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Letters" +
                    "\' did not match the type of the data passed to the template.");
        }
        else
        {
            this._LettersField = ((System.Collections.Generic.List<string>)(data));
        }
    }
}
bool FilterValueAssigned = false;
if (this.Session.ContainsKey("Filter"))
{
    if ((typeof(string).IsAssignableFrom(this.Session["Filter"].GetType()) != true))
    {
        this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of the da" +
                "ta passed to the template.");
    }
    else
    {
        this._FilterField = ((string)(this.Session["Filter"]));
        FilterValueAssigned = true;
    }
}
if ((FilterValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Filter");
    if ((data != null))
    {
        if ((typeof(string).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of the da" +
                    "ta passed to the template.");
        }
        else
        {
            this._FilterField = ((string)(data));
        }
    }
}
bool SortNameValueAssigned = false;
if (this.Session.ContainsKey("SortName"))
{
    if ((typeof(string).IsAssignableFrom(this.Session["SortName"].GetType()) != true))
    {
        this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type of the d" +
                "ata passed to the template.");
    }
    else
    {
        this._SortNameField = ((string)(this.Session["SortName"]));
        SortNameValueAssigned = true;
    }
}
if ((SortNameValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortName");
    if ((data != null))
    {
        if ((typeof(string).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type of the d" +
                    "ata passed to the template.");
        }
        else
        {
            this._SortNameField = ((string)(data));
        }
    }
}
bool SortArtistValueAssigned = false;
if (this.Session.ContainsKey("SortArtist"))
{
    if ((typeof(string).IsAssignableFrom(this.Session["SortArtist"].GetType()) != true))
    {
        this.Error("The type \'System.String\' of the parameter \'SortArtist\' did not match the type of t" +
                "he data passed to the template.");
    }
    else
    {
        this._SortArtistField = ((string)(this.Session["SortArtist"]));
        SortArtistValueAssigned = true;
    }
}
if ((SortArtistValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortArtist");
    if ((data != null))
    {
        if ((typeof(string).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.String\' of the parameter \'SortArtist\' did not match the type of t" +
                    "he data passed to the template.");
        }
        else
        {
            this._SortArtistField = ((string)(data));
        }
    }
}
bool SortYearValueAssigned = false;
if (this.Session.ContainsKey("SortYear"))
{
    if ((typeof(string).IsAssignableFrom(this.Session["SortYear"].GetType()) != true))
    {
        this.Error("The type \'System.String\' of the parameter \'SortYear\' did not match the type of th" +
                "e data passed to the template.");
    }
    else
    {
        this._SortYearField = ((string)(this.Session["SortYear"]));
        SortYearValueAssigned = true;
    }
}
if ((SortYearValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortYear");
    if ((data != null))
    {
        if ((typeof(string).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.String\' of the parameter \'SortYear\' did not match the type of th" +
                    "e data passed to the template.");
        }
        else
        {
            this._SortYearField = ((string)(data));
        }
    }
}
bool SortRatingValueAssigned = false;
if (this.Session.ContainsKey("SortRating"))
{
    if ((typeof(string).IsAssignableFrom(this.Session["SortRating"].GetType()) != true))
    {
        this.Error("The type \'System.String\' of the parameter \'SortRating\' did not match the type of " +
                "the data passed to the template.");
    }
    else
    {
        this._SortRatingField = ((string)(this.Session["SortRating"]));
        SortRatingValueAssigned = true;
    }
}
if ((SortRatingValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortRating");
    if ((data != null))
    {
        if ((typeof(string).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.String\' of the parameter \'SortRating\' did not match the type of " +
                    "the data passed to the template.");
        }
        else
        {
            this._SortRatingField = ((string)(data));
        }
    }
}
bool SortReleaseTypeValueAssigned = false;
if (this.Session.ContainsKey("SortReleaseType"))
{
    if ((typeof(string).IsAssignableFrom(this.Session["SortReleaseType"].GetType()) != true))
    {
        this.Error("The type \'System.String\' of the parameter \'SortReleaseType\' did not match the type" +
                " of the data passed to the template.");
    }
    else
    {
        this._SortReleaseTypeField = ((string)(this.Session["SortReleaseType"]));
        SortReleaseTypeValueAssigned = true;
    }
}
if ((SortReleaseTypeValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortReleaseType");
    if ((data != null))
    {
        if ((typeof(string).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.String\' of the parameter \'SortReleaseType\' did not match the type" +
                    " of the data passed to the template.");
        }
        else
        {
            this._SortReleaseTypeField = ((string)(data));
        }
    }
}
bool SortLengthValueAssigned = false;
if (this.Session.ContainsKey("SortLength"))
{
    if ((typeof(string).IsAssignableFrom(this.Session["SortLength"].GetType()) != true))
    {
        this.Error("The type \'System.String\' of the parameter \'SortLength\' did not match the type of " +
                "the data passed to the template.");
    }
    else
    {
        this._SortLengthField = ((string)(this.Session["SortLength"]));
        SortLengthValueAssigned = true;
    }
}
if ((SortLengthValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortLength");
    if ((data != null))
    {
        if ((typeof(string).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.String\' of the parameter \'SortLength\' did not match the type of " +
                    "the data passed to the template.");
        }
        else
        {
            this._SortLengthField = ((string)(data));
        }
    }
}
bool SortItemsValueAssigned = false;
if (this.Session.ContainsKey("SortItems"))
{
    if ((typeof(string).IsAssignableFrom(this.Session["SortItems"].GetType()) != true))
    {
        this.Error("The type \'System.String\' of the parameter \'SortItems\' did not match the type of t" +
                "he data passed to the template.");
    }
    else
    {
        this._SortItemsField = ((string)(this.Session["SortItems"]));
        SortItemsValueAssigned = true;
    }
}
if ((SortItemsValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortItems");
    if ((data != null))
    {
        if ((typeof(string).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.String\' of the parameter \'SortItems\' did not match the type of t" +
                    "he data passed to the template.");
        }
        else
        {
            this._SortItemsField = ((string)(data));
        }
    }
}
bool FilterActiveValueAssigned = false;
if (this.Session.ContainsKey("FilterActive"))
{
    if ((typeof(bool).IsAssignableFrom(this.Session["FilterActive"].GetType()) != true))
    {
        this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the type o" +
                "f the data passed to the template.");
    }
    else
    {
        this._FilterActiveField = ((bool)(this.Session["FilterActive"]));
        FilterActiveValueAssigned = true;
    }
}
if ((FilterActiveValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterActive");
    if ((data != null))
    {
        if ((typeof(bool).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the type o" +
                    "f the data passed to the template.");
        }
        else
        {
            this._FilterActiveField = ((bool)(data));
        }
    }
}
bool FilterTextValueAssigned = false;
if (this.Session.ContainsKey("FilterText"))
{
    if ((typeof(string).IsAssignableFrom(this.Session["FilterText"].GetType()) != true))
    {
        this.Error("The type \'System.String\' of the parameter \'FilterText\' did not match the type of " +
                "the data passed to the template.");
    }
    else
    {
        this._FilterTextField = ((string)(this.Session["FilterText"]));
        FilterTextValueAssigned = true;
    }
}
if ((FilterTextValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterText");
    if ((data != null))
    {
        if ((typeof(string).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.String\' of the parameter \'FilterText\' did not match the type of " +
                    "the data passed to the template.");
        }
        else
        {
            this._FilterTextField = ((string)(data));
        }
    }
}
bool AbbrevationsValueAssigned = false;
if (this.Session.ContainsKey("Abbrevations"))
{
    if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(this.Session["Abbrevations"].GetType()) != true))
    {
        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Abbreva" +
                "tions\' did not match the type of the data passed to the template.");
    }
    else
    {
        this._AbbrevationsField = ((System.Collections.Generic.List<string>)(this.Session["Abbrevations"]));
        AbbrevationsValueAssigned = true;
    }
}
if ((AbbrevationsValueAssigned == false))
{
    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Abbrevations");
    if ((data != null))
    {
        if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) != true))
        {
            this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Abbreva" +
                    "tions\' did not match the type of the data passed to the template.");
            return;
        }
        this._AbbrevationsField = ((System.Collections.Generic.List<string>)(data));
    }
}
}
}


#line default
#line hidden
}
}
