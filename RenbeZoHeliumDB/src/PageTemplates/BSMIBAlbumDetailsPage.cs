namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBAlbumDetailsPage : BSMIBAlbumDetailsPageBase {
#line hidden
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
            this.Write(" \r\n\r\n");
            this.Write(" \r\n");
            this.Write(" \r\n\r\n");
            this.Write("\r\n");



string path = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath; 

PageHeadEx(RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath, "fullwidth", "Album Details Page");


#line default
#line hidden
            this.Write("<div id=\"ctxNonClickable\"></div>\t \r\n");

WriteGeneralAlbumContextMenu();

WriteNavigation();

#line default
#line hidden
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 40px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n" +
                    "\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");

            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t");
if (Filter == "") {
                this.Write("\t\t\t\t\t<li class=\"active\"><a href=\"#\" onclick=\"window.external.ShowAlbumRoo" +
                        "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t");
} else {
#line default
#line hidden
            this.Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><" +
                    "span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            this.Write(this.HtmlText(Filter));
            this.Write("</li>\r\n\t\t\t\t\t");
}
#line default
#line hidden
            this.Write("\t\t\t\t</ul>\t\t\t\r\n\t\t\t\t<div class=\"orderby\">\r\n\t\t\t\t\t");
 
						string filterStateClass = "";
						if (FilterActive) {
							filterStateClass = "filteractive";
						}
					
#line default
#line hidden
            this.Write("\t\t\t\t\t<a class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(filterStateClass));
            this.Write("\" title=\"");
            this.Write(this.HtmlText(FilterText));
            this.Write("\" href=\"#\" id=\"filterbtn\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(353)));
            this.Write("</a>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\" id=\"filterwrapper" +
                    "\" style=\"height: 200px; display: none;\">\r\n\t\t\t\t<div class=\"span12\">\r\n\t\t\t\t\t<di" +
                    "v class=\"filterblock span12\" style=\"width: 488px; padding: 15px; margin-top: -6" +
                    "1px; float: right;\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"letterfilter\" s" +
                    "tyle=\"float: left; display: inline; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
  this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(361)));
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t");
 
								string selected = ""; 
								if (Filter == "") {
									selected = " class=\"span2 active\""; 
								} else {
									selected = " class=\"span2\"";
								}
							
#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(selected));
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.exter" +
                    "nal.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t\t\t\t");
 foreach (string letter in Letters) { 
									selected = ""; 
									if (letter == Filter) {
										selected = " class=\"span2 active\""; 
									} else {
										selected = " class=\"span2\"";
									}
								
#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(selected));
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            this.Write(this.JsText(letter));
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">");
            this.Write(this.HtmlText(letter));
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t");
 } 
#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div style=\"displ" +
                    "ay: inline; float: left; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(364)));
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<select id=\"releaseTypeFilter\">\r\n\t\t\t\t\t\t\t");
 
								string releaseSelected = string.Empty;
								foreach (RenbeZo.Helium.DB.Data.NameIDClass type in ReleaseTypes) {
									releaseSelected = string.Empty;
									if (type.ID == ReleaseTypeFilter) {
										releaseSelected = "selected";
									}
								
#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t\t<option value=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(type.ID));
            this.Write("\" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseSelected));
            this.Write(">");
            this.Write(this.ToStringHelper.ToStringWithCulture(type.Name));
            this.Write("</option>\r\n\t\t\t\t\t\t\t");
 
								}
							 
#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t</select>\r\n\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t<div style=\"display: inline" +
                    "; float: left; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(363)));
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.externa" +
                    "l.AlbumList_SortByName(0); window.external.ShowAlbumDetailsEx(0, ");
     this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">");
  this.GetTranslatedString(5);
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.AlbumList_Sort" +
                    "ByArtist(0);  window.external.ShowAlbumDetailsEx(0, ");
     this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">");
  this.GetTranslatedString(6);
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(SortArtist));
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.AlbumList_Sort" +
                    "ByYear(0);  window.external.ShowAlbumDetailsEx(0, ");
     this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">");
  this.GetTranslatedString(284);
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(SortYear));
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.AlbumList_Sort" +
                    "ByRating(0);  window.external.ShowAlbumDetailsEx(0, ");
     this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">");
  this.GetTranslatedString(91);
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(SortRating));
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t<a href=\"#\" class=" +
                    "\"btn btn-small\" onclick=\"window.external.ResetAlbumFilter(); return false;\">");

  this.GetTranslatedString(375);
            this.Write("</a>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\r\n\r\n\t\t\t<div class=\"ro" +
                    "w-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\" style=\"position: re" +
                    "lative; top: -40px;\">\r\n\r\n\t\t\t\t\t<h2>");
 this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetPageString(ListCount, PageCount)); 
#line default
#line hidden
            this.Write("</h2>\r\n\t\t\t\t\t<div class=\"row-fluid\"> \r\n\t\t\t\t\t\t<ul class=\"thumbnails span" +
                    "12\">\r\n\t\t\t\t\t\t");
 foreach (RenbeZo.Helium.DB.Data.AlbumPagingItem album in AlbumList) { 
 this.WriteAlbumRecentItemFluid(path, album, "span2"); 
 } 
#line default
#line hidden
            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t</div>\r\n\r\n    \t\t\t\t");
 this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.PagingStringEx(CurrentPage, PageCount, ListCount, PageSize, AjaxVerb, ExtendedVerb, Abbrevations)); 
#line default
#line hidden
            this.Write("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n");
PageFooter();


#line default
#line hidden
            return this.GenerationEnvironment.ToString();
        }
        
        protected void GetTranslatedString(int index)
        {
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
        }

        private string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
        }

        private string JsText(object value)
        {
            string text = this.ToStringHelper.ToStringWithCulture(value);
            System.Text.StringBuilder sb = new System.Text.StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c < 128 && char.IsLetterOrDigit(c))
                    sb.Append(c);
                else
                    sb.Append("\\u").Append(((int)c).ToString("x4"));
            }
            return sb.ToString();
        }
        
#line 1 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\PageSegments.ttinclude"

protected void PageHeadEx(string tplPath, string bodyID, string pageName) 
{ 
	string sBody;
	if (bodyID == string.Empty) {
		sBody = "<body>"; 
	} else {
		sBody = string.Format("<body id=\"{0}\">", bodyID);
	}
#line default
#line hidden

    this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
            "xt/html; charset=UTF-8\"/>\r\n\t<title>");
    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
    this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|"))); 
#line default
#line hidden
    this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script" +
            " language=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\"" +
            " src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" sr" +
            "c=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n");
    this.Write(this.ToStringHelper.ToStringWithCulture(sBody));
    this.Write("\r\n");

}


protected void PageHeadOnline(string tplPath, string bodyID, string pageName) 
{ 
	string sBody;
	if (bodyID == string.Empty) {
		sBody = "<body>"; 
	} else {
		sBody = string.Format("<body id=\"{0}\">", bodyID);
	}
#line default
#line hidden

    this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
            "xt/html; charset=UTF-8\"/>\r\n\t<title>");
    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
    this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|"))); 
#line default
#line hidden
    this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script" +
            " language=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\"" +
            " src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" sr" +
            "c=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=" +
            "\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
    this.Write(this.ToStringHelper.ToStringWithCulture(sBody));
    this.Write("\r\n");

}


   	protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) 
    {
    	string sBody;
    	if (bodyID == string.Empty) {
    		sBody = "<body class=\"no-min-width\">";
    	} else {
    		sBody = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
    	}
    
#line default
#line hidden

    this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"te" +
            "xt/html; charset=UTF-8\"/>\r\n\t<title>");
    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
    this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|"))); 
#line default
#line hidden
    this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script lan" +
            "guage=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" sr" +
            "c=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
#line default
#line hidden
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script l" +
            "anguage=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(states));
    this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideT" +
            "oggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'" +
            "block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactiv" +
            "e\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass(\'rndActive\'" +
            ");\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t" +
            "\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndAct" +
            "ive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t\t\t\tel.addClass(\'rndInactive\');" +
            "\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t})" +
            ";\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelCont" +
            "ent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (s" +
            "b.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").fin" +
            "d(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'active-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.Se" +
            "tCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar" +
            " el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel" +
            "\');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t" +
            "});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.sr" +
            "c.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display" +
            "=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t" +
            "\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedSt" +
            "ate(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( docum" +
            "ent.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj" +
            ".height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction" +
            " fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r" +
            "\n</head>\r\n\r\n");
    this.Write(this.ToStringHelper.ToStringWithCulture(sBody));
    this.Write("\r\n");

}


protected void PageFooter() 
{ 

#line default
#line hidden

    this.Write("</body>\r\n</html>\r\n");

}


protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{

    string duration = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.Sho" +
        "wYear(\'" + track.Year + "\');\">" + track.Year + "</a></td>";
    if (track.Year <= 0) 
    {     
        duration = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
    }

	string activeClass = "";
	if (activeTrackId == track.DetailID) {
		activeClass = "ActiveTrackRow";
	}  
  
#line default
#line hidden
    this.Write(" \r\n\t<tr id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
    this.Write("\">   \r\n\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
    this.Write("</td>\r\n\t");
 if (showFavourite) { 
#line default
#line hidden
    this.Write("\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
    this.Write("</td>\r\n\t");
 } 
#line default
#line hidden
    this.Write("\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(artString));
    this.Write("</td>\r\n\t<td><a title=\"");
    this.Write(this.HtmlText(track.TitleString));
    this.Write("\" href=\"did_");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
    this.Write(this.HtmlText(track.TitleString));
    this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=" +
            "\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(duration));
    this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images\\rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
    this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
    this.Write("</td>\r\n\t</tr>\r\n");

}


protected void WriteGeneralContextMenu()
{   
	
#line default
#line hidden
    this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t" +
            "<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(M" +
            "IB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
    this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextBy" +
            "ID(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastB" +
            "yID(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
    this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
            "lMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
    this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
            "oseAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
    this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");

}


protected void WriteGeneralPublisherContextMenu()
{   
	
#line default
#line hidden
    this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_" +
            "top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelP" +
            "rofile(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
    this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");

}


protected void WriteGeneralAlbumContextMenu()
{   
	
#line default
#line hidden
    this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclic" +
            "k=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
            "Next(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(M" +
            "IB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
    this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
            "llMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
    this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
            "seAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return fal" +
            "se;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
    this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
            "eAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
    this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
            "eAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
    this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");

}


protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{   
	
#line default
#line hidden
    this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclic" +
            "k=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;" +
            "\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
    this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
            "oseAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
    this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover) { 
#line default
#line hidden
    this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); w" +
            "indow.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
    this.Write("</a></li>\r\n\t\t");
 } 
#line default
#line hidden
    this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); w" +
            "indow.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
    this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
            "eAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return fa" +
            "lse;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
    this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdate" +
            "ArtistPicture(MIB.UI.ActiveId);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
    this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");

}


protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{   
	
#line default
#line hidden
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


protected void WriteGeneralArtistPictureContextMenu(int artistId)
{   
	
#line default
#line hidden
    this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"" +
            "#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
    this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpda" +
            "teArtistPicture(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("\');\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
    this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

}


protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId)
{
	string activeClass = "";
	if (activeTrackId == track.DetailID) {
		activeClass = "ActiveTrackRow";
	}  
  
#line default
#line hidden
    this.Write("\t<tr id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
    this.Write("\">\r\n\t\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
    this.Write("</td>\r\n\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(artString));
    this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
    this.Write(this.HtmlText(track.TitleString));
    this.Write("\" href=\"did_");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
    this.Write(this.HtmlText(track.TitleString));
    this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" i" +
            "d=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
    this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images\\rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
    this.Write(".png\"/></td>\r\n\t</tr>\r\n");

}


protected void WriteFavouriteIcon(bool isFavourite)
{
    string favIcon = "&nbsp;"; 
    if (isFavourite) 
    {
    	favIcon = "<div class=\"favourite\"></div>"; 
    } 
  
#line default
#line hidden
    this.Write(" \r\n\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(favIcon));
    this.Write("\r\n");

}


protected void WriteReleaseType(int value)
{
    string type = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value); 
  
#line default
#line hidden
    this.Write(" \r\n\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(type));
    this.Write("\r\n");

}


protected void WriteNavigation()
{
    
#line default
#line hidden
    this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-m" +
            "enu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return " +
            "false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot();" +
            " return false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return " +
            "false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); r" +
            "eturn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return f" +
            "alse;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); re" +
            "turn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); re" +
            "turn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); re" +
            "turn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retur" +
            "n false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fals" +
            "e;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
    this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

}


protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes, int PageCount)
{   
	
#line default
#line hidden
    this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-m" +
            "enu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return " +
            "false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot();" +
            " return false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return " +
            "false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); r" +
            "eturn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return f" +
            "alse;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); re" +
            "turn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); re" +
            "turn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); re" +
            "turn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retur" +
            "n false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fals" +
            "e;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
    this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 if (PageCount > 0) { 
#line default
#line hidden
    this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
 
						string selected = ""; 
						if (Filter == "") {
							selected = " class=\"span2 active\""; 
						} else {
							selected = " class=\"span2\"";
						}
					
#line default
#line hidden
    this.Write("\t\t\t\t\t<li");
    this.Write(this.ToStringHelper.ToStringWithCulture(selected));
    this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external.S" +
            "howAlbumDetailsEx(0, ");
    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
    this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
 foreach (string letter in Letters) { 
							selected = ""; 
							if (letter == Filter) {
								selected = " class=\"span2 active\"";
							} else {
								selected = " class=\"span2\"";
							}
						
#line default
#line hidden
    this.Write("\t\t\t\t\t<li");
    this.Write(this.ToStringHelper.ToStringWithCulture(selected));
    this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
    this.Write(this.JsText(letter));
    this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
    this.Write(");\">");
    this.Write(this.HtmlText(letter));
    this.Write("</a></li>\r\n\t\t\t\t\t");
 } 
#line default
#line hidden
    this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
#line default
#line hidden
    this.Write("\r\n\t\t");
 if (ReleaseTypes != null) {
#line default
#line hidden
    this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
 foreach (RenbeZo.Helium.DB.Data.NameIDClass releaseType in ReleaseTypes) {
							string releaseSelected = string.Empty;
							if (releaseType.ID == ReleaseTypeFilter) {
								releaseSelected = "active";
							}
						
#line default
#line hidden
    this.Write("\t\t\t<li class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(releaseSelected));
    this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
    this.Write(this.ToStringHelper.ToStringWithCulture(releaseType.ID));
    this.Write(");\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(releaseType.Name));
    this.Write("</a></li>\r\n\t\t\t");
 } 
#line default
#line hidden
    this.Write("\t\t</ul>\r\n\t\t");
}
#line default
#line hidden
    this.Write("    </div>\r\n");

}


protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes, int PageCount)
{   
	
#line default
#line hidden
    this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-m" +
            "enu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return " +
            "false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot();" +
            " return false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return " +
            "false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); r" +
            "eturn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return f" +
            "alse;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); re" +
            "turn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); re" +
            "turn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); re" +
            "turn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retur" +
            "n false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fals" +
            "e;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
    this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

}


#line default
#line hidden

#line 1 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSArtistPageSegments.ttinclude"

protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
    string FavClass = "favourite";
    if (!IsFavourite) {
        FavClass = "favourite hidden";
    }

    string sTotalText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
    int downsizedRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
    string ratingClass = "ratingcontainer";
    if (!IsFavourite && downsizedRating == 0) {
        ratingClass = " ratingcontainer-hidden";
    } 
  
#line default
#line hidden
    this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(ArtistName));
    this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
    this.Write(this.HtmlText(PictureFilename));
    this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
    this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(downsizedRating));
    this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(FavClass));
    this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcont" +
            "ainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title" +
            "=\"");
    this.Write(this.HtmlText(ArtistName));
    this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.Write("\');\">");
    this.Write(this.HtmlText(ArtistName));
    this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
    this.Write(" ");
    this.Write(this.ToStringHelper.ToStringWithCulture(sTotalText));
    this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"Ar" +
            "tistHoverButtonF\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}  
  
protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
    string FavClass = "favourite";
    if (!IsFavourite) {
        FavClass = "favourite hidden";
    }

    string sTotalText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
    int downsizedRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
    string ratingClass = "ratingcontainer";
    if (!IsFavourite && downsizedRating == 0) {
        ratingClass = " ratingcontainer-hidden";
    } 
  
#line default
#line hidden
    this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
    this.Write(this.HtmlText(PictureFilename));
    this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
    this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(downsizedRating));
    this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(FavClass));
    this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentc" +
            "ontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<spa" +
            "n class=\"unavailable\">");
    this.Write(this.HtmlText(ArtistName));
    this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
    this.Write(" ");
    this.Write(this.ToStringHelper.ToStringWithCulture(sTotalText));
    this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"Ar" +
            "tistHoverButtonF\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}


protected void WriteArtistItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
}

protected void WriteArtistFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
}

protected void WriteArtistPagingItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
}

#region "MIbs"

protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
{   
	
#line default
#line hidden
    this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a" +
            " title=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
    this.Write(this.JsText(item.MBID));
    this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
    this.Write(this.HtmlText(item.PictureFilename));
    this.Write("\" alt=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=" +
            "\"JavaScript: window.external.ViewOnlineArtist(\'");
    this.Write(this.JsText(item.MBID));
    this.Write("\'); \">");
    this.Write(this.HtmlText(item.Artist));
    this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}


protected void WriteArtistSimilarItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId)
{
    string FavClass = "favourite";
    if (!item.IsFavourite) {
        FavClass = "favourite hidden";
    }

    string sTotalText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191); 
  
    int downsizedRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating);
    string ratingClass = "ratingcontainer";
    if (!item.IsFavourite && downsizedRating == 0) {
        ratingClass = " ratingcontainer-hidden";
    }

#line default
#line hidden
    this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a hr" +
            "ef=\"#\" id=\"");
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
    this.Write(this.ToStringHelper.ToStringWithCulture(downsizedRating));
    this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(FavClass));
    this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"content" +
            "container\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"" +
            "");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\">");
    this.Write(this.HtmlText(item.Artist));
    this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" onclick=\"MIB.UI.ShowTracks(");
    this.Write(this.ToStringHelper.ToStringWithCulture(i));
    this.Write(", ");
    this.Write(this.ToStringHelper.ToStringWithCulture(divId));
    this.Write(", this.id); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
    this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHo" +
            "verButtonF\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

#endregion


#region "Album"

protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
{
	string FavClass = "favourite";
    if (!IsFavourite) {
        FavClass = "favourite hidden";
    }

    int downsizedRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
    string ratingClass = "ratingcontainer";
    if (!IsFavourite && downsizedRating == 0) {
        ratingClass = " ratingcontainer-hidden";
    } 
  
#line default
#line hidden
    this.Write("\t\t\t\t\t<li class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
    this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
    this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
    this.Write(this.HtmlText(PictureFilename));
    this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
    this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(downsizedRating));
    this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(FavClass));
    this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 if (writeArtist) { 
#line default
#line hidden
    this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else { 
#line default
#line hidden
    this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");
 } 
#line default
#line hidden
    this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
    this.Write("\')\">");
    this.Write(this.HtmlText(AlbumName));
    this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
#line default
#line hidden
    this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(AlbumArtist));
    this.Write("\" href=\"#\" id=\"");
    this.Write(this.HtmlText(AlbumArtist));
    this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
    this.Write(this.HtmlText(AlbumArtist));
    this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
#line default
#line hidden
    this.Write(" \r\n\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0) { 
#line default
#line hidden
    this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.exte" +
            "rnal.ShowYear(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
    this.Write("\'); \">");
    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
    this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } else { 
#line default
#line hidden
    this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 
#line default
#line hidden
    this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}


protected void WriteAlbumItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
{
    WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

protected void WriteAlbumRecentItemFluid(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item, string spanClass)
{
    WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
}

protected void WriteAlbumFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item)
{
    WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

protected void WriteAlbumItemNoArtistFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
{
    WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
}

#endregion


#region "Artist relations"

protected void WriteArtistRelationItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item)
{
    WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}
  
protected void WriteArtistRelationItemFluidUnavailable(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item)
{
    WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

#endregion


protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
{   
	
#line default
#line hidden

    this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(item.AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
    this.Write(this.JsText(item.id));
    this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
    this.Write(this.HtmlText(item.AlbumName));
    this.Write("\" src=\"");
    this.Write(this.HtmlText(item.PictureFilename));
    this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(item.AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
    this.Write(this.JsText(item.id));
    this.Write("\'); \">");
    this.Write(this.HtmlText(item.AlbumName));
    this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
    this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
    this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

}


#region "Publisher"

protected void WritePublisherGenericFluid(string tplPath, RenbeZo.Helium.DB.Data.PublisherPagingItem item)
{
	string sTotalText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(316); 
  
#line default
#line hidden
    this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"" +
            "");
    this.Write(this.HtmlText(item.PublisherName));
    this.Write("\" href=\"#\" id=" +
            "\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
    this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=" +
            "\"");
    this.Write(this.HtmlText(item.PublisherName));
    this.Write("\" src=\"");
    this.Write(this.HtmlText(item.PictureFilename));
    this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"" +
            "");
    this.Write(this.HtmlText(item.PublisherName));
    this.Write("\" href=\"#\" id=" +
            "\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
    this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
    this.Write(this.HtmlText(item.PublisherName));
    this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
    this.Write(" ");
    this.Write(this.ToStringHelper.ToStringWithCulture(sTotalText));
    this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
    this.Write(this.HtmlText(item.PublisherName));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n" +
            "\r\n");

}

#endregion


protected void TestMethodFluid()
{   
	
#line default
#line hidden
    this.Write("\t<h2>test</h2>\r\n");

}  


#region "Tables"

protected void WriteArtistDetailTableHead(string tplPath) 
{
    string nameText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
    string countText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
    string formedText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
    string disbandedText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

    this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n" +
            "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(nameText));
    this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(countText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}
                      
protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) 
{
    string nameText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
    string countText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
    string formedText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
    string disbandedText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

    this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n" +
            "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n" +
            "\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(nameText));
    this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
    this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(countText));
    this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
    this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
    this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteArtistDetailTableHeadNoFav(string tplPath) 
{
    string nameText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
    string countText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
    string formedText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
    string disbandedText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

    this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n" +
            "\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(nameText));
    this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(countText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}


protected void WriteAlbumDetailTableHead(string tplPath) 
{
    string nameText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
    string artistText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
    string typeText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
    string tracksText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
    string yearText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
    string ratingText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
    this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n" +
            "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(nameText));
    this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(typeText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(tracksText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(yearText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating) 
{
    string nameText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
    string artistText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
    string typeText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
    string tracksText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
    string yearText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
    string ratingText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
    this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n" +
            "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n" +
            "\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(nameText));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
    this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistText));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(typeText));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(tracksText));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(yearText));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingText));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
    this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailTableHeadNoFav(string tplPath) 
{
    string nameText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
    string artistText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
    string typeText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
    string tracksText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
    string yearText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
    string ratingText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
    this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
            "\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n" +
            "\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(nameText));
    this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(typeText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(tracksText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(yearText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingText));
    this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}



protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
{
	string sReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
    string sReleaseYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
    string favIcon = "&nbsp;"; 
    if (isFavourite) 
    {
    	favIcon = "<div class=\"favourite\"></div>"; 
    } 
  
#line default
#line hidden
    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(favIcon));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLi" +
            "nk(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
    this.Write("\')\">");
    this.Write(this.HtmlText(albumName));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
    this.Write(this.HtmlText(albumArtist));
    this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
    this.Write(this.HtmlText(albumArtist));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(sReleaseType));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(sReleaseYear));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" s" +
            "rc=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
    this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

}


protected void WriteAlbumDetailItem(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
{
	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

protected void WriteAlbumDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item)
{
	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}


protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
{
	string sReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
    string sReleaseYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
  
#line default
#line hidden
    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.Sho" +
            "wAlbumLink(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
    this.Write("\')\">");
    this.Write(this.HtmlText(albumName));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
    this.Write(this.HtmlText(albumArtist));
    this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
    this.Write(this.HtmlText(albumArtist));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(sReleaseType));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(sReleaseYear));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" s" +
            "rc=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
    this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

}


protected void WriteAlbumDetailItemNoFav(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
{
	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
}

protected void WriteAlbumDetailItemNoFavPl(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item)
{
	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
}

protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
    string sFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	string sDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
    string sPictureIcon = RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16); 
    string sBiographyIcon = RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16);
    string favIcon = "&nbsp;"; 
    if (isFavourite) 
    {
    	favIcon = "<div class=\"favourite\"></div>"; 
    } 
  
#line default
#line hidden
    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(favIcon));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("\');\">");
    this.Write(this.HtmlText(artistName));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
    this.Write(this.HtmlText(country));
    this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
    this.Write(this.HtmlText(country));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(sFormed));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(sDisbanded));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(sPictureIcon));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(sBiographyIcon));
    this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteArtistDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
{
	WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}


protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
    string sFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	string sDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
    string sPictureIcon = RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16); 
    string sBiographyIcon = RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16);
    string favIcon = "&nbsp;"; 
    if (isFavourite) 
    {
    	favIcon = "<div class=\"favourite\"></div>"; 
    } 
  
#line default
#line hidden
    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(favIcon));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("\');\">");
    this.Write(this.HtmlText(artistName));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(sFormed));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(sDisbanded));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(sPictureIcon));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(sBiographyIcon));
    this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}


protected void WriteArtistDetailItemNoCountry(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}


protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
    string sFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	string sDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
    string sPictureIcon = RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16); 
    string sBiographyIcon = RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16);
  
#line default
#line hidden
    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("\');\">");
    this.Write(this.HtmlText(artistName));
    this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(sFormed));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(sDisbanded));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(sPictureIcon));
    this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(sBiographyIcon));
    this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}


protected void WriteArtistDetailItemPgNoCountry(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
{  	
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryFav(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item)
{	
	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
{
	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

#endregion


#line default
#line hidden

#line 324 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private List<RenbeZo.Helium.DB.Data.AlbumPagingItem> _AlbumListField;

/// <summary>
/// Access the AlbumList parameter of the template.
/// </summary>
private List<RenbeZo.Helium.DB.Data.AlbumPagingItem> AlbumList
{
    get
    {
        return this._AlbumListField;
    }
}

#line default
#line hidden

#line 325 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private int _CurrentPageField;

/// <summary>
/// Access the CurrentPage parameter of the template.
/// </summary>
private int CurrentPage
{
    get
    {
        return this._CurrentPageField;
    }
}

#line default
#line hidden

#line 326 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private int _PageCountField;

/// <summary>
/// Access the PageCount parameter of the template.
/// </summary>
private int PageCount
{
    get
    {
        return this._PageCountField;
    }
}

#line default
#line hidden

#line 327 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private int _ListCountField;

/// <summary>
/// Access the ListCount parameter of the template.
/// </summary>
private int ListCount
{
    get
    {
        return this._ListCountField;
    }
}

#line default
#line hidden

#line 328 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private int _PageSizeField;

/// <summary>
/// Access the PageSize parameter of the template.
/// </summary>
private int PageSize
{
    get
    {
        return this._PageSizeField;
    }
}

#line default
#line hidden

#line 329 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private string _AjaxVerbField;

/// <summary>
/// Access the AjaxVerb parameter of the template.
/// </summary>
private string AjaxVerb
{
    get
    {
        return this._AjaxVerbField;
    }
}

#line default
#line hidden

#line 330 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private List<RenbeZo.Helium.DB.Data.NameIDClass> _ReleaseTypesField;

/// <summary>
/// Access the ReleaseTypes parameter of the template.
/// </summary>
private List<RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes
{
    get
    {
        return this._ReleaseTypesField;
    }
}

#line default
#line hidden

#line 331 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private int _ReleaseTypeFilterField;

/// <summary>
/// Access the ReleaseTypeFilter parameter of the template.
/// </summary>
private int ReleaseTypeFilter
{
    get
    {
        return this._ReleaseTypeFilterField;
    }
}

#line default
#line hidden

#line 332 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private string _TitleField;

/// <summary>
/// Access the Title parameter of the template.
/// </summary>
private string Title
{
    get
    {
        return this._TitleField;
    }
}

#line default
#line hidden

#line 333 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private string _ExtendedVerbField;

/// <summary>
/// Access the ExtendedVerb parameter of the template.
/// </summary>
private string ExtendedVerb
{
    get
    {
        return this._ExtendedVerbField;
    }
}

#line default
#line hidden

#line 334 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private List<string> _LettersField;

/// <summary>
/// Access the Letters parameter of the template.
/// </summary>
private List<string> Letters
{
    get
    {
        return this._LettersField;
    }
}

#line default
#line hidden

#line 335 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private string _FilterField;

/// <summary>
/// Access the Filter parameter of the template.
/// </summary>
private string Filter
{
    get
    {
        return this._FilterField;
    }
}

#line default
#line hidden

#line 336 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private string _SortNameField;

/// <summary>
/// Access the SortName parameter of the template.
/// </summary>
private string SortName
{
    get
    {
        return this._SortNameField;
    }
}

#line default
#line hidden

#line 337 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private string _SortArtistField;

/// <summary>
/// Access the SortArtist parameter of the template.
/// </summary>
private string SortArtist
{
    get
    {
        return this._SortArtistField;
    }
}

#line default
#line hidden

#line 338 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private string _SortYearField;

/// <summary>
/// Access the SortYear parameter of the template.
/// </summary>
private string SortYear
{
    get
    {
        return this._SortYearField;
    }
}

#line default
#line hidden

#line 339 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private string _SortRatingField;

/// <summary>
/// Access the SortRating parameter of the template.
/// </summary>
private string SortRating
{
    get
    {
        return this._SortRatingField;
    }
}

#line default
#line hidden

#line 340 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private string _SortReleaseTypeField;

/// <summary>
/// Access the SortReleaseType parameter of the template.
/// </summary>
private string SortReleaseType
{
    get
    {
        return this._SortReleaseTypeField;
    }
}

#line default
#line hidden

#line 341 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private string _SortLengthField;

/// <summary>
/// Access the SortLength parameter of the template.
/// </summary>
private string SortLength
{
    get
    {
        return this._SortLengthField;
    }
}

#line default
#line hidden

#line 342 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private string _SortItemsField;

/// <summary>
/// Access the SortItems parameter of the template.
/// </summary>
private string SortItems
{
    get
    {
        return this._SortItemsField;
    }
}

#line default
#line hidden

#line 343 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private bool _FilterActiveField;

/// <summary>
/// Access the FilterActive parameter of the template.
/// </summary>
private bool FilterActive
{
    get
    {
        return this._FilterActiveField;
    }
}

#line default
#line hidden

#line 344 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private string _FilterTextField;

/// <summary>
/// Access the FilterText parameter of the template.
/// </summary>
private string FilterText
{
    get
    {
        return this._FilterTextField;
    }
}

#line default
#line hidden

#line 345 "..\..\..\..\..\dotNetBSMIB\MIB\Classes\PageTemplates\BSMIBAlbumDetailsPage.tt"
private List<string> _AbbrevationsField;

/// <summary>
/// Access the Abbrevations parameter of the template.
/// </summary>
private List<string> Abbrevations
{
    get
    {
        return this._AbbrevationsField;
    }
}

#line default
#line hidden


public virtual void Initialize() {
    if ((this.Errors.HasErrors == false)) {
bool _AlbumListValueAcquired = false;
if (this.Session.ContainsKey("AlbumList")) {
if (typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>).IsAssignableFrom(this.Session["AlbumList"].GetType()) == false) {
this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPa" +
        "gingItem>\' of the parameter \'AlbumList\' did not match the type of the data passe" +
        "d to the template.");
} else {
this._AlbumListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>)(this.Session["AlbumList"]));
_AlbumListValueAcquired = true;
}
}
if ((_AlbumListValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AlbumList");
if ((data != null)) {
if (typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPa" +
        "gingItem>\' of the parameter \'AlbumList\' did not match the type of the data passe" +
        "d to the template.");
} else {
this._AlbumListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>)(data));
}
}
}
bool _CurrentPageValueAcquired = false;
if (this.Session.ContainsKey("CurrentPage")) {
if (typeof(int).IsAssignableFrom(this.Session["CurrentPage"].GetType()) == false) {
this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type o" +
        "f the data passed to the template.");
} else {
this._CurrentPageField = ((int)(this.Session["CurrentPage"]));
_CurrentPageValueAcquired = true;
}
}
if ((_CurrentPageValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("CurrentPage");
if ((data != null)) {
if (typeof(int).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type o" +
        "f the data passed to the template.");
} else {
this._CurrentPageField = ((int)(data));
}
}
}
bool _PageCountValueAcquired = false;
if (this.Session.ContainsKey("PageCount")) {
if (typeof(int).IsAssignableFrom(this.Session["PageCount"].GetType()) == false) {
this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of " +
        "the data passed to the template.");
} else {
this._PageCountField = ((int)(this.Session["PageCount"]));
_PageCountValueAcquired = true;
}
}
if ((_PageCountValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageCount");
if ((data != null)) {
if (typeof(int).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of " +
        "the data passed to the template.");
} else {
this._PageCountField = ((int)(data));
}
}
}
bool _ListCountValueAcquired = false;
if (this.Session.ContainsKey("ListCount")) {
if (typeof(int).IsAssignableFrom(this.Session["ListCount"].GetType()) == false) {
this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of" +
        " the data passed to the template.");
} else {
this._ListCountField = ((int)(this.Session["ListCount"]));
_ListCountValueAcquired = true;
}
}
if ((_ListCountValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ListCount");
if ((data != null)) {
if (typeof(int).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of" +
        " the data passed to the template.");
} else {
this._ListCountField = ((int)(data));
}
}
}
bool _PageSizeValueAcquired = false;
if (this.Session.ContainsKey("PageSize")) {
if (typeof(int).IsAssignableFrom(this.Session["PageSize"].GetType()) == false) {
this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of " +
        "the data passed to the template.");
} else {
this._PageSizeField = ((int)(this.Session["PageSize"]));
_PageSizeValueAcquired = true;
}
}
if ((_PageSizeValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageSize");
if ((data != null)) {
if (typeof(int).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of " +
        "the data passed to the template.");
} else {
this._PageSizeField = ((int)(data));
}
}
}
bool _AjaxVerbValueAcquired = false;
if (this.Session.ContainsKey("AjaxVerb")) {
if (typeof(string).IsAssignableFrom(this.Session["AjaxVerb"].GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of" +
        " the data passed to the template.");
} else {
this._AjaxVerbField = ((string)(this.Session["AjaxVerb"]));
_AjaxVerbValueAcquired = true;
}
}
if ((_AjaxVerbValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AjaxVerb");
if ((data != null)) {
if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of" +
        " the data passed to the template.");
} else {
this._AjaxVerbField = ((string)(data));
}
}
}
bool _ReleaseTypesValueAcquired = false;
if (this.Session.ContainsKey("ReleaseTypes")) {
if (typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["ReleaseTypes"].GetType()) == false) {
this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameI" +
        "DClass>\' of the parameter \'ReleaseTypes\' did not match the type of the data pass" +
        "ed to the template.");
} else {
this._ReleaseTypesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["ReleaseTypes"]));
_ReleaseTypesValueAcquired = true;
}
}
if ((_ReleaseTypesValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ReleaseTypes");
if ((data != null)) {
if (typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameI" +
        "DClass>\' of the parameter \'ReleaseTypes\' did not match the type of the data pass" +
        "ed to the template.");
} else {
this._ReleaseTypesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
}
}
}
bool _ReleaseTypeFilterValueAcquired = false;
if (this.Session.ContainsKey("ReleaseTypeFilter")) {
if (typeof(int).IsAssignableFrom(this.Session["ReleaseTypeFilter"].GetType()) == false) {
this.Error("The type \'System.Int32\' of the parameter \'ReleaseTypeFilter\' did not match the" +
        " type of the data passed to the template.");
} else {
this._ReleaseTypeFilterField = ((int)(this.Session["ReleaseTypeFilter"]));
_ReleaseTypeFilterValueAcquired = true;
}
}
if ((_ReleaseTypeFilterValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ReleaseTypeFilter");
if ((data != null)) {
if (typeof(int).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.Int32\' of the parameter \'ReleaseTypeFilter\' did not match the" +
        " type of the data passed to the template.");
} else {
this._ReleaseTypeFilterField = ((int)(data));
}
}
}
bool _TitleValueAcquired = false;
if (this.Session.ContainsKey("Title")) {
if (typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of t" +
        "he data passed to the template.");
} else {
this._TitleField = ((string)(this.Session["Title"]));
_TitleValueAcquired = true;
}
}
if ((_TitleValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Title");
if ((data != null)) {
if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of t" +
        "he data passed to the template.");
} else {
this._TitleField = ((string)(data));
}
}
}
bool _ExtendedVerbValueAcquired = false;
if (this.Session.ContainsKey("ExtendedVerb")) {
if (typeof(string).IsAssignableFrom(this.Session["ExtendedVerb"].GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'ExtendedVerb\' did not match the type" +
        " of the data passed to the template.");
} else {
this._ExtendedVerbField = ((string)(this.Session["ExtendedVerb"]));
_ExtendedVerbValueAcquired = true;
}
}
if ((_ExtendedVerbValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ExtendedVerb");
if ((data != null)) {
if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'ExtendedVerb\' did not match the type" +
        " of the data passed to the template.");
} else {
this._ExtendedVerbField = ((string)(data));
}
}
}
bool _LettersValueAcquired = false;
if (this.Session.ContainsKey("Letters")) {
if (typeof(System.Collections.Generic.List<string>).IsAssignableFrom(this.Session["Letters"].GetType()) == false) {
this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Let" +
        "ters\' did not match the type of the data passed to the template.");
} else {
this._LettersField = ((System.Collections.Generic.List<string>)(this.Session["Letters"]));
_LettersValueAcquired = true;
}
}
if ((_LettersValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Letters");
if ((data != null)) {
if (typeof(System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Let" +
        "ters\' did not match the type of the data passed to the template.");
} else {
this._LettersField = ((System.Collections.Generic.List<string>)(data));
}
}
}
bool _FilterValueAcquired = false;
if (this.Session.ContainsKey("Filter")) {
if (typeof(string).IsAssignableFrom(this.Session["Filter"].GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of " +
        "the data passed to the template.");
} else {
this._FilterField = ((string)(this.Session["Filter"]));
_FilterValueAcquired = true;
}
}
if ((_FilterValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Filter");
if ((data != null)) {
if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of " +
        "the data passed to the template.");
} else {
this._FilterField = ((string)(data));
}
}
}
bool _SortNameValueAcquired = false;
if (this.Session.ContainsKey("SortName")) {
if (typeof(string).IsAssignableFrom(this.Session["SortName"].GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type of" +
        " the data passed to the template.");
} else {
this._SortNameField = ((string)(this.Session["SortName"]));
_SortNameValueAcquired = true;
}
}
if ((_SortNameValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortName");
if ((data != null)) {
if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type of" +
        " the data passed to the template.");
} else {
this._SortNameField = ((string)(data));
}
}
}
bool _SortArtistValueAcquired = false;
if (this.Session.ContainsKey("SortArtist")) {
if (typeof(string).IsAssignableFrom(this.Session["SortArtist"].GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'SortArtist\' did not match the type" +
        " of the data passed to the template.");
} else {
this._SortArtistField = ((string)(this.Session["SortArtist"]));
_SortArtistValueAcquired = true;
}
}
if ((_SortArtistValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortArtist");
if ((data != null)) {
if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'SortArtist\' did not match the type" +
        " of the data passed to the template.");
} else {
this._SortArtistField = ((string)(data));
}
}
}
bool _SortYearValueAcquired = false;
if (this.Session.ContainsKey("SortYear")) {
if (typeof(string).IsAssignableFrom(this.Session["SortYear"].GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'SortYear\' did not match the type o" +
        "f the data passed to the template.");
} else {
this._SortYearField = ((string)(this.Session["SortYear"]));
_SortYearValueAcquired = true;
}
}
if ((_SortYearValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortYear");
if ((data != null)) {
if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'SortYear\' did not match the type o" +
        "f the data passed to the template.");
} else {
this._SortYearField = ((string)(data));
}
}
}
bool _SortRatingValueAcquired = false;
if (this.Session.ContainsKey("SortRating")) {
if (typeof(string).IsAssignableFrom(this.Session["SortRating"].GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'SortRating\' did not match the type" +
        " of the data passed to the template.");
} else {
this._SortRatingField = ((string)(this.Session["SortRating"]));
_SortRatingValueAcquired = true;
}
}
if ((_SortRatingValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortRating");
if ((data != null)) {
if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'SortRating\' did not match the type" +
        " of the data passed to the template.");
} else {
this._SortRatingField = ((string)(data));
}
}
}
bool _SortReleaseTypeValueAcquired = false;
if (this.Session.ContainsKey("SortReleaseType")) {
if (typeof(string).IsAssignableFrom(this.Session["SortReleaseType"].GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'SortReleaseType\' did not match the" +
        " type of the data passed to the template.");
} else {
this._SortReleaseTypeField = ((string)(this.Session["SortReleaseType"]));
_SortReleaseTypeValueAcquired = true;
}
}
if ((_SortReleaseTypeValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortReleaseType");
if ((data != null)) {
if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'SortReleaseType\' did not match the" +
        " type of the data passed to the template.");
} else {
this._SortReleaseTypeField = ((string)(data));
}
}
}
bool _SortLengthValueAcquired = false;
if (this.Session.ContainsKey("SortLength")) {
if (typeof(string).IsAssignableFrom(this.Session["SortLength"].GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'SortLength\' did not match the type" +
        " of the data passed to the template.");
} else {
this._SortLengthField = ((string)(this.Session["SortLength"]));
_SortLengthValueAcquired = true;
}
}
if ((_SortLengthValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortLength");
if ((data != null)) {
if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'SortLength\' did not match the type" +
        " of the data passed to the template.");
} else {
this._SortLengthField = ((string)(data));
}
}
}
bool _SortItemsValueAcquired = false;
if (this.Session.ContainsKey("SortItems")) {
if (typeof(string).IsAssignableFrom(this.Session["SortItems"].GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'SortItems\' did not match the type o" +
        "f the data passed to the template.");
} else {
this._SortItemsField = ((string)(this.Session["SortItems"]));
_SortItemsValueAcquired = true;
}
}
if ((_SortItemsValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortItems");
if ((data != null)) {
if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'SortItems\' did not match the type o" +
        "f the data passed to the template.");
} else {
this._SortItemsField = ((string)(data));
}
}
}
bool _FilterActiveValueAcquired = false;
if (this.Session.ContainsKey("FilterActive")) {
if (typeof(bool).IsAssignableFrom(this.Session["FilterActive"].GetType()) == false) {
this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the ty" +
        "pe of the data passed to the template.");
} else {
this._FilterActiveField = ((bool)(this.Session["FilterActive"]));
_FilterActiveValueAcquired = true;
}
}
if ((_FilterActiveValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterActive");
if ((data != null)) {
if (typeof(bool).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the ty" +
        "pe of the data passed to the template.");
} else {
this._FilterActiveField = ((bool)(data));
}
}
}
bool _FilterTextValueAcquired = false;
if (this.Session.ContainsKey("FilterText")) {
if (typeof(string).IsAssignableFrom(this.Session["FilterText"].GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'FilterText\' did not match the type " +
        "of the data passed to the template.");
} else {
this._FilterTextField = ((string)(this.Session["FilterText"]));
_FilterTextValueAcquired = true;
}
}
if ((_FilterTextValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterText");
if ((data != null)) {
if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.String\' of the parameter \'FilterText\' did not match the type " +
        "of the data passed to the template.");
} else {
this._FilterTextField = ((string)(data));
}
}
}
bool _AbbrevationsValueAcquired = false;
if (this.Session.ContainsKey("Abbrevations")) {
if (typeof(System.Collections.Generic.List<string>).IsAssignableFrom(this.Session["Abbrevations"].GetType()) == false) {
this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Abb" +
        "revations\' did not match the type of the data passed to the template.");
} else {
this._AbbrevationsField = ((System.Collections.Generic.List<string>)(this.Session["Abbrevations"]));
_AbbrevationsValueAcquired = true;
}
}
if ((_AbbrevationsValueAcquired == false)) {
object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Abbrevations");
if ((data != null)) {
if (typeof(System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) == false) {
this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Abb" +
        "revations\' did not match the type of the data passed to the template.");
return;
}
this._AbbrevationsField = ((System.Collections.Generic.List<string>)(data));
}
}
}
}
}
}
