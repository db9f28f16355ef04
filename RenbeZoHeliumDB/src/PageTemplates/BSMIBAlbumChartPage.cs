namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBAlbumChartPage : BSMIBAlbumChartPageBase
    {
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem> _ChartDataField;
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> _ChartImagesField;
        private string _TitleField;
        public virtual string TransformText()
        {
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n \r\n");
            
            #line 1 "BSMIBAlbumChartPage.tt"
 
string TemplatePath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath; 
         
            
            #line default
            #line hidden
            this.Write(" \r\n\r\n");

    PageHeadEx(TemplatePath, "fullwidth", "Album Chart Page"); 
               WriteNavigation();
               
            this.Write(" \r\n\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\t\r\n\r\n\t" +
                    "\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 b" +
                    "readcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return " +
                    "false;\"><span>");
            
            #line 21 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" oncli" +
                    "ck=\"window.external.ShowCharts(); return false;\"><span>");
            
            #line 22 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            
            #line 23 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(Title));
            
            #line default
            #line hidden
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t" +
                    "<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\">" +
                    "\r\n\r\n");
            
            #line 34 "BSMIBAlbumChartPage.tt"
if (ChartData.Count == 0)            { 
                WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(193));            }             else            { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<h1>");
            
            #line 35 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(Title));
            
            #line default
            #line hidden
            this.Write("</h1>\r\n\t\t\t\t\t<table>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td class=\"smallicons\">\r\n" +
                    "\t\t\t\t\t\t\t<div class=\"smallicons\">\r\n");
            
            #line 39 "BSMIBAlbumChartPage.tt"
    foreach (RenbeZo.Helium.DB.Data.TopAlbumHelper t in ChartImages) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<div class=\"albpic-container-med\">\r\n\t\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"" +
                    "");
            
            #line 41 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(t.AlbumID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\" window.external.ShowAlbumLink(this.id); return false; \" title=\"");
            
            #line 41 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(t.AlbumName));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t\t\t<img height=\"64\" width=\"64\" alt=\"");
            
            #line 42 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(t.AlbumName));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 42 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(t.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n");
            
            #line 44 "BSMIBAlbumChartPage.tt"
    } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t<table bord" +
                    "er=\"0\" cellspacing=\"0\" width=\"100%\" class=\"linebetweenrows charts\">\r\n\t\t\t\t");
            
            #line 47 "BSMIBAlbumChartPage.tt"
     foreach (RenbeZo.Helium.DB.Data.AlbumChartItem ace in ChartData) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td class=\"rank\">");
            
            #line 49 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ace.Rank));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            
            #line 51 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ace.AlbumID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\" window.external.ShowAlbumLink(this.id); return false; \">");
            
            #line 51 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(ace.AlbumName));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td width=\"");
            
            #line 53 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ace.Width));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<div class=\"stapel-ex\" style=\"width: ");
            
            #line 54 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ace.Width));
            
            #line default
            #line hidden
            this.Write("px\">");
            
            #line 54 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ace.PlayCounter));
            
            #line default
            #line hidden
            this.Write("</div>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t");
            
            #line 57 "BSMIBAlbumChartPage.tt"
     } 
            
            #line default
            #line hidden
            this.Write("\t\t\t</table>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t</table>\r\n");
            
            #line 61 "BSMIBAlbumChartPage.tt"
            }
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n" +
                    "\r\n");

PageFooter();

            return this.GenerationEnvironment.ToString();
        }
        
        #line 65 "BSMIBAlbumChartPage.tt"

protected void GetTranslatedString(int index)
{
    
            
            #line default
            #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
            
            #line 68 "BSMIBAlbumChartPage.tt"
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
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
                    "xt/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 84 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 86 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
            
            #line 88 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 89 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javasc" +
                    "ript\" src=\"");
            
            #line 90 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScrip" +
                    "t\" src=\"");
            
            #line 91 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 92 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 93 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 94 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 95 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 96 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 97 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> " +
                    "\r\n\r\n");
            
            #line 100 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            
            #line default
            #line hidden
            this.Write("\r\n");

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
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
                    "xt/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 119 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 121 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
            
            #line 123 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 124 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javasc" +
                    "ript\" src=\"");
            
            #line 125 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScrip" +
                    "t\" src=\"");
            
            #line 126 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 127 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 128 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 129 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 130 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 131 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 132 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link" +
                    " href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</h" +
                    "ead> \r\n\r\n");
            
            #line 135 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            
            #line default
            #line hidden
            this.Write("\r\n");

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
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=" +
                    "\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 155 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 157 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script" +
                    " language=\"JavaScript\" src=\"");
            
            #line 159 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 160 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScrip" +
                    "t\" src=\"");
            
            #line 161 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 162 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 163 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 164 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 165 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 166 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            
            #line 167 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<s" +
                    "cript language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            
            #line 172 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            
            #line default
            #line hidden
            this.Write("\r\n\r\n" +
                    "\t\t\t$(\".rndHeader\").click(function () {\r\n" +
                    "\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n" +
                    "\t\t\t\t\tvar sb = $(this).attr('style');\r\n" +
                    "\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n" +
                    "\t\t\t\t\t{\r\n" +
                    "\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n" +
                    "\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n" +
                    "\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n" +
                    "\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n" +
                    "\t\t\t\t\t}\r\n" +
                    "\t\t\t\t\telse\r\n" +
                    "\t\t\t\t\t{\r\n" +
                    "\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n" +
                    "\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n" +
                    "\t\t\t\t\t\tel.addClass('rndInactive');\r\n" +
                    "\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n" +
                    "\t\t\t\t\t}\r\n" +
                    "\t\t\t\t});\r\n" +
                    "\t\t\t});\r\n" +
                    "\r\n" +
                    "\t\t\t$(\".panelHeader\").click(function () {\r\n" +
                    "\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n" +
                    "\t\t\t\t\tvar sb = $(this).attr('style');\r\n" +
                    "\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n" +
                    "\t\t\t\t\t{\r\n" +
                    "\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n" +
                    "\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n" +
                    "\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n" +
                    "\t\t\t\t\t}\r\n" +
                    "\t\t\t\t\telse\r\n" +
                    "\t\t\t\t\t{\r\n" +
                    "\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n" +
                    "\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n" +
                    "\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n" +
                    "\t\t\t\t\t}\r\n" +
                    "\t\t\t\t});\r\n" +
                    "\t\t\t});\r\n" +
                    "\t\t});\t\r\n" +
                    "\r\n" +
                    "\t\tfunction toggle(key, blk, upImg, downImg){ \r\n" +
                    "\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n" +
                    "\t\t\t\tkey.src = upImg;\r\n" +
                    "\t\t\t\tblk.style.display=\"\";\r\n" +
                    "\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n" +
                    "\t\t\t} \r\n" +
                    "\t\t\telse { \r\n" +
                    "\t\t\t\tkey.src = downImg;\r\n" +
                    "\t\t\t\tblk.style.display=\"none\";\r\n" +
                    "\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n" +
                    "\t\t\t}\r\n" +
                    "\t\t};\r\n" +
                    "\t\r\n" +
                    "\t\tfunction fixHeight(obj, theSize) {\r\n" +
                    "\t\t\tif ( document.getElementById ) {\r\n" +
                    "\t\t\t\tif ( obj.height > theSize ) {\r\n" +
                    "\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n" +
                    "\t\t\t\t\tobj.height = theSize;\r\n" +
                    "\t\t\t\t}\r\n" +
                    "\t\t\t}\r\n" +
                    "\t\t}\r\n" +
                    "\t\t\t\r\n" +
                    "\t\tfunction fixPath(filename) {\r\n" +
                    "\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n" +
                    "\t\t}\t\r\n" +
                    "\t</script>\r\n" +
                    "\r\n" +
                    "</head>\r\n" +
                    "\r\n");
            
            #line 247 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            
            #line default
            #line hidden
            this.Write("\r\n");

}

protected void PageFooter()
{

    
            
            #line default
            #line hidden
            this.Write("</body>\r\n</html>\r\n");
            
            #line 254 "BSMIBAlbumChartPage.tt"
}

protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{
	string yearString = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
    if (track.Year <= 0)
    {
		yearString = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
    }
    
    string itemClick = string.Empty;
    if (track.IsSubtrack)
    {
		itemClick = "PlaySubtrackItem(" + iterator + ",";
    }
    
    string currentClass = string.Empty;
    if (activeTrackId == track.DetailID)
    {
		currentClass = "ActiveTrackRow";
    }
    
    
            
            #line default
            #line hidden
            this.Write(" \r\n\t<tr id=\"");
            
            #line 279 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 279 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(currentClass));
            
            #line default
            #line hidden
            this.Write("\">   \r\n\t<td>");
            
            #line 280 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t");
            
            #line 281 "BSMIBAlbumChartPage.tt"
 if (showFavourite) { 
            
            #line default
            #line hidden
            this.Write("\t<td class=\"favourite\">");
            
            #line 282 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t");
            
            #line 283 "BSMIBAlbumChartPage.tt"
}
            
            #line default
            #line hidden
            this.Write("\t<td>");
            
            #line 284 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t<td><a title=\"");
            
            #line 285 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(track.TitleString));
            
            #line default
            #line hidden
            this.Write("\" href=\"did_");
            
            #line 285 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 285 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 285 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(track.TitleString));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
            
            #line 287 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            
            #line 290 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
            
            #line default
            #line hidden
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line 291 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images\\rating");
            
            #line 291 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
            
            #line default
            #line hidden
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            
            #line 292 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t</tr>\r\n");

}

protected void WriteGeneralContextMenu()
{

    
            
            #line default
            #line hidden
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r" +
                    "\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAndPlay(MIB.UI.ActiveId); return false;\">");
            
            #line 298 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            
            #line default
            #line hidden
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueN" +
                    "extByID(MIB.UI.ActiveId); return false;\">");
            
            #line 299 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueL" +
                    "astByID(MIB.UI.ActiveId); return false;\">");
            
            #line 300 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;" +
                    "\">");
            
            #line 302 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            
            #line default
            #line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            
            #line 304 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");

}

protected void WriteGeneralPublisherContextMenu()
{

    
            
            #line default
            #line hidden
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowb" +
                    "ox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external" +
                    ".EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            
            #line 314 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
            
            #line default
            #line hidden
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");

}

protected void WriteGeneralAlbumContextMenu()
{

    
            
            #line default
            #line hidden
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\"" +
                    " onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return f" +
                    "alse;\">");
            
            #line 323 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAl" +
                    "bumNext(MIB.UI.ActiveId); return false;\">");
            
            #line 324 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "Album(MIB.UI.ActiveId); return false;\">");
            
            #line 325 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            
            #line 327 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            
            #line default
            #line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return" +
                    " false;\">");
            
            #line 329 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            
            #line 331 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;" +
                    "\">");
            
            #line 333 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");

}

protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{

    
            
            #line default
            #line hidden
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\"" +
                    " onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); retu" +
                    "rn false;\">");
            
            #line 342 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            
            #line 344 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            this.Write("</a></li>\t\t\r\n\t\t");
            
            #line 345 "BSMIBAlbumChartPage.tt"
 if (includeDiscover) { 
            
            #line default
            #line hidden
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus" +
                    "(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
            
            #line 347 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t");
            
            #line 348 "BSMIBAlbumChartPage.tt"
}
            
            #line default
            #line hidden
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus" +
                    "(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            
            #line 350 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); retu" +
                    "rn false;\">");
            
            #line 352 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external" +
                    ".AddUpdateArtistPicture(MIB.UI.ActiveId);\">");
            
            #line 354 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");

}

protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{

    
            
            #line default
            #line hidden
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
                    "\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            
            #line 361 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUp" +
                    "dateAlbumPicture('");
            
            #line 362 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 362 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

}

protected void WriteGeneralArtistPictureContextMenu(int artistId)
{

    
            
            #line default
            #line hidden
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a h" +
                    "ref=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            
            #line 369 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("); return false;\">");
            
            #line 369 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture('");
            
            #line 370 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 370 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

}

protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId)
{
	string currentClass = string.Empty;
    if (activeTrackId == track.DetailID)
    {
		currentClass = "ActiveTrackRow";
    }
    
    string itemClick = string.Empty;
    if (track.IsSubtrack)
    {
		itemClick = "PlaySubtrackItem(" + iterator + ",";
    }
    
    
            
            #line default
            #line hidden
            this.Write("\t<tr id=\"");
            
            #line 388 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 388 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(currentClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            
            #line 389 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td>");
            
            #line 390 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            
            #line 391 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(track.TitleString));
            
            #line default
            #line hidden
            this.Write("\" href=\"did_");
            
            #line 391 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 391 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 391 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(track.TitleString));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton" +
                    "\" id=\"");
            
            #line 393 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            
            #line 396 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" sr" +
                    "c=\"");
            
            #line 397 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images\\rating");
            
            #line 397 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
            
            #line default
            #line hidden
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");

}

protected void WriteFavouriteIcon(bool isFavourite)
{
    string favString = "&nbsp;";
    if (isFavourite)
    {
		favString = "<div class=\"favourite\"></div>";
    }
    
    
            
            #line default
            #line hidden
            this.Write(" \r\n\t");
            
            #line 405 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(favString));
            
            #line default
            #line hidden
            this.Write("\r\n");

}

protected void WriteReleaseType(int value)
{
	string RelType = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);
    
    
            
            #line default
            #line hidden
            this.Write(" \r\n\t");
            
            #line 410 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RelType));
            
            #line default
            #line hidden
            this.Write("\r\n");

}

protected void WriteNavigation()
{

    
            
            #line default
            #line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-" +
                    "menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");
            
            #line 414 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");
            
            #line 415 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
                    "oot(); return false;\"><span>");
            
            #line 416 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 417 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview" +
                    "(); return false;\"><span>");
            
            #line 418 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); re" +
                    "turn false;\"><span>");
            
            #line 419 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot" +
                    "(); return false;\"><span>");
            
            #line 420 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteR" +
                    "oot(); return false;\"><span>");
            
            #line 421 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                    "t(); return false;\"><span>");
            
            #line 422 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); re" +
                    "turn false;\"><span>");
            
            #line 423 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retu" +
                    "rn false;\"><span>");
            
            #line 424 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

}

protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes, int PageCount)
{

    
            
            #line default
            #line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-" +
                    "menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");
            
            #line 428 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");
            
            #line 429 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
                    "oot(); return false;\"><span>");
            
            #line 430 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 431 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview" +
                    "(); return false;\"><span>");
            
            #line 432 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); re" +
                    "turn false;\"><span>");
            
            #line 433 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot" +
                    "(); return false;\"><span>");
            
            #line 434 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteR" +
                    "oot(); return false;\"><span>");
            
            #line 435 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                    "t(); return false;\"><span>");
            
            #line 436 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); re" +
                    "turn false;\"><span>");
            
            #line 437 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retu" +
                    "rn false;\"><span>");
            
            #line 438 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
            
            #line 441 "BSMIBAlbumChartPage.tt"
 if (PageCount > 0) {  
            
            #line default
            #line hidden
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t" +
                    "\t\t\t\t");
            
            #line 445 "BSMIBAlbumChartPage.tt"
 string lettermenuClass; if (Filter == "") { lettermenuClass = " class=\"span2 active\""; } else { lettermenuClass = " class=\"span2\""; } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 446 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(lettermenuClass));
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external" +
                    ".ShowAlbumDetailsEx(0, ");
            
            #line 446 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            
            #line default
            #line hidden
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
            
            #line 447 "BSMIBAlbumChartPage.tt"
    foreach (var lettermenu in Letters) { 
            
            #line 448 "BSMIBAlbumChartPage.tt"
 if (lettermenu == Filter) { lettermenuClass = " class=\"span2 active\""; } else { lettermenuClass = " class=\"span2\""; } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 449 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(lettermenuClass));
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
            
            #line 449 "BSMIBAlbumChartPage.tt"
            this.Write(ScriptLinkText(lettermenu));
            
            #line default
            #line hidden
            this.Write("'); window.external.ShowAlbumDetailsEx(0, ");
            
            #line 449 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 449 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(lettermenu));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t");
            
            #line 450 "BSMIBAlbumChartPage.tt"
    } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            
            #line 453 "BSMIBAlbumChartPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\r\n\t\t");
            
            #line 454 "BSMIBAlbumChartPage.tt"
 if (ReleaseTypes != null) { 
            
            #line default
            #line hidden
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
            
            #line 456 "BSMIBAlbumChartPage.tt"
     foreach (var rel in ReleaseTypes) { string relRow;  relRow = string.Empty; if (rel.ID == ReleaseTypeFilter) { relRow = "active"; } 
            
            #line default
            #line hidden
            this.Write("\t\t\t<li class=\"");
            
            #line 457 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(relRow));
            
            #line default
            #line hidden
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            
            #line 457 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(rel.ID));
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 457 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(rel.Name));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t");
            
            #line 458 "BSMIBAlbumChartPage.tt"
     } 
            
            #line default
            #line hidden
            this.Write("\t\t</ul>\r\n\t\t");
            
            #line 460 "BSMIBAlbumChartPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("    </div>\r\n");

}

protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes, int PageCount)
{

    
            
            #line default
            #line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-" +
                    "menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");
            
            #line 464 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");
            
            #line 465 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
                    "oot(); return false;\"><span>");
            
            #line 466 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            
            #line 467 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview" +
                    "(); return false;\"><span>");
            
            #line 468 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); re" +
                    "turn false;\"><span>");
            
            #line 469 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot" +
                    "(); return false;\"><span>");
            
            #line 470 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteR" +
                    "oot(); return false;\"><span>");
            
            #line 471 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                    "t(); return false;\"><span>");
            
            #line 472 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); re" +
                    "turn false;\"><span>");
            
            #line 473 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retu" +
                    "rn false;\"><span>");
            
            #line 474 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

}

protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
	string favClass = "favourite";
    if (!IsFavourite)
    {
		favClass = "favourite hidden";
    }
    
	string details = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191); // items
    int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
	
	string ratingDivClass = "ratingcontainer";
    if (!IsFavourite && rating == 0)
    {
		ratingDivClass = " ratingcontainer-hidden";
    }
    
    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a " +
                    "title=\"");
            
            #line 495 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(ArtistName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 495 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 496 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 497 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingDivClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 498 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 498 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 499 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"con" +
                    "tentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t" +
                    "\t\t\t\t\t<a title=\"");
            
            #line 503 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(ArtistName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 503 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 503 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(ArtistName));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            
            #line 506 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 506 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(details));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div cl" +
                    "ass=\"ArtistHoverButtonF\" id=\"");
            
            #line 510 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
	string favClass = "favourite";
    if (!IsFavourite)
    {
		favClass = "favourite hidden";
    }
    
	string details = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191); // items
    int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
	
	string ratingDivClass = "ratingcontainer";
    if (!IsFavourite && rating == 0)
    {
		ratingDivClass = " ratingcontainer-hidden";
    }
    
    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>" +
                    "\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 523 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 524 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingDivClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 525 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 525 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 526 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"con" +
                    "tentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t" +
                    "\t\t\t\t\t<span class=\"unavailable\">");
            
            #line 530 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(ArtistName));
            
            #line default
            #line hidden
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t" +
                    "\t");
            
            #line 533 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 533 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(details));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div cl" +
                    "ass=\"ArtistHoverButtonF\" id=\"");
            
            #line 537 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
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

protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
{

    
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a " +
                    "title=\"");
            
            #line 562 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line 562 "BSMIBAlbumChartPage.tt"
            this.Write(ScriptLinkText(item.MBID));
            
            #line default
            #line hidden
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 563 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" alt=\"");
            
            #line 563 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a" +
                    " href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line 565 "BSMIBAlbumChartPage.tt"
            this.Write(ScriptLinkText(item.MBID));
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 565 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

protected void WriteArtistSimilarItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId)
{
	string favClass = "favourite";
    if (!item.IsFavourite)
    {
		favClass = "favourite hidden";
    }
    
	string details = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191); // items
    int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating);
	
	string ratingDivClass = "ratingcontainer";
    if (!item.IsFavourite && rating == 0)
    {
		ratingDivClass = " ratingcontainer-hidden";
    }
    
    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a hre" +
                    "f=\"#\" id=\"");
            
            #line 581 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 581 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 582 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 582 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 583 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingDivClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 584 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 584 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 585 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"co" +
                    "ntentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a hr" +
                    "ef=\"#\" id=\"");
            
            #line 589 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 589 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\">");
            
            #line 589 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            
            #line 592 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            
            #line 592 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(i));
            
            #line default
            #line hidden
            this.Write(", ");
            
            #line 592 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            
            #line default
            #line hidden
            this.Write(", this.id); return false;\">");
            
            #line 592 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            
            #line default
            #line hidden
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHov" +
                    "erButtonF\" id=\"");
            
            #line 595 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
{
	string favClass = "favourite";
    if (!IsFavourite)
    {
		favClass = "favourite hidden";
    }
    
    int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
	
	string ratingDivClass = "ratingcontainer";
    if (!IsFavourite && rating == 0)
    {
		ratingDivClass = " ratingcontainer-hidden";
    }
    
    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"");
            
            #line 612 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            
            #line default
            #line hidden
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 613 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line 613 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 614 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 615 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingDivClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 616 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 616 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 617 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            
            #line 619 "BSMIBAlbumChartPage.tt"
 if (writeArtist) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            
            #line 621 "BSMIBAlbumChartPage.tt"
 } else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">" +
                    "\r\n\t\t\t\t\t\t\t");
            
            #line 623 "BSMIBAlbumChartPage.tt"
}
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 624 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line 624 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 624 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(AlbumName));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 626 "BSMIBAlbumChartPage.tt"
 if (writeArtist) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 628 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 628 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 628 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 630 "BSMIBAlbumChartPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
            
            #line 631 "BSMIBAlbumChartPage.tt"
 if (ReleaseYear > 0) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: win" +
                    "dow.external.ShowYear(\'");
            
            #line 633 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 633 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 635 "BSMIBAlbumChartPage.tt"
 } else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 637 "BSMIBAlbumChartPage.tt"
}
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            
            #line 639 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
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

protected void WriteArtistRelationItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteArtistRelationItemFluidUnavailable(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item)
{
	WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
{

    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a tit" +
                    "le=\"");
            
            #line 672 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line 672 "BSMIBAlbumChartPage.tt"
            this.Write(ScriptLinkText(item.id));
            
            #line default
            #line hidden
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 673 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 673 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
            
            #line 675 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line 675 "BSMIBAlbumChartPage.tt"
            this.Write(ScriptLinkText(item.id));
            
            #line default
            #line hidden
            this.Write("\'); \">");
            
            #line 675 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 676 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.Year));
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 677 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
            
            #line default
            #line hidden
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

}

protected void WritePublisherGenericFluid(string tplPath, RenbeZo.Helium.DB.Data.PublisherPagingItem item)
{
    string artists = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(316); // artists
    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a tit" +
                    "le=\"");
            
            #line 688 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 688 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt" +
                    "=\"");
            
            #line 689 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 689 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
            
            #line 691 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 691 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            
            #line 691 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 692 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 692 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artists));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            
            #line 694 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n" +
                    "\r\n");

}

protected void TestMethodFluid()
{

    
            
            #line default
            #line hidden
            this.Write("\t<h2>test</h2>\r\n");
            
            #line 701 "BSMIBAlbumChartPage.tt"

}

protected void WriteArtistDetailTableHead(string tplPath)
{
	string orderName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
	string orderCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string orderFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
	string orderDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
    
    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"" +
                    "/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
                    "th: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t" +
                    "\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 714 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderName));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 715 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderCount));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 716 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderFormed));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 717 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderDisbanded));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 718 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th" +
                    "><img class=\"icon\" src=\"");
            
            #line 719 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                    "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
{
	string orderName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
	string orderCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string orderFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
	string orderDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
    
    
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"" +
                    "/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
                    "th: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t" +
                    "\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: " +
                    "window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'Arti" +
                    "stSearchPanel\', 0);\">");
            
            #line 737 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderName));
            
            #line 737 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                    "rchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0" +
                    ");\">");
            
            #line 738 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderCount));
            
            #line 738 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                    "rchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0" +
                    ");\">");
            
            #line 739 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderFormed));
            
            #line 739 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                    "rchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\'" +
                    ", 0);\">");
            
            #line 740 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderDisbanded));
            
            #line 740 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 741 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th" +
                    "><img class=\"icon\" src=\"");
            
            #line 742 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                    "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

protected void WriteArtistDetailTableHeadNoFav(string tplPath)
{
	string orderName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
	string orderCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string orderFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
	string orderDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
    
    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"" +
                    "/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
                    "th: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup" +
                    ">\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 759 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderName));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 760 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderCount));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 761 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderFormed));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 762 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderDisbanded));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 763 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th" +
                    "><img class=\"icon\" src=\"");
            
            #line 764 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                    "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

protected void WriteAlbumDetailTableHead(string tplPath)
{
	string orderName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
	string orderArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
	string orderReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
	string orderCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string orderYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
	string orderRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
    
    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"" +
                    "/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
                    "th: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col cl" +
                    "ass=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r" +
                    "\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 782 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderName));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 783 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderArtist));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 784 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderReleaseType));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 785 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderCount));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 786 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderYear));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 787 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderRating));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
{
	string orderName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
	string orderArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
	string orderReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
	string orderCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string orderYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
	string orderRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
    
    
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"" +
                    "/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
                    "th: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col cl" +
                    "ass=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r" +
                    "\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window" +
                    ".external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearch" +
                    "Panel\', 0);\">");
            
            #line 807 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderName));
            
            #line 807 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_" +
                    "SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 808 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderArtist));
            
            #line 808 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList" +
                    "_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 809 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderReleaseType));
            
            #line 809 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                    "rchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);" +
                    "\">");
            
            #line 810 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderCount));
            
            #line 810 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                    "rchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);" +
                    "\">");
            
            #line 811 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderYear));
            
            #line 811 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_S" +
                    "ortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line 812 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderRating));
            
            #line 812 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
{
	string orderName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
	string orderArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
	string orderReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
	string orderCount = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string orderYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
	string orderRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
    
    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"" +
                    "/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
                    "th: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t" +
                    "\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 830 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderName));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 831 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderArtist));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 832 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderReleaseType));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 833 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderCount));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 834 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderYear));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 835 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(orderRating));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
{
	string relType = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
	string year = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
	
	string favString = "&nbsp;";
    if (isFavourite)
    {
		favString = "<div class=\"favourite\"></div>";
    }
    
    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 853 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(favString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbu" +
                    "mLink(\'");
            
            #line 854 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 854 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(albumName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 855 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(albumArtist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 855 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(albumArtist));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 856 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(relType));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 857 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 858 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=" +
                    "\"\" src=\"");
            
            #line 859 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 859 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
            
            #line default
            #line hidden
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
	string relType = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
	string year = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
    
    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.externa" +
                    "l.ShowAlbumLink(\'");
            
            #line 878 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("\')\">");
            
            #line 878 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(albumName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 879 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(albumArtist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 879 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(albumArtist));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 880 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(relType));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 881 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 882 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=" +
                    "\"\" src=\"");
            
            #line 883 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 883 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
            
            #line default
            #line hidden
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
	string fr = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	string dr = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
	
	string favString = "&nbsp;";
    if (isFavourite)
    {
		favString = "<div class=\"favourite\"></div>";
    }
    
    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 907 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(favString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 908 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 908 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(artistName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 909 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line 910 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(country));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            
            #line 910 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(country));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 911 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(fr));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 912 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(dr));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 913 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 914 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

protected void WriteArtistDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
{
	WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	string fr = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	string dr = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
	
	string favString = "&nbsp;";
    if (isFavourite)
    {
		favString = "<div class=\"favourite\"></div>";
    }
    
    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 932 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(favString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line 933 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 933 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(artistName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 934 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 935 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(fr));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 936 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(dr));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 937 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 938 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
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
	string fr = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	string dr = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
    
    
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist" +
                    "(\'id_");
            
            #line 956 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("\');\">");
            
            #line 956 "BSMIBAlbumChartPage.tt"
            this.Write(HtmlText(artistName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 957 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 958 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(fr));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 959 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(dr));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 960 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 961 "BSMIBAlbumChartPage.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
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

private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem> ChartData
{
    get
    {
        return this._ChartDataField;
    }
}

private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> ChartImages
{
    get
    {
        return this._ChartImagesField;
    }
}

private string Title
{
    get
    {
        return this._TitleField;
    }
}

private string HtmlText(object value)
{
    return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
}

private string ScriptLinkText(object value)
{
    string text = this.ToStringHelper.ToStringWithCulture(value).Replace("\\", "\\\\").Replace("'", "\\'");
    return HtmlText(text.Replace("%", "%25"));
}


        public virtual void Initialize()
        {
            if ((this.Errors.HasErrors == false))
            {
                bool ChartDataValueAcquired = false;
                if (this.Session.ContainsKey("ChartData"))
                {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem>).IsAssignableFrom(this.Session["ChartData"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem>\' " +
                                "of the parameter \'ChartData\' did not match the type of the data passed to th" +
                                "e template.");
                    }
                    else
                    {
                        this._ChartDataField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem>)(this.Session["ChartData"]));
                        ChartDataValueAcquired = true;
                    }
                }
                if ((ChartDataValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ChartData");
                    if ((data != null))
                    {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem>\' " +
                                    "of the parameter \'ChartData\' did not match the type of the data passed to th" +
                                    "e template.");
                        }
                        else
                        {
                            this._ChartDataField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem>)(data));
                        }
                    }
                }
                bool ChartImagesValueAcquired = false;
                if (this.Session.ContainsKey("ChartImages"))
                {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>).IsAssignableFrom(this.Session["ChartImages"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>\' " +
                                "of the parameter \'ChartImages\' did not match the type of the data passed to t" +
                                "he template.");
                    }
                    else
                    {
                        this._ChartImagesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>)(this.Session["ChartImages"]));
                        ChartImagesValueAcquired = true;
                    }
                }
                if ((ChartImagesValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ChartImages");
                    if ((data != null))
                    {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>\' " +
                                    "of the parameter \'ChartImages\' did not match the type of the data passed to t" +
                                    "he template.");
                        }
                        else
                        {
                            this._ChartImagesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>)(data));
                        }
                    }
                }
                bool TitleValueAcquired = false;
                if (this.Session.ContainsKey("Title"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'Title\' did not match the ty" +
                                "pe of the data passed to the template.");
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
                            this.Error("The type \'System.String\' of the parameter \'Title\' did not match the ty" +
                                    "pe of the data passed to the template.");
                            return;
                        }
                        this._TitleField = ((string)(data));
                    }
                }
            }
        }
    }
    
    #line default
    #line hidden
}
