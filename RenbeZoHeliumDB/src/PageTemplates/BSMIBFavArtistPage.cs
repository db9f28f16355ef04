namespace RenbeZo.Helium.DB.PageTemplates {
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    using System;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBFavArtistPage : BSMIBFavArtistPageBase {
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper> _ArtistListField;
        
        private int _CurrentPageField;
        
        private int _PageCountField;
        
        private int _ListCountField;
        
        private int _PageSizeField;
        
        private string _AjaxVerbField;
        
        private System.Collections.Generic.List<string> _LettersField;
        
        private string _FilterField;
        
        private bool _FilterActiveField;
        
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText() {
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            
            #line 8 "BSMIBFavArtistPage.tt"
            
            string path = GeneralHelper.TemplatePath;
            
            #line default
            #line hidden
            this.Write("\r\n \r\n");
            
            #line 13 "BSMIBFavArtistPage.tt"

	string filterClass = "";
	if (FilterActive)
	{
		filterClass = "filteractive";
	}

#line default
#line hidden
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n\r\n");
            
            #line 30 "BSMIBFavArtistPage.tt"
 PageHeadEx(path, "fullwidth", "Favourite Artist Page"); 
            
            #line default
            #line hidden
            this.Write("<div id=\"ctxNonClickable\"></div>\t \r\n");
            
            #line 31 "BSMIBFavArtistPage.tt"
 WriteGeneralArtistContextMenu(true); 
            
            #line default
            #line hidden
            
            #line 32 "BSMIBFavArtistPage.tt"
 WriteNavigation(); 
            
            #line default
            #line hidden
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line 37 "BSMIBFavArtistPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.extern" +
                    "al.ShowFavouriteRoot(); return false;\"><span>");
            
            #line 38 "BSMIBFavArtistPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\r\n\t\t\t\t\t");
            
            #line 40 "BSMIBFavArtistPage.tt"
            if (Filter == "")
				{ 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"active\">");
            
            #line 41 "BSMIBFavArtistPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(163)));
            
            #line default
            #line hidden
            this.Write("</li>\r\n\t\t\t\t\t");
            
            #line 42 "BSMIBFavArtistPage.tt"
}
				else
				{ 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li><a href=\"JavaScript: window.external.FavArtistList_FilterByChar(\'\'); windo" +
                    "w.external.ShowFavArtistsEx(0);\">");
            
            #line 43 "BSMIBFavArtistPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(163)));
            
            #line default
            #line hidden
            this.Write("</a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            
            #line 44 "BSMIBFavArtistPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(Filter));
            
            #line default
            #line hidden
            this.Write("</li>\r\n\t\t\t\t\t");
            
            #line 45 "BSMIBFavArtistPage.tt"
} 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t</ul>\t\t\t\r\n\t\t\t\t<div class=\"orderby\">\r\n\t\t\t\t\t");
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<a class=\"");
            
            #line 49 "BSMIBFavArtistPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(filterClass));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"filterbtn\">");
            
            #line 49 "BSMIBFavArtistPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(352)));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\r\n\t\t\t<div class=\"row-fluid\" id=\"filterwrapper\" style=\"height: 200px; display: none;\">\r\n\t\t\t\t<div class=\"span12\">\r\n\t\t\t\t\t<div class=\"filterblock span12\" style=\"width: 252px; padding: 15px; margin-top: -61px; float: right;\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"letterfilter\" style=\"float: left; display: inline; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>Letter</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t");
            
            #line 59 "BSMIBFavArtistPage.tt"
 string spanClass = ""; 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t");
            
            #line 60 "BSMIBFavArtistPage.tt"
            if (Filter == "") { spanClass = " class=\"span2 active\""; } else { spanClass = " class=\"span2\""; }
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<li");
            
            #line 61 "BSMIBFavArtistPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.FavArtistList_FilterByChar(\'\'); window.exte" +
                    "rnal.ShowFavArtistsEx(0);\">*</a></li>\r\n\t\t\t\t\t\t\t\t");
            
            #line 62 "BSMIBFavArtistPage.tt"
foreach (string s in Letters) { spanClass = ""; 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t");
            
            #line 63 "BSMIBFavArtistPage.tt"
            if (s == Filter) { spanClass = " class=\"span2 active\""; } else { spanClass = " class=\"span2\""; }
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<li");
            
            #line 64 "BSMIBFavArtistPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.FavArtistList_FilterByChar(\'");
            
            #line 64 "BSMIBFavArtistPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(s));
            
            #line default
            #line hidden
            this.Write("\'); window.external.ShowFavArtistsEx(0);\">");
            
            #line 64 "BSMIBFavArtistPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(s));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t");
            
            #line 65 "BSMIBFavArtistPage.tt"
}
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\" style=\"position: relative; top: -40px;\">\r\n\r\n\t\t\t\t\t<h2>");
            
            #line 78 "BSMIBFavArtistPage.tt"
            this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetPageString(ListCount, PageCount));
            
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t<div class=\"row-fluid\"> \r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n" +
                    "\t\t\t\t\t\t");
            
            #line 81 "BSMIBFavArtistPage.tt"
foreach (RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item in ArtistList) { WriteArtistFavItemFluid(path, item); 
            
            #line default
            #line hidden
            
            #line 82 "BSMIBFavArtistPage.tt"
} 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t</div>\r\n\r\n    \t\t\t\t");
            
            #line 85 "BSMIBFavArtistPage.tt"
            this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.PagingStringEx(CurrentPage, PageCount, ListCount, PageSize, AjaxVerb, string.Empty, null));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n");
            
            #line 89 "BSMIBFavArtistPage.tt"
 PageFooter(); 
            
            #line default
            #line hidden
            return this.GenerationEnvironment.ToString();
        }
        
        protected void GetTranslatedString(int index) {
            
            #line 215 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
            
            #line default
            #line hidden
        }
        
        protected void PageHeadEx(string tplPath, string bodyID, string pageName) {
            
            #line 261 "..\PageTemplates\GeneralFunctions.ttinclude"

	string bodyTag = "";
	if (bodyID != string.Empty)
	{
		bodyTag = string.Format("<body id=\"{0}\">", bodyID);
	}
	else
	{
		bodyTag = "<body>";
	}

            
            #line default
            #line hidden
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
                    "xt/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 270 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 272 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script" +
                    " language=\"JavaScript\" src=\"");
            
            #line 274 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 275 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
                    "\" src=\"");
            
            #line 276 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                    "\" src=\"");
            
            #line 277 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 278 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 279 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 280 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 281 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 282 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 283 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</he" +
                    "ad> \r\n\r\n");
            
            #line 286 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            
            #line default
            #line hidden
            this.Write("\r\n");
        }
        
        protected void PageHeadOnline(string tplPath, string bodyID, string pageName) {
            
            #line 291 "..\PageTemplates\GeneralFunctions.ttinclude"

	string bodyTag = "";
	if (bodyID != string.Empty)
	{
		bodyTag = string.Format("<body id=\"{0}\">", bodyID);
	}
	else
	{
		bodyTag = "<body>";
	}

            
            #line default
            #line hidden
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
                    "xt/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 300 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 302 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script" +
                    " language=\"JavaScript\" src=\"");
            
            #line 304 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 305 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
                    "\" src=\"");
            
            #line 306 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                    "\" src=\"");
            
            #line 307 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 308 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 309 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 310 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 311 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 312 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 313 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link hr" +
                    "ef=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r" +
                    "\n");
            
            #line 316 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            
            #line default
            #line hidden
            this.Write("\r\n");
        }
        
        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) {
            
            #line 321 "..\PageTemplates\GeneralFunctions.ttinclude"

	string bodyTag = "";
	if (bodyID != string.Empty)
	{
		bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
	}
	else
	{
		bodyTag = "<body class=\"no-min-width\">";
	}

            
            #line default
            #line hidden
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"t" +
                    "ext/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 330 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 332 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script l" +
                    "anguage=\"JavaScript\" src=\"");
            
            #line 334 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 335 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                    "\" src=\"");
            
            #line 336 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 337 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 338 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 339 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 340 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 341 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            
            #line 342 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<sc" +
                    "ript language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            
            #line 347 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            
            #line default
            #line hidden
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            
            #line 398 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            
            #line default
            #line hidden
            this.Write("\r\n");
        }
        
        protected void PageFooter() {
            
            #line 402 "..\PageTemplates\GeneralFunctions.ttinclude"
this.Write("</body>\r\n</html>\r\n");
        }
        
        protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite) {
            
            #line 407 "..\PageTemplates\GeneralFunctions.ttinclude"

	string td4 = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
	if (track.Year <= 0)
	{
		td4 = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
	}

	string spanClass = "";
	if (activeTrackId == track.DetailID)
	{
		spanClass = "ActiveTrackRow";
	}

#line default
#line hidden
            this.Write(" \r\n\t<tr id=\"");
            
            #line 432 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 432 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            
            #line default
            #line hidden
            this.Write("\">   \r\n\t<td>");
            
            #line 433 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t");
            
            #line 434 "..\PageTemplates\GeneralFunctions.ttinclude"
 if (showFavourite) { 
            
            #line default
            #line hidden
            this.Write("\t<td class=\"favourite\">");
            
            #line 435 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t");
            
            #line 436 "..\PageTemplates\GeneralFunctions.ttinclude"
 } 
            
            #line default
            #line hidden
            this.Write("\t<td>");
            
            #line 437 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t<td><a title=\"");
            
            #line 438 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            
            #line default
            #line hidden
            this.Write("\" href=\"did_");
            
            #line 438 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 438 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 438 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\" " +
                    " id=\"");
            
            #line 441 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            
            #line 446 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(td4));
            
            #line default
            #line hidden
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line 447 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images\\rating");
            
            #line 447 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            
            #line default
            #line hidden
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            
            #line 448 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t</tr>\r\n");
        }
        
        protected void WriteGeneralContextMenu() {
            
            #line 452 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top" +
                    "\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "AndPlay(MIB.UI.ActiveId); return false;\">");
            
            #line 454 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            
            #line default
            #line hidden
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "NextByID(MIB.UI.ActiveId); return false;\">");
            
            #line 455 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "LastByID(MIB.UI.ActiveId); return false;\">");
            
            #line 456 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            
            #line 458 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            
            #line default
            #line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            
            #line 460 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }
        
        protected void WriteGeneralPublisherContextMenu() {
            
            #line 466 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowb" +
                    "ox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Edit" +
                    "LabelProfile(MIB.UI.ActiveId); return false;\">");
            
            #line 468 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
            
            #line default
            #line hidden
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
        }
        
        protected void WriteGeneralAlbumContextMenu() {
            
            #line 474 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"" +
                    "#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return" +
                    " false;\">");
            
            #line 476 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "AlbumNext(MIB.UI.ActiveId); return false;\">");
            
            #line 477 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "Album(MIB.UI.ActiveId); return false;\">");
            
            #line 478 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                    "loseAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            
            #line 480 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            
            #line default
            #line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); r" +
                    "eturn false;\">");
            
            #line 482 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onc" +
                    "lick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            
            #line 484 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclic" +
                    "k=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return " +
                    "false;\">");
            
            #line 486 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }
        
        protected void WriteGeneralArtistContextMenu(bool includeDiscover) {
            
            #line 492 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"" +
                    "#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); r" +
                    "eturn false;\">");
            
            #line 494 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            
            #line 496 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            this.Write("</a></li>\t\t\r\n\t\t");
            
            #line 497 "..\PageTemplates\GeneralFunctions.ttinclude"
 if (includeDiscover) { 
            
            #line default
            #line hidden
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            
            #line 499 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t");
            
            #line 500 "..\PageTemplates\GeneralFunctions.ttinclude"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            
            #line 502 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); " +
                    "return false;\">");
            
            #line 504 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture(MIB.UI.ActiveId);\">");
            
            #line 505 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
        }
        
        protected void WriteGeneralAlbumPictureContextMenu(int albumId) {
            
            #line 510 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
                    " href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            
            #line 512 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
                    "pdateAlbumPicture(\'");
            
            #line 513 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 513 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }
        
        protected void WriteGeneralArtistPictureContextMenu(int artistId) {
            
            #line 518 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a " +
                    "href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(" +
                    "");
            
            #line 520 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("); return false;\">");
            
            #line 520 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.A" +
                    "ddUpdateArtistPicture(\'");
            
            #line 521 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 521 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }
        
        protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId) {
            
            #line 525 "..\PageTemplates\GeneralFunctions.ttinclude"

	string spanClass = "";
	if (activeTrackId == track.DetailID)
	{
		spanClass = "ActiveTrackRow";
	}

#line default
#line hidden
            this.Write("\t<tr id=\"");
            
            #line 539 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 539 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            
            #line 540 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td>");
            
            #line 541 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            
            #line 542 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            
            #line default
            #line hidden
            this.Write("\" href=\"did_");
            
            #line 542 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 542 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 542 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionBut" +
                    "ton\" id=\"");
            
            #line 545 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            
            #line 549 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" sr" +
                    "c=\"");
            
            #line 550 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images\\rating");
            
            #line 550 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            
            #line default
            #line hidden
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
        }
        
        protected void WriteFavouriteIcon(bool isFavourite) {
            
            #line 555 "..\PageTemplates\GeneralFunctions.ttinclude"

		string fav = "&nbsp;";
		
		if (isFavourite)
			fav = "<div class=\"favourite\"></div>";
	
            
            #line default
            #line hidden
            this.Write(" \r\n\t");
            
            #line 559 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(fav));
            
            #line default
            #line hidden
            this.Write("\r\n");
        }
        
        protected void WriteReleaseType(int value) {
            
            #line 563 "..\PageTemplates\GeneralFunctions.ttinclude"

		string myValue = GeneralHelper.GetReleaseTypeText(value);
	
            
            #line default
            #line hidden
            this.Write(" \r\n\t");
            
            #line 565 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(myValue));
            
            #line default
            #line hidden
            this.Write("\r\n");
        }
        
        protected void WriteNavigation() {
            
            #line 569 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-" +
                    "menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"" +
                    "><span>");
            
            #line 571 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");
            
            #line 572 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");
            
            #line 573 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 574 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOver" +
                    "view(); return false;\"><span>");
            
            #line 575 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>  \r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot()" +
                    "; return false;\"><span>");
            
            #line 576 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot" +
                    "(); return false;\"><span>");
            
            #line 577 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRo" +
                    "ot(); return false;\"><span>");
            
            #line 578 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRo" +
                    "ot(); return false;\"><span>");
            
            #line 579 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics()" +
                    "; return false;\"><span>");
            
            #line 580 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                    "urn false;\"><span>");
            
            #line 581 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }
        
        protected void WriteNavigationAndAlbumFilter(string Filter, System.Collections.Generic.List<string> Letters, int ReleaseTypeFilter, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes, int PageCount) {
            
            #line 585 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-" +
                    "menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"" +
                    "><span>");
            
            #line 587 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");
            
            #line 588 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");
            
            #line 589 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 590 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOver" +
                    "view(); return false;\"><span>");
            
            #line 591 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>  \r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot()" +
                    "; return false;\"><span>");
            
            #line 592 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot" +
                    "(); return false;\"><span>");
            
            #line 593 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRo" +
                    "ot(); return false;\"><span>");
            
            #line 594 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRo" +
                    "ot(); return false;\"><span>");
            
            #line 595 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics()" +
                    "; return false;\"><span>");
            
            #line 596 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                    "urn false;\"><span>");
            
            #line 597 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
            
            #line 600 "..\PageTemplates\GeneralFunctions.ttinclude"
if (PageCount > 0) { 
            
            #line default
            #line hidden
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t" +
                    "");
            
            #line 603 "..\PageTemplates\GeneralFunctions.ttinclude"
 string spanClass = ""; 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t");
            
            #line 604 "..\PageTemplates\GeneralFunctions.ttinclude"
            if (Filter == "") { spanClass = " class=\"span2 active\""; } else { spanClass = " class=\"span2\""; }
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 605 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external" +
                    ".ShowAlbumDetailsEx(0, ");
            
            #line 605 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            
            #line default
            #line hidden
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
            
            #line 606 "..\PageTemplates\GeneralFunctions.ttinclude"
foreach (string s in Letters) { spanClass = ""; 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t");
            
            #line 607 "..\PageTemplates\GeneralFunctions.ttinclude"
            if (s == Filter) { spanClass = " class=\"span2 active\""; } else { spanClass = " class=\"span2\""; }
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 608 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            
            #line 608 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(s));
            
            #line default
            #line hidden
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            
            #line 608 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 608 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(s));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t");
            
            #line 609 "..\PageTemplates\GeneralFunctions.ttinclude"
} 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            
            #line 612 "..\PageTemplates\GeneralFunctions.ttinclude"
}
            
            #line default
            #line hidden
            this.Write("\r\n\t\t");
            
            #line 613 "..\PageTemplates\GeneralFunctions.ttinclude"
 if (ReleaseTypes != null) { 
            
            #line default
            #line hidden
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
            
            #line 615 "..\PageTemplates\GeneralFunctions.ttinclude"
foreach (NameIDClass type in ReleaseTypes) { string active=string.Empty; if (type.ID == ReleaseTypeFilter) active="active"; 
            
            #line default
            #line hidden
            this.Write("\t\t\t<li class=\"");
            
            #line 616 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(active));
            
            #line default
            #line hidden
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            
            #line 616 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(type.ID));
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 616 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(type.Name));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t");
            
            #line 617 "..\PageTemplates\GeneralFunctions.ttinclude"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t</ul>\r\n\t\t");
            
            #line 619 "..\PageTemplates\GeneralFunctions.ttinclude"
}
            
            #line default
            #line hidden
            this.Write("    </div>\r\n");
        }
        
        protected void WriteNavigationAndArtistFilter(string Filter, System.Collections.Generic.List<string> Letters, int ArtistFilter, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes, int PageCount) {
            
            #line 623 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-" +
                    "menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"" +
                    "><span>");
            
            #line 625 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");
            
            #line 626 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");
            
            #line 627 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 628 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOver" +
                    "view(); return false;\"><span>");
            
            #line 629 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>  \r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot()" +
                    "; return false;\"><span>");
            
            #line 630 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot" +
                    "(); return false;\"><span>");
            
            #line 631 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRo" +
                    "ot(); return false;\"><span>");
            
            #line 632 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRo" +
                    "ot(); return false;\"><span>");
            
            #line 633 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics()" +
                    "; return false;\"><span>");
            
            #line 634 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                    "urn false;\"><span>");
            
            #line 635 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }
        
        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
            
            #line 639 "..\PageTemplates\GeneralFunctions.ttinclude"

	ArtistName = System.Net.WebUtility.HtmlEncode(ArtistName);
	string favDivClass = "favourite";
	if (!IsFavourite) favDivClass = "favourite hidden";

	string artistString = GeneralHelper.GetTranslatedString(191);

	int roundRat = GeneralHelper.DownsizeRating(Rating);
	string ratingContainerClass = "ratingcontainer";
	if (!IsFavourite && roundRat == 0)
		ratingContainerClass = " ratingcontainer-hidden";

#line default
#line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
            
            #line 649 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 649 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 650 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 651 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" sr" +
                    "c=\"");
            
            #line 652 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 652 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(roundRat));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 653 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(favDivClass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"conte" +
                    "ntcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t" +
                    "\t\t\t<a title=\"");
            
            #line 656 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 656 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 656 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t" +
                    "\t");
            
            #line 659 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 659 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<di" +
                    "v class=\"ArtistHoverButtonF\" id=\"");
            
            #line 663 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
            
            #line 668 "..\PageTemplates\GeneralFunctions.ttinclude"

	string favDivClass = "favourite";
	if (!IsFavourite) favDivClass = "favourite hidden";
	string artistString = GeneralHelper.GetTranslatedString(191);

	int roundRat = GeneralHelper.DownsizeRating(Rating);
	string ratingContainerClass = "ratingcontainer";
	if (!IsFavourite && roundRat == 0)
		ratingContainerClass = " ratingcontainer-hidden";

#line default
#line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r" +
                    "\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 677 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 678 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" sr" +
                    "c=\"");
            
            #line 679 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 679 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(roundRat));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 680 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(favDivClass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"conte" +
                    "ntcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t" +
                    "\t\t\t<span class=\"unavailable\">");
            
            #line 683 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            
            #line default
            #line hidden
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t" +
                    "\t\t\t");
            
            #line 686 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 686 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<di" +
                    "v class=\"ArtistHoverButtonF\" id=\"");
            
            #line 690 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        protected void WriteArtistItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) {
            
            #line 694 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);

#line default
#line hidden
        }
        
        protected void WriteArtistFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item) {
            
            #line 698 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);

#line default
#line hidden
        }
        
        protected void WriteArtistPagingItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
            
            #line 702 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);

#line default
#line hidden
        }
        
        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item) {
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a title=\"");
            
            #line 705 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line 705 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            
            #line default
            #line hidden
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 706 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" alt=\"");
            
            #line 706 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a h" +
                    "ref=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line 708 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 708 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        protected void WriteArtistSimilarItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId) {
            
            #line 712 "..\PageTemplates\GeneralFunctions.ttinclude"

	string favDivClass = "favourite";
	if (!item.IsFavourite) favDivClass = "favourite hidden";

	int roundRat = GeneralHelper.DownsizeRating(item.Rating);
	string ratingContainerClass = "ratingcontainer";
	if (!item.IsFavourite && roundRat == 0)
		ratingContainerClass = " ratingcontainer-hidden";

#line default
#line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a hr" +
                    "ef=\"#\" id=\"");
            
            #line 721 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 721 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 722 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 722 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 723 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" sr" +
                    "c=\"");
            
            #line 724 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 724 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(roundRat));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 725 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(favDivClass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"" +
                    "contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a hre" +
                    "f=\"#\" id=\"");
            
            #line 729 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 729 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            
            #line default
            #line hidden
            this.Write("\">");
            
            #line 729 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            
            #line 731 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            
            #line 731 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(i));
            
            #line default
            #line hidden
            this.Write(", ");
            
            #line 731 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            
            #line default
            #line hidden
            this.Write(", this.id); return false;\">");
            
            #line 731 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            
            #line default
            #line hidden
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"Ar" +
                    "tistHoverButtonF\" id=\"");
            
            #line 733 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass) {
            
            #line 737 "..\PageTemplates\GeneralFunctions.ttinclude"

	string favDivClass = "favourite";
	if (!IsFavourite) favDivClass = "favourite hidden";

	int roundRat = GeneralHelper.DownsizeRating(Rating);
	string ratingContainerClass = "ratingcontainer";
	if (!IsFavourite && roundRat == 0)
		ratingContainerClass = " ratingcontainer-hidden";

#line default
#line hidden
            this.Write("\t\t\t\t\t<li class=\"");
            
            #line 747 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            
            #line default
            #line hidden
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 748 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line 748 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 749 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 750 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" sr" +
                    "c=\"");
            
            #line 751 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 751 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(roundRat));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 752 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(favDivClass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            
            #line 754 "..\PageTemplates\GeneralFunctions.ttinclude"
 if (writeArtist) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            
            #line 755 "..\PageTemplates\GeneralFunctions.ttinclude"
} else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r" +
                    "\n\t\t\t\t\t\t\t");
            
            #line 756 "..\PageTemplates\GeneralFunctions.ttinclude"
}
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 757 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line 757 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 757 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 759 "..\PageTemplates\GeneralFunctions.ttinclude"
 if (writeArtist) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 760 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 760 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 760 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 762 "..\PageTemplates\GeneralFunctions.ttinclude"
 } 
            
            #line default
            #line hidden
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
            
            #line 763 "..\PageTemplates\GeneralFunctions.ttinclude"
 if (ReleaseYear > 0) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: windo" +
                    "w.external.ShowYear(\'");
            
            #line 764 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 764 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 766 "..\PageTemplates\GeneralFunctions.ttinclude"
 } else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 767 "..\PageTemplates\GeneralFunctions.ttinclude"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            
            #line 769 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        protected void WriteAlbumItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
            
            #line 773 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");

#line default
#line hidden
        }
        
        protected void WriteAlbumRecentItemFluid(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item, string spanClass) {
            
            #line 777 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);

#line default
#line hidden
        }
        
        protected void WriteAlbumFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item) {
            
            #line 781 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");

#line default
#line hidden
        }
        
        protected void WriteAlbumItemNoArtistFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
            
            #line 785 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");

#line default
#line hidden
        }
        
        protected void WriteArtistRelationItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item) {
            
            #line 789 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);

#line default
#line hidden
        }
        
        protected void WriteArtistRelationItemFluidUnavailable(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item) {
            
            #line 793 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);

#line default
#line hidden
        }
        
        protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item) {
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a title=\"");
            
            #line 797 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line 797 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            
            #line default
            #line hidden
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 798 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 798 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
            
            #line 800 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line 800 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 800 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 801 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 802 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
            
            #line default
            #line hidden
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }
        
        protected void WritePublisherGenericFluid(string tplPath, RenbeZo.Helium.DB.Data.PublisherPagingItem item) {
            
            #line 806 "..\PageTemplates\GeneralFunctions.ttinclude"

    string trackText = GeneralHelper.GetTranslatedString(316);

#line default
#line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a title=\"");
            
            #line 808 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 808 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img" +
                    " alt=\"");
            
            #line 809 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 809 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
            
            #line 811 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 811 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            
            #line 811 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 812 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 812 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(trackText));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            
            #line 814 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n" +
                    "\t\t\t\t\t</li>\r\n\r\n");
        }
        
        protected void TestMethodFluid() {
            this.Write("\t<h2>test</h2>\r\n");
        }
        
        protected void WriteArtistDetailTableHead(string tplPath) {
            
            #line 820 "..\PageTemplates\GeneralFunctions.ttinclude"

	string artistString = GeneralHelper.GetTranslatedString(17);
	string countString = GeneralHelper.GetTranslatedString(205);
	string formedString = GeneralHelper.GetTranslatedString(144);
	string disbandedString = GeneralHelper.GetTranslatedString(145);

#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t" +
                    "\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105p" +
                    "x;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
                    "th: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 839 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 840 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(countString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 841 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 842 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 843 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            
            #line 844 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                    "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) {
            
            #line 849 "..\PageTemplates\GeneralFunctions.ttinclude"

	string artistString = GeneralHelper.GetTranslatedString(17);
	string countString = GeneralHelper.GetTranslatedString(205);
	string formedString = GeneralHelper.GetTranslatedString(144);
	string disbandedString = GeneralHelper.GetTranslatedString(145);

#line default
#line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t" +
                    "\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105p" +
                    "x;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
                    "th: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window." +
                    "external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSearch" +
                    "Panel\', 0);\">");
            
            #line 870 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0" +
                    ");\">");
            
            #line 871 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(countString));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', " +
                    "0);\">");
            
            #line 872 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");
            
            #line 873 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 874 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            
            #line 875 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                    "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        protected void WriteArtistDetailTableHeadNoFav(string tplPath) {
            
            #line 880 "..\PageTemplates\GeneralFunctions.ttinclude"

	string artistString = GeneralHelper.GetTranslatedString(17);
	string countString = GeneralHelper.GetTranslatedString(205);
	string formedString = GeneralHelper.GetTranslatedString(144);
	string disbandedString = GeneralHelper.GetTranslatedString(145);

#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t" +
                    "\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t" +
                    "\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 898 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 899 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(countString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 900 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 901 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 902 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
            
            #line 903 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                    "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        protected void WriteAlbumDetailTableHead(string tplPath) {
            
            #line 908 "..\PageTemplates\GeneralFunctions.ttinclude"

	string titleString = GeneralHelper.GetTranslatedString(5);
	string artistString = GeneralHelper.GetTranslatedString(6);
	string releaseTypeString = GeneralHelper.GetTranslatedString(97);
	string countString = GeneralHelper.GetTranslatedString(205);
	string yearString = GeneralHelper.GetTranslatedString(284);
	string ratingString = GeneralHelper.GetTranslatedString(91);

#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t" +
                    "\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/" +
                    ">\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"ratin" +
                    "g\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 934 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(titleString));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 935 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 936 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 937 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(countString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 938 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 939 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating) {
            
            #line 943 "..\PageTemplates\GeneralFunctions.ttinclude"

	string titleString = GeneralHelper.GetTranslatedString(5);
	string artistString = GeneralHelper.GetTranslatedString(6);
	string releaseTypeString = GeneralHelper.GetTranslatedString(97);
	string countString = GeneralHelper.GetTranslatedString(205);
	string yearString = GeneralHelper.GetTranslatedString(284);
	string ratingString = GeneralHelper.GetTranslatedString(91);

#line default
#line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t" +
                    "\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/" +
                    ">\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"ratin" +
                    "g\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.S" +
                    "earchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">" +
                    "");
            
            #line 970 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(titleString));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumL" +
                    "ist_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 971 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumL" +
                    "ist_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 972 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeString));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);" +
                    "\">");
            
            #line 973 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(countString));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\"" +
                    ">");
            
            #line 974 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumL" +
                    "ist_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 975 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        protected void WriteAlbumDetailTableHeadNoFav(string tplPath) {
            
            #line 979 "..\PageTemplates\GeneralFunctions.ttinclude"

	string titleString = GeneralHelper.GetTranslatedString(5);
	string artistString = GeneralHelper.GetTranslatedString(6);
	string releaseTypeString = GeneralHelper.GetTranslatedString(97);
	string countString = GeneralHelper.GetTranslatedString(205);
	string yearString = GeneralHelper.GetTranslatedString(284);
	string ratingString = GeneralHelper.GetTranslatedString(91);

#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style" +
                    "=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t" +
                    "\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1007 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(titleString));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1008 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1009 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 1010 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(countString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 1011 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 1012 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite) {
            
            #line 1016 "..\PageTemplates\GeneralFunctions.ttinclude"

	string releaseTypeString = GeneralHelper.GetReleaseTypeText(releaseType);
	string yearString = GeneralHelper.GetYearLink(releaseYear);
	string fav = "&nbsp;";
	if (isFavourite)
		fav = "<div class=\"favourite\"></div>";

#line default
#line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 1023 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(fav));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbum" +
                    "Link(\'");
            
            #line 1024 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 1024 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 1025 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 1025 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1026 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1027 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1028 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=" +
                    "\"\" src=\"");
            
            #line 1029 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 1029 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        
        protected void WriteAlbumDetailItem(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
            
            #line 1033 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);

#line default
#line hidden
        }
        
        protected void WriteAlbumDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item) {
            
            #line 1037 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);

#line default
#line hidden
        }
        
        protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating) {
            
            #line 1041 "..\PageTemplates\GeneralFunctions.ttinclude"

	string releaseTypeString = GeneralHelper.GetReleaseTypeText(releaseType);
	string yearString = GeneralHelper.GetYearLink(releaseYear);

#line default
#line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.extern" +
                    "al.ShowAlbumLink(\'");
            
            #line 1045 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 1045 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 1046 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 1046 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1047 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1048 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1049 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=" +
                    "\"\" src=\"");
            
            #line 1050 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 1050 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        
        protected void WriteAlbumDetailItemNoFav(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
            
            #line 1055 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);

#line default
#line hidden
        }
        
        protected void WriteAlbumDetailItemNoFavPl(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item) {
            
            #line 1059 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);

#line default
#line hidden
        }
        
        protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography) {
            
            #line 1062 "..\PageTemplates\GeneralFunctions.ttinclude"


	string countryString = country; 
	string formedString = GeneralHelper.GetYearLink(formed);
	string disbandedString = GeneralHelper.GetYearLink(disbanded);
	string fav = "&nbsp;";
	if (isFavourite)
		fav = "<div class=\"favourite\"></div>";

			
#line default
#line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 1071 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(fav));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 1072 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 1072 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1073 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line 1074 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(countryString));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            
            #line 1074 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(country));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1075 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1076 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1077 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1078 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        
        protected void WriteArtistDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
            
            #line 1081 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);

#line default
#line hidden
        }
        
        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
            
            #line 1084 "..\PageTemplates\GeneralFunctions.ttinclude"


	string formedString = GeneralHelper.GetYearLink(formed);
	string disbandedString = GeneralHelper.GetYearLink(disbanded);
	string fav = "&nbsp;";
	if (isFavourite)
		fav = "<div class=\"favourite\"></div>";
			
#line default
#line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 1091 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(fav));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 1092 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 1092 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1093 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1094 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1095 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1096 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1097 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        
        protected void WriteArtistDetailItemNoCountry(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) {
            
            #line 1100 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);

#line default
#line hidden
        }
        
        protected void WriteArtistDetailItemNoCountryPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
            
            #line 1104 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);

#line default
#line hidden
        }
        
        protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
            
            #line 1107 "..\PageTemplates\GeneralFunctions.ttinclude"


	string formedString = GeneralHelper.GetYearLink(formed);
	string disbandedString = GeneralHelper.GetYearLink(disbanded);

#line default
#line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'i" +
                    "d_");
            
            #line 1112 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 1112 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1113 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1114 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 1115 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1116 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 1117 "..\PageTemplates\GeneralFunctions.ttinclude"
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        
        protected void WriteArtistDetailItemPgNoCountry(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
            
            #line 1120 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);

#line default
#line hidden
        }
        
        protected void WriteArtistDetailItemNoCountryFav(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item) {
            
            #line 1124 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);

#line default
#line hidden
        }
        
        protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) {
            
            #line 1128 "..\PageTemplates\GeneralFunctions.ttinclude"

	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);

#line default
#line hidden
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper> ArtistList {
            get {
                return this._ArtistListField;
            }
        }
        
        private int CurrentPage {
            get {
                return this._CurrentPageField;
            }
        }
        
        private int PageCount {
            get {
                return this._PageCountField;
            }
        }
        
        private int ListCount {
            get {
                return this._ListCountField;
            }
        }
        
        private int PageSize {
            get {
                return this._PageSizeField;
            }
        }
        
        private string AjaxVerb {
            get {
                return this._AjaxVerbField;
            }
        }
        
        private System.Collections.Generic.List<string> Letters {
            get {
                return this._LettersField;
            }
        }
        
        private string Filter {
            get {
                return this._FilterField;
            }
        }
        
        private bool FilterActive {
            get {
                return this._FilterActiveField;
            }
        }
        
        /// <summary>
        /// Initialize the template
        /// </summary>
        public virtual void Initialize() {
            if ((this.Errors.HasErrors == false)) {
                bool ArtistListValueAcquired = false;
                if (this.Session.ContainsKey("ArtistList")) {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper>).IsAssignableFrom(Session["ArtistList"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.FavouriteA" +
                                "rtistListPagingHelper>\' of the parameter \'ArtistList\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else {
                        this._ArtistListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper>)(Session["ArtistList"]));
                        ArtistListValueAcquired = true;
                    }
                }
                if ((ArtistListValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistList");
                    if ((data != null)) {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.FavouriteA" +
                                    "rtistListPagingHelper>\' of the parameter \'ArtistList\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else {
                            this._ArtistListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper>)(data));
                        }
                    }
                }
                bool CurrentPageValueAcquired = false;
                if (this.Session.ContainsKey("CurrentPage")) {
                    if ((typeof(int).IsAssignableFrom(Session["CurrentPage"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else {
                        this._CurrentPageField = ((int)(Session["CurrentPage"]));
                        CurrentPageValueAcquired = true;
                    }
                }
                if ((CurrentPageValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("CurrentPage");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else {
                            this._CurrentPageField = ((int)(data));
                        }
                    }
                }
                bool PageCountValueAcquired = false;
                if (this.Session.ContainsKey("PageCount")) {
                    if ((typeof(int).IsAssignableFrom(Session["PageCount"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of t" +
                                "he data passed to the template.");
                    }
                    else {
                        this._PageCountField = ((int)(Session["PageCount"]));
                        PageCountValueAcquired = true;
                    }
                }
                if ((PageCountValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageCount");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of t" +
                                    "he data passed to the template.");
                        }
                        else {
                            this._PageCountField = ((int)(data));
                        }
                    }
                }
                bool ListCountValueAcquired = false;
                if (this.Session.ContainsKey("ListCount")) {
                    if ((typeof(int).IsAssignableFrom(Session["ListCount"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else {
                        this._ListCountField = ((int)(Session["ListCount"]));
                        ListCountValueAcquired = true;
                    }
                }
                if ((ListCountValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ListCount");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else {
                            this._ListCountField = ((int)(data));
                        }
                    }
                }
                bool PageSizeValueAcquired = false;
                if (this.Session.ContainsKey("PageSize")) {
                    if ((typeof(int).IsAssignableFrom(Session["PageSize"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of t" +
                                "he data passed to the template.");
                    }
                    else {
                        this._PageSizeField = ((int)(Session["PageSize"]));
                        PageSizeValueAcquired = true;
                    }
                }
                if ((PageSizeValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageSize");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of t" +
                                    "he data passed to the template.");
                        }
                        else {
                            this._PageSizeField = ((int)(data));
                        }
                    }
                }
                bool AjaxVerbValueAcquired = false;
                if (this.Session.ContainsKey("AjaxVerb")) {
                    if ((typeof(string).IsAssignableFrom(Session["AjaxVerb"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of t" +
                                "he data passed to the template.");
                    }
                    else {
                        this._AjaxVerbField = ((string)(Session["AjaxVerb"]));
                        AjaxVerbValueAcquired = true;
                    }
                }
                if ((AjaxVerbValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AjaxVerb");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of t" +
                                    "he data passed to the template.");
                        }
                        else {
                            this._AjaxVerbField = ((string)(data));
                        }
                    }
                }
                bool LettersValueAcquired = false;
                if (this.Session.ContainsKey("Letters")) {
                    if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(Session["Letters"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Letters" +
                                "\' did not match the type of the data passed to the template.");
                    }
                    else {
                        this._LettersField = ((System.Collections.Generic.List<string>)(Session["Letters"]));
                        LettersValueAcquired = true;
                    }
                }
                if ((LettersValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Letters");
                    if ((data != null)) {
                        if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Letters" +
                                    "\' did not match the type of the data passed to the template.");
                        }
                        else {
                            this._LettersField = ((System.Collections.Generic.List<string>)(data));
                        }
                    }
                }
                bool FilterValueAcquired = false;
                if (this.Session.ContainsKey("Filter")) {
                    if ((typeof(string).IsAssignableFrom(Session["Filter"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of th" +
                                "e data passed to the template.");
                    }
                    else {
                        this._FilterField = ((string)(Session["Filter"]));
                        FilterValueAcquired = true;
                    }
                }
                if ((FilterValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Filter");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of th" +
                                    "e data passed to the template.");
                        }
                        else {
                            this._FilterField = ((string)(data));
                        }
                    }
                }
                bool FilterActiveValueAcquired = false;
                if (this.Session.ContainsKey("FilterActive")) {
                    if ((typeof(bool).IsAssignableFrom(Session["FilterActive"].GetType()) == false)) {
                        this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the t" +
                                "ype of the data passed to the template.");
                    }
                    else {
                        this._FilterActiveField = ((bool)(Session["FilterActive"]));
                        FilterActiveValueAcquired = true;
                    }
                }
                if ((FilterActiveValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterActive");
                    if ((data != null)) {
                        if ((typeof(bool).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the t" +
                                    "ype of the data passed to the template.");
                            return;
                        }
                        this._FilterActiveField = ((bool)(data));
                    }
                }
            }
        }
    }
}
