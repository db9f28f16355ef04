namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
using System.Collections.Generic;
using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBSMPRootPage : BSMIBSMPRootPageBase {
        
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText() {
            
            #line 7 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write("\r\n");

            
            #line default
            #line hidden
            
            #line 8 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write("\r\n");

            
            #line default
            #line hidden
            
            #line 9 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write("\r\n");

            
            #line default
            #line hidden
            
            #line 10 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write("\r\n");

            
            #line default
            #line hidden
            
            #line 11 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write("\r\n");

            
            #line default
            #line hidden
            
            #line 12 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write("\r\n");

            
            #line default
            #line hidden
            
            #line 13 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write("\r\n \r\n");

            
            #line default
            #line hidden
            
            #line 23 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write("\r\n");

            
            #line default
            #line hidden
            
            #line 24 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 string tplPath = GeneralHelper.TemplatePath;
this.PageHeadEx(tplPath, "fullwidth", "SMPs Root Page");

            
            #line default
            #line hidden
            
            #line 25 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 this.Write(" \r\n");

            
            #line default
            #line hidden
            
            #line 26 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 this.WriteGeneralArtistContextMenu(true); 

            
            #line default
            #line hidden
            
            #line 27 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 this.WriteNavigation(); 

            
            #line default
            #line hidden
            
            #line 28 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write("\r\n    <div class=\"main\">\r\n\t\t");

            
            #line default
            #line hidden
            
            #line 29 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write("<div class=\"container-fluid\">\t\r\n\t\t\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t" +
        "\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.exte" +
        "rnal.GoHome(); return false;\"><span>");
            
            #line 34 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t");
            
            #line 35 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 if (FolderPath.Count > 0) { 

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return fa" +
                    "lse;\"><span>");
            
            #line 36 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li> \r\n\t\t\t\t\t");
            
            #line 37 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 } else { 

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"active\">");
            
            #line 38 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</li> \r\n\t\t\t\t\t");
            
            #line 39 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 } 

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t");
            
            #line 40 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 bool lastItem = false; for (int i = FolderPath.Count - 1; i > -1; i--) { lastItem = i == 0; NameIDClass folder = FolderPath[i]; if (lastItem) { 

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<li class=\"active\">");
            
            #line 42 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write(this.HtmlText(folder.Name));
            
            #line default
            #line hidden
            this.Write("</li>\r\n\t\t\t\t\t");
            
            #line 43 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 } else { 

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ExpandPlsFolder(");
            
            #line 44 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(folder.ID));
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 44 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write(this.HtmlText(folder.Name));
            
            #line default
            #line hidden
            this.Write("</a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t");
            
            #line 45 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 } } 

            
            #line default
            #line hidden
            this.Write(" \r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t" +
                    "<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"row-fluid" +
                    "\">\r\n\t\t\t\t\t\t<ul class=\"span12 folders\"> \r\n\t\t\t\t\t\t");
            
            #line 57 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 foreach (NameIDClass folder in Folders) { 

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<li class=\"span6\"><a href=\"#\" onclick=\"window.external.ExpandPlsFol" +
                    "der(");
            
            #line 58 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(folder.ID));
            
            #line default
            #line hidden
            this.Write(");\"><div class=\"wrapper\">");
            
            #line 58 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write(this.HtmlText(folder.Name));
            
            #line default
            #line hidden
            this.Write("</div></a></li>\r\n\t\t\t\t\t\t");
            
            #line 59 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 } 

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t</ul>  \r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t<ul c" +
                    "lass=\"span12 playlists\"> \r\n\t\t\t\t\t\t");
            
            #line 64 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 foreach (NameIDClass playlist in Playlists) { 

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<li class=\"span6\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" onclick=\"window" +
                    ".external.ShowPlaylist(");
            
            #line 66 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(playlist.ID));
            
            #line default
            #line hidden
            this.Write(");\">\r\n\t\t\t\t\t\t\t\t\t<div class=\"wrapper\">\r\n\t\t\t\t\t\t\t\t\t\t<b>");
            
            #line 68 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write(this.HtmlText(playlist.Name));
            
            #line default
            #line hidden
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t\t\t\t");
            
            #line 69 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(playlist.Count));
            
            #line default
            #line hidden
            this.Write(" entries\r\n\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t\t</li>" +
                    "\r\n\t\t\t\t\t\t");
            
            #line 72 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 } 

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t</ul>  \r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t<" +
                    "/div>\r\n\r\n\r\n    </div>\r\n\r\n");
            
            #line 81 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
 this.PageFooter();

            
            #line default
            #line hidden
            return this.GenerationEnvironment.ToString();
        }
        
        #line 1 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"

protected void GetTranslatedString(int index)
{
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
}

private string HtmlText(object value)
{
	return global::System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
}

protected void PageHeadEx(string tplPath, string bodyID, string pageName) 
{ 
	string bodyString;
	
	if (bodyID == string.Empty) 
		bodyString = "<body>";
	else 
		bodyString = string.Format("<body id=\"{0}\">", bodyID);
	
	this.Write("<!DOCTYPE html>\r\n<html> \r\n");
	this.Write("<head> \r\n");
	this.Write("\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n");
	this.Write("\t<title>");
    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
    this.Write("</title>\r\n");
	this.Write("\t<script type=\"text/javascript\">\r\n");
	this.Write("\t\tvar templatepath = \"");
    this.Write(this.ToStringHelper.ToStringWithCulture( tplPath.Replace("\\", "|")));
    this.Write("\"; \r\n");
	this.Write("\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n");
	this.Write("\t</script>\r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n");
	this.Write("\t<script type=\"text/javascript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/bootstrap.js\"></script>\r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n");
    this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/mibui.js\"></script> \r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/initex.js\"></script> \r\n");
	this.Write("\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/bootstrap.css\"/>\r\n");
    this.Write("\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/styles.css\"/>\r\n");
    this.Write("\t<link type=\"text/css\" href=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n");
	this.Write("</head> \r\n\r\n");
	this.Write(this.ToStringHelper.ToStringWithCulture(bodyString));
	this.Write("\r\n");
} 

protected void PageHeadOnline(string tplPath, string bodyID, string pageName) 
{ 
	string bodyString;
	
	if (bodyID == string.Empty) 
		bodyString = "<body>";
	else 
		bodyString = string.Format("<body id=\"{0}\">", bodyID);
	
	this.Write("<!DOCTYPE html>\r\n<html> \r\n");
	this.Write("<head> \r\n");
	this.Write("\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n");
	this.Write("\t<title>");
    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
    this.Write("</title>\r\n");
	this.Write("\t<script type=\"text/javascript\">\r\n");
	this.Write("\t\tvar templatepath = \"");
    this.Write(this.ToStringHelper.ToStringWithCulture( tplPath.Replace("\\", "|")));
    this.Write("\"; \r\n");
	this.Write("\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n");
	this.Write("\t</script>\r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n");
	this.Write("\t<script type=\"text/javascript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/bootstrap.js\"></script>\r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n");
    this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/mibui.js\"></script> \r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/initex.js\"></script> \r\n");
	this.Write("\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/bootstrap.css\"/>\r\n");
    this.Write("\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/styles.css\"/>\r\n");
    this.Write("\t<link type=\"text/css\" href=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n");
    this.Write("\t<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r" +
            "\n");
	this.Write("</head> \r\n\r\n");
	this.Write(this.ToStringHelper.ToStringWithCulture(bodyString));
	this.Write("\r\n");
} 

protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) 
{ 
	string bodyString;
	
	if (bodyID == string.Empty)
		bodyString = "<body class=\"no-min-width\">";
	else
		bodyString = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
		
	this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n");
	this.Write("<head>\r\n");
	this.Write("\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n");
	this.Write("\t<title>");
    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
    this.Write("</title>\r\n");
	this.Write("\t<script type=\"text/javascript\">\r\n");
	this.Write("\t\tvar templatepath = \"");
    this.Write(this.ToStringHelper.ToStringWithCulture( tplPath.Replace("\\", "|")));
    this.Write("\";\r\n");
	this.Write("\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n");
	this.Write("\t</script>\r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/bootstrap.js\"></script>\r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n");
    this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/mibui.js\"></script> \r\n");
	this.Write("\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/initex.js\"></script> \r\n");
	this.Write("\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/bootstrap.css\"/>\r\n");
    this.Write("\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/styles.css\">\r\n");
	this.Write("\t<link type=\"text/css\" href=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n");
	this.Write("\r\n");
	this.Write("\r\n");
	this.Write("\t<script language=\"Javascript\"> \r\n");
	this.Write("\t\t$(document).ready(function () {\r\n");
	this.Write("\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(states));
    this.Write("\r\n");
	this.Write("\r\n");
	this.Write("\t\t\t$(\".rndHeader\").click(function () {\r\n");
	this.Write("\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n");
	this.Write("\t\t\t\t\tvar sb = $(this).attr('style');\r\n");
	this.Write("\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n");
	this.Write("\t\t\t\t\t{\r\n");
	this.Write("\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n");
	this.Write("\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n");
	this.Write("\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n");
	this.Write("\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n");
	this.Write("\t\t\t\t\t}\r\n");
	this.Write("\t\t\t\t\telse\r\n");
	this.Write("\t\t\t\t\t{\r\n");
	this.Write("\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n");
	this.Write("\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n");
	this.Write("\t\t\t\t\t\tel.addClass('rndInactive');\r\n");
	this.Write("\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n");
	this.Write("\t\t\t\t\t}\r\n");
	this.Write("\t\t\t\t});\r\n");
	this.Write("\t\t\t});\r\n");
	this.Write("\r\n");
	this.Write("\t\t\t$(\".panelHeader\").click(function () {\r\n");
	this.Write("\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n");
	this.Write("\t\t\t\t\tvar sb = $(this).attr('style');\r\n");
	this.Write("\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n");
	this.Write("\t\t\t\t\t{\r\n");
	this.Write("\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n");
	this.Write("\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n");
	this.Write("\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n");
	this.Write("\t\t\t\t\t}\r\n");
	this.Write("\t\t\t\t\telse\r\n");
	this.Write("\t\t\t\t\t{\r\n");
	this.Write("\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n");
	this.Write("\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n");
	this.Write("\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n");
	this.Write("\t\t\t\t\t}\r\n");
	this.Write("\t\t\t\t});\r\n");
	this.Write("\t\t\t});\r\n");
	this.Write("\t\t});\t\r\n");
	this.Write("\r\n");
	this.Write("\t\tfunction toggle(key, blk, upImg, downImg){ \r\n");
	this.Write("\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n");
	this.Write("\t\t\t\tkey.src = upImg;\r\n");
	this.Write("\t\t\t\tblk.style.display=\"\";\r\n");
	this.Write("\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n");
	this.Write("\t\t\t} \r\n");
	this.Write("\t\t\telse { \r\n");
	this.Write("\t\t\t\tkey.src = downImg;\r\n");
	this.Write("\t\t\t\tblk.style.display=\"none\";\r\n");
	this.Write("\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n");
	this.Write("\t\t\t}\r\n");
	this.Write("\t\t};\r\n");
	this.Write("\t\r\n");
	this.Write("\t\tfunction fixHeight(obj, theSize) {\r\n");
	this.Write("\t\t\tif ( document.getElementById ) {\r\n");
	this.Write("\t\t\t\tif ( obj.height > theSize ) {\r\n");
	this.Write("\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n");
	this.Write("\t\t\t\t\tobj.height = theSize;\r\n");
	this.Write("\t\t\t\t}\r\n");
	this.Write("\t\t\t}\r\n");
	this.Write("\t\t}\r\n");
	this.Write("\t\t\t\r\n");
	this.Write("\t\tfunction fixPath(filename) {\r\n");
	this.Write("\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n");
	this.Write("\t\t}\t\r\n");
	this.Write("\t</script>\r\n");
	this.Write("\r\n");
	this.Write("</head>\r\n\r\n");
	this.Write(this.ToStringHelper.ToStringWithCulture(bodyString));
	this.Write("\r\n");
} 

protected void PageFooter() 
{
	this.Write("</body>\r\n");
	this.Write("</html>\r\n");
}

protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite) 
{
	string yearString = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
	if (track.Year <= 0)
		yearString = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
		 	
	string className = "";
	
	if (activeTrackId == track.DetailID)
		className = "ActiveTrackRow";
	
	this.Write(" \r\n\t<tr id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(className));
    this.Write("\">   \r\n\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
    this.Write("</td>\r\n\t");
 if (showFavourite) { 
    this.Write("\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
    this.Write("</td>\r\n\t");
 } 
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
    this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
    this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images\\rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
    this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
    this.Write("</td>\r\n\t</tr>\r\n");
}

protected void WriteGeneralContextMenu()
{
	this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n");
	this.Write("<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n");
	this.Write("\t<ul>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
	this.Write("</a></li> \r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
	this.Write("</a></li>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
	this.Write("</a></li>\r\n");
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
	this.Write("...</a></li> \r\n");
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
	this.Write("</a></li>\t\r\n");
	this.Write("\t\t\t\r\n");
	this.Write("\t</ul>\r\n");
	this.Write("</div>\r\n");
}

protected void WriteGeneralPublisherContextMenu()
{
	this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n");
	this.Write("<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n");
	this.Write("\t<ul>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
	this.Write("</a></li> \r\n");
	this.Write("\t</ul>\r\n");
	this.Write("</div>\r\n");
}

protected void WriteGeneralAlbumContextMenu()
{
	this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n");
	this.Write("\t<ul>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
	this.Write("</a></li>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
	this.Write("</a></li>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
	this.Write("</a></li>\r\n");
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.Ac" +
			"tiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
	this.Write("...</a></li> \r\n");
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.U" +
			"I.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\t\r\n");
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return " +
			"false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
	this.Write("</a></li>\t\t\r\n");
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.Ac" +
			"tiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
	this.Write("...</a></li>\t\r\n");
	this.Write("\t\t\t\t\t\r\n");
	this.Write("\t</ul>\r\n");
	this.Write("</div>\r\n");
}

protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{
	this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n");
	this.Write("\t<ul>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.Active" +
			"Id); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
	this.Write("...</a></li>\r\n");
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); re" +
			"turn false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
	this.Write("</a></li>\t\t\r\n");
	this.Write("\t\t");
	 if (includeDiscover) { 
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_'" +
			" + MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
	this.Write("</a></li>\r\n");
	this.Write("\t\t");
	 } 
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(M" +
			"IB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
	this.Write("...</a></li>\r\n");
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(M" +
			"IB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\t\t\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB" +
			".UI.ActiveId);\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
	this.Write("</a></li>\r\n");
	this.Write("\r\n");
	this.Write("\t</ul>\r\n");
	this.Write("</div>\r\n");
}

protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{
	this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n");
	this.Write("\t<ul>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('");
	this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
	this.Write("');\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
	this.Write("</a></li>\r\n");
	this.Write("\t</ul>\r\n");
	this.Write("</div>\r\n");
}

protected void WriteGeneralArtistPictureContextMenu(int artistId)
{
	this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n");
	this.Write("\t<ul>\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID" +
			"(");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
	this.Write("); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\t\t\r\n");
	this.Write("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(" +
			"'");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
	this.Write("');\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
	this.Write("</a></li>\r\n");
	this.Write("\t</ul>\r\n");
	this.Write("</div>\r\n");
}

protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId) 
{		
	string className = "";
	
	if (activeTrackId == track.DetailID)
		className = "ActiveTrackRow";
	
	this.Write("\t<tr id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(className));
    this.Write("\">\r\n");
    this.Write("\t\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
    this.Write("</td>\r\n");
	this.Write("\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(artString));
    this.Write("</td>\r\n");
	this.Write("\t\t<td valign=\"top\"><a title=\"");
    this.Write(this.HtmlText(track.TitleString));
    this.Write("\" href=\"did_");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
    this.Write(this.HtmlText(track.TitleString));
    this.Write("</a></td>\r\n");
	this.Write("\t\t<td>\r\n");
	this.Write("\t\t\t<div class=\"ctxmenu\">\r\n");
	this.Write("\t\t\t\t<button class=\"actionButton\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\">\r\n");
	this.Write("\t\t\t\t</button> \r\n");
	this.Write("\t\t\t</div>\r\n");
	this.Write("\t\t</td>\r\n");
	this.Write("\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
    this.Write("</td>\r\n");
	this.Write("\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images\\rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
    this.Write(".png\"/></td>\r\n");
	this.Write("\t</tr>\r\n");
}

protected void WriteFavouriteIcon(bool isFavourite) 
{
	string favString = "&nbsp;";
	if (isFavourite)
		favString = "<div class=\"favourite\"></div>";
	
	this.Write(" \r\n\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(favString));
    this.Write("\r\n");
}

protected void WriteReleaseType(int value) 
{
	string TypeString = GeneralHelper.GetReleaseTypeText(value);
	
	this.Write(" \r\n\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(TypeString));
    this.Write("\r\n");
}

protected void WriteNavigation()
{
	this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side" +
			"-menu\">\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span" +
			">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><" +
			"span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span" +
			">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><s" +
			"pan>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><s" +
			"pan>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><" +
			"span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><" +
			"span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span" +
			">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
	this.Write("</span></a></li>\r\n");
	this.Write("        </ul>\r\n");
	this.Write("    </div>\r\n");
}

protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
{
	this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side" +
			"-menu\">\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span" +
			">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><" +
			"span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span" +
			">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><s" +
			"pan>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><s" +
			"pan>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><" +
			"span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><" +
			"span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span" +
			">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
	this.Write("</span></a></li>\r\n");
	this.Write("        </ul>\r\n");
	this.Write("\r\n");
	this.Write("\t\t");
if (PageCount > 0) { 
	this.Write("\t\t<div class=\"row-fluid\">\r\n");
	this.Write("\t\t\t<div class=\"letterfilter\">\r\n");
	this.Write("\t\t\t\t<ul>\r\n");
	this.Write("\t\t\t\t\t");
 string activeClass = ""; if (Filter == "") { activeClass = " class=\"span2 active\""; } else { 
	activeClass = " class=\"span2\""; } 
	this.Write("\t\t\t\t\t<li");
    this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
    this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.Sho" +
            "wAlbumDetailsEx(0, ");
    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
    this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
 foreach (var item in Letters) { activeClass = ""; if (item == Filter) { activeClass = " class=\"spa" +
            "n2 active\""; } else { 
	activeClass = " class=\"span2\""; } 
	this.Write("\t\t\t\t\t<li");
    this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
    this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
    this.Write(this.ToStringHelper.ToStringWithCulture(item));
    this.Write("'); window.external.ShowAlbumDetailsEx(0, ");
    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
    this.Write(");\">");
    this.Write(this.HtmlText(item));
    this.Write("</a></li>\r\n\t\t\t\t\t");
 } 
	this.Write("\t\t\t\t</ul> \r\n");
	this.Write("\t\t\t</div>\r\n");
	this.Write("\t\t</div>\r\n");
	this.Write("\t\t");
 } 
	this.Write("\r\n");
	this.Write("\t\t");
if (ReleaseTypes != null)
	{
	this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n");
	this.Write("\t\t\t");
 foreach (NameIDClass item in ReleaseTypes) { string activeClass = string.Empty; if (item.ID == ReleaseTypeFilter) { activeClass = "active"; } 
	this.Write("\t\t\t<li class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
    this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.ID));
    this.Write(");\">");
    this.Write(this.HtmlText(item.Name));
    this.Write("</a></li>\r\n");
	this.Write("\t\t\t");
 } 
	this.Write("\t\t</ul>\r\n");
	this.Write("\t\t");
 } 
	this.Write("    </div>\r\n");
}

protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
{
	this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side" +
			"-menu\">\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span" +
			">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><" +
			"span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span" +
			">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><s" +
			"pan>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><s" +
			"pan>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><" +
			"span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><" +
			"span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span" +
			">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
	this.Write("</span></a></li>\r\n");
	this.Write("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
	this.Write("</span></a></li>\r\n");
	this.Write("        </ul>\r\n");
	this.Write("    </div>\r\n");
}

protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, 
																string ArtistName, int ArtistId, 
																string PictureFilename, 
																int TotalItems)
{
	string ifClasses = "favourite";
	if (!IsFavourite)
		ifClasses = "favourite hidden";
	
	string trackWord = GeneralHelper.GetTranslatedString(191);
	int rating = GeneralHelper.DownsizeRating(Rating);
	
	string ratingClass = "ratingcontainer";
	if (!IsFavourite && rating == 0)
		ratingClass = " ratingcontainer-hidden";
	

	this.Write("\t\t\t\t\t<li class=\"span2\">\r\n");
	this.Write("\t\t\t\t\t\t<div class=\"thumbnail\">\r\n");
	this.Write("\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(ArtistName));
    this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.Write("');\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t<img src=\"");
    this.Write(this.HtmlText(PictureFilename));
    this.Write("\" />\r\n");
	this.Write("\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
    this.Write("\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(rating));
    this.Write(".png\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ifClasses));
    this.Write("\"></span>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</div>\r\n");
	this.Write("\t\t\t\t\t\t\t</a>\r\n");
	this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(ArtistName));
    this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.Write("');\">");
    this.Write(this.HtmlText(ArtistName));
    this.Write("</a>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t");

									this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
									this.Write(" ");
									this.Write(this.ToStringHelper.ToStringWithCulture(trackWord));
									this.Write("\r\n");
	this.Write("\t\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t\t</div>\r\n");
	this.Write("\r\n");
	this.Write("\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n");
	this.Write("\t\t\t\t\t\t</div>\r\n");
	this.Write("\t\t\t\t\t</li>\r\n");
}

protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, 
																													string ArtistName, int ArtistId, 
																													string PictureFilename, 
																													int TotalItems)
{
	string ifClasses = "favourite";
	if (!IsFavourite)
		ifClasses = "favourite hidden";
	
	string trackWord = GeneralHelper.GetTranslatedString(191);
	int rating = GeneralHelper.DownsizeRating(Rating);
	
	string ratingClass = "ratingcontainer";
	if (!IsFavourite && rating == 0)
		ratingClass = " ratingcontainer-hidden";
	

	this.Write("\t\t\t\t\t<li class=\"span2\">\r\n");
	this.Write("\t\t\t\t\t\t<div class=\"thumbnail\">\r\n");
	this.Write("\t\t\t\t\t\t\t<span>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<img src=\"");
    this.Write(this.HtmlText(PictureFilename));
    this.Write("\" />\r\n");
	this.Write("\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
    this.Write("\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(rating));
    this.Write(".png\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ifClasses));
    this.Write("\"></span>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</div>\r\n");
	this.Write("\t\t\t\t\t\t\t</span>\r\n");
	this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
    this.Write(this.HtmlText(ArtistName));
    this.Write("</span>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t");

									this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
									this.Write(" ");
									this.Write(this.ToStringHelper.ToStringWithCulture(trackWord));
									this.Write("\r\n");
	this.Write("\t\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t\t</div>\r\n");
	this.Write("\r\n");
	this.Write("\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n");
	this.Write("\t\t\t\t\t\t</div>\r\n");
	this.Write("\t\t\t\t\t</li>\r\n");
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
	this.Write("\r\n");
	this.Write("\t\t\t\t\t<li class=\"span2\">\r\n");
	this.Write("\t\t\t\t\t\t<div class=\"thumbnail\">\r\n");
	this.Write("\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
    this.Write("'); \">\r\n");
	this.Write("\t\t\t\t\t\t\t\t<img src=\"");
    this.Write(this.HtmlText(item.PictureFilename));
    this.Write("\" alt=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" />\r\n");
	this.Write("\t\t\t\t\t\t\t</a>\r\n");
	this.Write("\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
    this.Write("'); \">");
    this.Write(this.HtmlText(item.Artist));
    this.Write("</a>\r\n");
	this.Write("\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t</div>\r\n");
	this.Write("\t\t\t\t\t</li>\r\n");
}

protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
{	
	string ifClasses = "favourite";
	if (!item.IsFavourite)
		ifClasses = "favourite hidden";
	
	string trackWord = GeneralHelper.GetTranslatedString(191);
	int rating = GeneralHelper.DownsizeRating(item.Rating);
	
	string ratingClass = "ratingcontainer";
	if (!item.IsFavourite && rating == 0)
		ratingClass = " ratingcontainer-hidden";
	

	this.Write("\t\t\t\t\t<li class=\"span2\">\r\n");
	this.Write("\t\t\t\t\t\t<div class=\"thumbnail\">\r\n");
	this.Write("\t\t\t\t\t\t\t<a href=\"#\" id=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t<img alt=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" src=\"");
    this.Write(this.HtmlText(item.PictureFilename));
    this.Write("\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
    this.Write("\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(rating));
    this.Write(".png\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ifClasses));
    this.Write("\"></span>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</div>\r\n");
	this.Write("\t\t\t\t\t\t\t</a>\r\n");
	this.Write("\r\n");
	this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\">");
    this.Write(this.HtmlText(item.Artist));
    this.Write("</a>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<p>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" onclick=\"MIB.UI.ShowTracks(");
    this.Write(this.ToStringHelper.ToStringWithCulture(i));
    this.Write(", ");
    this.Write(this.ToStringHelper.ToStringWithCulture(divId));
    this.Write(", this.id); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
    this.Write(" tracks</a>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n");
	this.Write("\t\t\t\t\t\t</div>\r\n");
	this.Write("\t\t\t\t\t</li>\r\n");
}

protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, 
																		string AlbumName, int AlbumId, 
																		string PictureFilename, 
																		string AlbumArtist, int ReleaseYear, 
																		bool writeArtist, string spanClass)
{
	string iconFav = "favourite";
	if (!IsFavourite)
		iconFav = "favourite hidden";
	
	int rating = GeneralHelper.DownsizeRating(Rating);
	string ratingClass = "ratingcontainer";
	if (!IsFavourite && rating == 0)
		ratingClass = " ratingcontainer-hidden";
	
	
	this.Write("\t\t\t\t\t<li class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
    this.Write("\"> \r\n");
	this.Write("\t\t\t\t\t\t<div class=\"thumbnail\">\r\n");
	this.Write("\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
    this.Write("')\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t<img src=\"");
    this.Write(this.HtmlText(PictureFilename));
    this.Write("\" />\r\n");
	this.Write("\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
    this.Write("\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(rating));
    this.Write(".png\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(iconFav));
    this.Write("\"></span>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</div>\r\n");
	this.Write("\t\t\t\t\t\t\t</a>\r\n");
	this.Write("\t\t\t\t\t\t\t");
 if (writeArtist) { 
	this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n");
	this.Write("\t\t\t\t\t\t\t");
 } else { 
	this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n");
	this.Write("\t\t\t\t\t\t\t");
 } 
	this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
    this.Write("')\">");
    this.Write(this.HtmlText(AlbumName));
    this.Write("</a>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
	this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(AlbumArtist));
    this.Write("\" href=\"#\" id=\"");
    this.Write(this.HtmlText(AlbumArtist));
    this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
    this.Write(this.HtmlText(AlbumArtist));
    this.Write("</a>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t\t\t");
 } 
	this.Write(" \r\n");
	this.Write("\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0) { 
	this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear('");
    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
    this.Write("'); \">");
    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
    this.Write("</a>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t\t\t");
 } else { 
	this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n");
	this.Write("\t\t\t\t\t\t\t\t");
 } 
	this.Write("\t\t\t\t\t\t\t</div>\r\n");
	this.Write("\r\n");
	this.Write("\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n");
	this.Write("\t\t\t\t\t\t</div>\r\n");
	this.Write("\t\t\t\t\t</li>\r\n");
}
	
protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item) 
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass)
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
}

protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item) 
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item) 
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, string.Empty, item.ReleaseYear, false, "span2");
}

protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item) 
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item) 
{
	WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item) 
{
	this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n");
	this.Write("\t\t\t\t\t\t<div class=\"thumbnail\">\r\n");
	this.Write("\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(item.AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
    this.Write("'); \">\r\n");
	this.Write("\t\t\t\t\t\t\t\t<img alt=\"");
    this.Write(this.HtmlText(item.AlbumName));
    this.Write("\" src=\"");
    this.Write(this.HtmlText(item.PictureFilename));
    this.Write("\" />\r\n");
	this.Write("\t\t\t\t\t\t\t</a>\r\n");
	this.Write("\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(item.AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
    this.Write("'); \">");
    this.Write(this.HtmlText(item.AlbumName));
    this.Write("</a><br/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
    this.Write("<br/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
    this.Write(" tracks<br/>\r\n");
	this.Write("\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t</div>\r\n");
	this.Write("\t\t\t\t\t</li>\r\n\r\n");
}

protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item) 
{
	string trackWord = GeneralHelper.GetTranslatedString(316);
	
	this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n");
	this.Write("\t\t\t\t\t\t<div class=\"thumbnail\">\r\n");
	this.Write("\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(item.PublisherName));
    this.Write("\" href=\"#\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
    this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t<img alt=\"");
    this.Write(this.HtmlText(item.PublisherName));
    this.Write("\" src=\"");
    this.Write(this.HtmlText(item.PictureFilename));
    this.Write("\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t</a>\r\n");
	this.Write("\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n");
	this.Write("\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(item.PublisherName));
    this.Write("\" href=\"#\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
    this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
    this.Write(this.HtmlText(item.PublisherName));
    this.Write("</a><br/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t");

									this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
									this.Write(" ");
									this.Write(this.ToStringHelper.ToStringWithCulture(trackWord));
									this.Write("\r\n");
	this.Write("\t\t\t\t\t\t\t</p>\r\n");
	this.Write("\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
    this.Write(this.HtmlText(item.PublisherName));
    this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n");
	this.Write("\t\t\t\t\t\t</div>\r\n");
	this.Write("\t\t\t\t\t</li>\r\n\r\n");
}

protected void TestMethodFluid() 
{
	this.Write("\t<h2>test</h2>\r\n");
}

protected void WriteArtistDetailTableHead(string tplPath)
{
	string nameString = GeneralHelper.GetTranslatedString(17);
	string countString = GeneralHelper.GetTranslatedString(205);
	string formedString = GeneralHelper.GetTranslatedString(144);
	string disbandedString = GeneralHelper.GetTranslatedString(145);

	this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
			"\r\n");
	this.Write("\t\t\t\t\t\t\t\t<colgroup>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</colgroup>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<thead>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<tr>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
    this.Write("</th> \r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(countString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</tr>  \r\n");
	this.Write("\t\t\t\t\t\t\t\t</thead>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
{
	string nameString = GeneralHelper.GetTranslatedString(17);
	string countString = GeneralHelper.GetTranslatedString(205);
	string formedString = GeneralHelper.GetTranslatedString(144);
	string disbandedString = GeneralHelper.GetTranslatedString(145);

	this.Write("\r\n");
	this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
			"\r\n");
	this.Write("\t\t\t\t\t\t\t\t<colgroup>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</colgroup>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<thead>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<tr>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortB" +
			"yName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
    this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
    this.Write("</a></th> \r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtis" +
			"tList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(countString));
    this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
    this.Write("</a></th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtis" +
			"tList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
    this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
    this.Write("</a></th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtis" +
			"tList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
    this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
    this.Write("</a></th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</tr>  \r\n");
	this.Write("\t\t\t\t\t\t\t\t</thead>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteArtistDetailTableHeadNoFav(string tplPath)
{
	string nameString = GeneralHelper.GetTranslatedString(17);
	string countString = GeneralHelper.GetTranslatedString(205);
	string formedString = GeneralHelper.GetTranslatedString(144);
	string disbandedString = GeneralHelper.GetTranslatedString(145);

	this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
			"\r\n");
	this.Write("\t\t\t\t\t\t\t\t<colgroup>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</colgroup>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<thead>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
    this.Write("</th> \r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(countString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</tr>  \r\n");
	this.Write("\t\t\t\t\t\t\t\t</thead>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailTableHead(string tplPath)
{
	string nameString = GeneralHelper.GetTranslatedString(5);
	string artistString = GeneralHelper.GetTranslatedString(6);
	string typeString = GeneralHelper.GetTranslatedString(97);
	string countString = GeneralHelper.GetTranslatedString(205);
	string yearString = GeneralHelper.GetTranslatedString(284);
	string ratingString = GeneralHelper.GetTranslatedString(91);

	this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
			"\r\n");
	this.Write("\t\t\t\t\t\t\t\t<colgroup>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</colgroup>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<thead>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<tr>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
    this.Write("</th> \r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(typeString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(countString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</tr>  \r\n");
	this.Write("\t\t\t\t\t\t\t\t</thead>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
{
	string nameString = GeneralHelper.GetTranslatedString(5);
	string artistString = GeneralHelper.GetTranslatedString(6);
	string typeString = GeneralHelper.GetTranslatedString(97);
	string countString = GeneralHelper.GetTranslatedString(205);
	string yearString = GeneralHelper.GetTranslatedString(284);
	string ratingString = GeneralHelper.GetTranslatedString(91);

	this.Write("\r\n");
	this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
			"\r\n");
	this.Write("\t\t\t\t\t\t\t\t<colgroup>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</colgroup>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<thead>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<tr>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortBy" +
			"Name(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
    this.Write("</a></th> \r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortB" +
			"yArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
    this.Write("</a></th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortBy" +
			"ReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(typeString));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbu" +
			"mList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(countString));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
    this.Write("</a></th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbu" +
			"mList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
    this.Write("</a></th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRa" +
			"ting(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
    this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
    this.Write("</a></th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</tr>  \r\n");
	this.Write("\t\t\t\t\t\t\t\t</thead>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
{
	string nameString = GeneralHelper.GetTranslatedString(5);
	string artistString = GeneralHelper.GetTranslatedString(6);
	string typeString = GeneralHelper.GetTranslatedString(97);
	string countString = GeneralHelper.GetTranslatedString(205);
	string yearString = GeneralHelper.GetTranslatedString(284);
	string ratingString = GeneralHelper.GetTranslatedString(91);

	this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
			"\r\n");
	this.Write("\t\t\t\t\t\t\t\t<colgroup>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</colgroup>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<thead>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<tr>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
    this.Write("</th> \r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(typeString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(countString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
    this.Write("</th>\r\n");
	this.Write("\t\t\t\t\t\t\t\t</tr>  \r\n");
	this.Write("\t\t\t\t\t\t\t\t</thead>\r\n");
	this.Write("\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
{	
	string typeString = GeneralHelper.GetReleaseTypeText(releaseType);
	string yearString = GeneralHelper.GetYearLink(releaseYear);
	string favString = "&nbsp;";
	if (isFavourite)
		favString = "<div class=\"favourite\"></div>";
	
	this.Write("\t\t\t\t\t\t<tr>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(favString));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
    this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
    this.Write("')\">");
    this.Write(this.HtmlText(albumName));
    this.Write("</a></td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
    this.Write(this.HtmlText(albumArtist));
    this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
    this.Write(this.HtmlText(albumArtist));
    this.Write("</a></td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(typeString));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=" +
			"\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
    this.Write(".png\"></td>\r\n");
	this.Write("\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item)
{
	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item)
{
	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}


protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
{	
	string typeString = GeneralHelper.GetReleaseTypeText(releaseType);
	string yearString = GeneralHelper.GetYearLink(releaseYear);
	
	this.Write("\t\t\t\t\t\t<tr>\r\n");
	this.Write("\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
    this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
    this.Write("')\">");
    this.Write(this.HtmlText(albumName));
    this.Write("</a></td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
    this.Write(this.HtmlText(albumArtist));
    this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
    this.Write(this.HtmlText(albumArtist));
    this.Write("</a></td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(typeString));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=" +
			"\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
    this.Write(".png\"></td>\r\n");
	this.Write("\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item)
{
	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
}

protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item)
{
	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
}

protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
{	
	string formedString = GeneralHelper.GetYearLink(formed);
	string disbandedString = GeneralHelper.GetYearLink(disbanded);
	string favString = "&nbsp;";
	if (isFavourite)
		favString = "<div class=\"favourite\"></div>";
	
	this.Write("\t\t\t\t\t\t<tr>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(favString));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("');\">");
    this.Write(this.HtmlText(artistName));
    this.Write("</a></td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
    this.Write(this.HtmlText(country));
    this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
    this.Write(this.HtmlText(country));
    this.Write("</a></td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{	
	string formedString = GeneralHelper.GetYearLink(formed);
	string disbandedString = GeneralHelper.GetYearLink(disbanded);
	string favString = "&nbsp;";
	if (isFavourite)
		favString = "<div class=\"favourite\"></div>";
	
	this.Write("\t\t\t\t\t\t<tr>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(favString));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("');\">");
    this.Write(this.HtmlText(artistName));
    this.Write("</a></td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{		
	string formedString = GeneralHelper.GetYearLink(formed);
	string disbandedString = GeneralHelper.GetYearLink(disbanded);
	
	this.Write("\t\t\t\t\t\t<tr>\r\n");
	this.Write("\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("');\">");
    this.Write(this.HtmlText(artistName));
    this.Write("</a></td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
    this.Write("</td>\r\n");
	this.Write("\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item)
{
	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}


protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item)
{
	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}
    
    #line default
    #line hidden
        
        #line 1 "d:\Projects\Visual Studio 2010\Projects\Helium\Helium.DB\PageTemplates\BSMIBSMPRootPage.tt"
private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _FoldersField;

public virtual void Initialize()
{
    if ((this.Errors.HasErrors == false))
    {
        bool FoldersValueAcquired = false;
        if (this.Session.ContainsKey("Folders"))
        {
            if (typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["Folders"].GetType()) == false)
            {
                this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data." +
                        "NameIDClass>\' of the parameter \'Folders\' did not match the type of the data p" +
                        "assed to the template.");
            }
            else
            {
                this._FoldersField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["Folders"]));
                FoldersValueAcquired = true;
            }
        }
        if ((FoldersValueAcquired == false))
        {
            object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Folders");
            if ((data != null))
            {
                if (typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false)
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data." +
                            "NameIDClass>\' of the parameter \'Folders\' did not match the type of the data p" +
                            "assed to the template.");
                }
                else
                {
                    this._FoldersField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
                }
            }
        }
        bool PlaylistsValueAcquired = false;
        if (this.Session.ContainsKey("Playlists"))
        {
            if (typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["Playlists"].GetType()) == false)
            {
                this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data." +
                        "NameIDClass>\' of the parameter \'Playlists\' did not match the type of the data" +
                        " passed to the template.");
            }
            else
            {
                this._PlaylistsField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["Playlists"]));
                PlaylistsValueAcquired = true;
            }
        }
        if ((PlaylistsValueAcquired == false))
        {
            object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Playlists");
            if ((data != null))
            {
                if (typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false)
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data." +
                            "NameIDClass>\' of the parameter \'Playlists\' did not match the type of the data" +
                            " passed to the template.");
                }
                else
                {
                    this._PlaylistsField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
                }
            }
        }
        bool FolderPathValueAcquired = false;
        if (this.Session.ContainsKey("FolderPath"))
        {
            if (typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["FolderPath"].GetType()) == false)
            {
                this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data." +
                        "NameIDClass>\' of the parameter \'FolderPath\' did not match the type of the data" +
                        " passed to the template.");
            }
            else
            {
                this._FolderPathField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["FolderPath"]));
                FolderPathValueAcquired = true;
            }
        }
        if ((FolderPathValueAcquired == false))
        {
            object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FolderPath");
            if ((data != null))
            {
                if (typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false)
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data." +
                            "NameIDClass>\' of the parameter \'FolderPath\' did not match the type of the data" +
                            " passed to the template.");
                    return;
                }
                this._FolderPathField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
            }
        }
    }
}

private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> Folders
{
    get
    {
        return this._FoldersField;
    }
}

private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _PlaylistsField;

private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> Playlists
{
    get
    {
        return this._PlaylistsField;
    }
}

private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _FolderPathField;

private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> FolderPath
{
    get
    {
        return this._FolderPathField;
    }
}

    
    #line default
    #line hidden
    }
}
