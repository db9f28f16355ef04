using System;

namespace RenbeZo.Helium.DB.PageTemplates
{
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBAlbumChartByDatePage : BSMIBAlbumChartByDatePageBase
    {
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem> _ChartDataField;
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> _ChartImagesField;
        
        private string _TitleField;
        
        private RenbeZo.Helium.DB.Data.DateChartStatisticsHelper _StatisticsField;
        
        public virtual string TransformText() {
            this.Write("\r\n\r\n\r\n\r\n\r\n\r\n\r\n \r\n");
        
            #line 26 "BSMIBAlbumChartByDatePage.tt"
 var TemplatePath = GeneralHelper.TemplatePath; 
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 27 "BSMIBAlbumChartByDatePage.tt"
 PageHeadEx(TemplatePath, "fullwidth", "Album Chart Page"); 
            
            #line default
            #line hidden
            
            #line 28 "BSMIBAlbumChartByDatePage.tt"
 WriteNavigation(); 
            
            #line default
            #line hidden
            this.Write(" \r\n\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\t\r\n\r\n\t\t\t<div class=" +
                    "\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t" +
                    "<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line 34 "BSMIBAlbumChartByDatePage.tt"
 Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220))); 
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"" +
                    "window.external.ShowCharts(); return false;\"><span>");
            
            #line 35 "BSMIBAlbumChartByDatePage.tt"
 Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287))); 
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            
            #line 36 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(Title)); 
            
            #line default
            #line hidden
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\" style=\"height: 60px;\">\r\n\t\t\t\t<div class=\"header-container span12\">   \r\n\t\t\t\t\t<div class=\"inner-container\"> \r\n\t\t\t\t\t\t<h1>");
            
            #line 41 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(Title)); 
            
            #line default
            #line hidden
            this.Write("</h1> \r\n\r\n\t\t\t\t\t\t<div class=\"main-info-container\">\r\n\t\t\t\t\t\t\t<b>");
            
            #line 43 "BSMIBAlbumChartByDatePage.tt"
 GetTranslatedString(190); 
            
            #line default
            #line hidden
            this.Write(": </b>");
            
            #line 43 "BSMIBAlbumChartByDatePage.tt"
 Write(this.ToStringHelper.ToStringWithCulture(Statistics.UniqueArtists)); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t\t<b>");
            
            #line 44 "BSMIBAlbumChartByDatePage.tt"
 GetTranslatedString(191); 
            
            #line default
            #line hidden
            this.Write(": </b>");
            
            #line 44 "BSMIBAlbumChartByDatePage.tt"
 Write(this.ToStringHelper.ToStringWithCulture(Statistics.UniqueTracks)); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t\t<b>");
            
            #line 45 "BSMIBAlbumChartByDatePage.tt"
 GetTranslatedString(192); 
            
            #line default
            #line hidden
            this.Write(": </b>");
            
            #line 45 "BSMIBAlbumChartByDatePage.tt"
 Write(this.ToStringHelper.ToStringWithCulture(Statistics.TotalPlays)); 
            
            #line default
            #line hidden
            this.Write("<br/> \r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\">\r\n\r\n");
            
            #line 59 "BSMIBAlbumChartByDatePage.tt"
if (ChartData.Count == 0) {
WriteLine(GeneralHelper.GetTranslatedString(193));
} else {
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<table>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td class=\"smallicons\">\r\n\t\t\t\t\t\t\t<div class=\"smallicons\">\r\n");
            
            #line 67 "BSMIBAlbumChartByDatePage.tt"
foreach (var item in ChartImages)
{
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<div class=\"albpic-container-med\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            
            #line 69 "BSMIBAlbumChartByDatePage.tt"
 Write(this.ToStringHelper.ToStringWithCulture(item.AlbumID)); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\" window.external.ShowAlbumLink(this.id); return false; \" title=\"");
            
            #line 69 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(item.AlbumName)); 
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t\t<img height=\"64\" width=\"64\" alt=\"");
            
            #line 70 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(item.AlbumName)); 
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 70 "BSMIBAlbumChartByDatePage.tt"
 Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)); 
            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t\t</div>\r\n");
            
            #line 72 "BSMIBAlbumChartByDatePage.tt"
}
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t<table border=\"0\" cellspacing=\"0\" width=\"100%\" class=\"linebetweenrows charts\">\r\n\t\t\t\t");
            
            #line 78 "BSMIBAlbumChartByDatePage.tt"
foreach (var track in ChartData)
{
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td class=\"rank\">");
            
            #line 80 "BSMIBAlbumChartByDatePage.tt"
 Write(this.ToStringHelper.ToStringWithCulture(track.Rank)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            
            #line 82 "BSMIBAlbumChartByDatePage.tt"
 Write(this.ToStringHelper.ToStringWithCulture(track.AlbumID)); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\" window.external.ShowAlbumLink(this.id); return false; \">");
            
            #line 82 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(track.AlbumName)); 
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td width=\"");
            
            #line 84 "BSMIBAlbumChartByDatePage.tt"
 Write(this.ToStringHelper.ToStringWithCulture(track.Width)); 
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<div class=\"stapel-ex\" style=\"width: ");
            
            #line 85 "BSMIBAlbumChartByDatePage.tt"
 Write(this.ToStringHelper.ToStringWithCulture(track.Width)); 
            
            #line default
            #line hidden
            this.Write("px\">");
            
            #line 85 "BSMIBAlbumChartByDatePage.tt"
 Write(this.ToStringHelper.ToStringWithCulture(track.PlayCounter)); 
            
            #line default
            #line hidden
            this.Write("</div>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t");
            
            #line 88 "BSMIBAlbumChartByDatePage.tt"
}
            
            #line default
            #line hidden
            this.Write("\t\t\t</table>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t</table>\r\n");
            
            #line 93 "BSMIBAlbumChartByDatePage.tt"
}
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n\r\n");
            
            #line 107 "BSMIBAlbumChartByDatePage.tt"
 PageFooter(); 
            
            #line default
            #line hidden
            return this.GenerationEnvironment.ToString();
        }
        
        #line 110 "BSMIBAlbumChartByDatePage.tt"

    protected void GetTranslatedString(int index) { 

        #line default
        #line hidden
        
        #line 111 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index))); 
        
        #line default
        #line hidden
        
        #line 111 "BSMIBAlbumChartByDatePage.tt"
 
    } 
        
        #line default
        #line hidden
        
        #line 112 "BSMIBAlbumChartByDatePage.tt"

    protected void PageHeadEx(string tplPath, string bodyID, string pageName) {

        string Body = bodyID == string.Empty ? "<body>" : string.Format("<body id=\"{0}\">", bodyID);
        
        #line default
        #line hidden
        
        #line 115 "BSMIBAlbumChartByDatePage.tt"
 Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; cha" +
                "rset=UTF-8\"/>\r\n\t<title>"); 

        #line default
        #line hidden
        
        #line 117 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(pageName)); 
        
        #line default
        #line hidden
        
        #line 117 "BSMIBAlbumChartByDatePage.tt"
 Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \""); 

        #line default
        #line hidden
        
        #line 119 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|"))); 
        
        #line default
        #line hidden
        
        #line 119 "BSMIBAlbumChartByDatePage.tt"
 Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=" +
                "\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 121 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 121 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 122 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 122 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\""); 

        #line default
        #line hidden
        
        #line 123 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 123 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 124 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 124 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 125 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 125 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 126 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 126 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 127 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 127 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\""); 

        #line default
        #line hidden
        
        #line 128 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 128 "BSMIBAlbumChartByDatePage.tt"
 Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\""); 

        #line default
        #line hidden
        
        #line 129 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 129 "BSMIBAlbumChartByDatePage.tt"
 Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\""); 

        #line default
        #line hidden
        
        #line 130 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 130 "BSMIBAlbumChartByDatePage.tt"
 Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n"); 

        #line default
        #line hidden
        
        #line 132 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(Body)); 
        
        #line default
        #line hidden
        
        #line 132 "BSMIBAlbumChartByDatePage.tt"
 Write("\r\n"); 

        #line default
        #line hidden
        
        #line 133 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void PageHeadOnline(string tplPath, string bodyID, string pageName) {

        string Body = bodyID == string.Empty ? "<body>" : string.Format("<body id=\"{0}\">", bodyID);
        
        #line default
        #line hidden
        
        #line 137 "BSMIBAlbumChartByDatePage.tt"
 Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; cha" +
                "rset=UTF-8\"/>\r\n\t<title>"); 

        #line default
        #line hidden
        
        #line 139 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(pageName)); 
        
        #line default
        #line hidden
        
        #line 139 "BSMIBAlbumChartByDatePage.tt"
 Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \""); 

        #line default
        #line hidden
        
        #line 141 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|"))); 
        
        #line default
        #line hidden
        
        #line 141 "BSMIBAlbumChartByDatePage.tt"
 Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=" +
                "\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 143 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 143 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 144 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 144 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\""); 

        #line default
        #line hidden
        
        #line 145 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 145 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 146 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 146 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 147 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 147 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 148 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 148 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 149 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 149 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\""); 

        #line default
        #line hidden
        
        #line 150 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 150 "BSMIBAlbumChartByDatePage.tt"
 Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\""); 

        #line default
        #line hidden
        
        #line 151 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 151 "BSMIBAlbumChartByDatePage.tt"
 Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\""); 

        #line default
        #line hidden
        
        #line 152 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 152 "BSMIBAlbumChartByDatePage.tt"
 Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=\"http:" +
                "//instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n"); 

        #line default
        #line hidden
        
        #line 155 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(Body)); 
        
        #line default
        #line hidden
        
        #line 155 "BSMIBAlbumChartByDatePage.tt"
 Write("\r\n"); 

        #line default
        #line hidden
        
        #line 156 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) {

        string Body = bodyID == string.Empty ? "<body class=\"no-min-width\">" : string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
        
        #line default
        #line hidden
        
        #line 160 "BSMIBAlbumChartByDatePage.tt"
 Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html; cha" +
                "rset=UTF-8\"/>\r\n\t<title>"); 

        #line default
        #line hidden
        
        #line 162 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(pageName)); 
        
        #line default
        #line hidden
        
        #line 162 "BSMIBAlbumChartByDatePage.tt"
 Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \""); 

        #line default
        #line hidden
        
        #line 164 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|"))); 
        
        #line default
        #line hidden
        
        #line 164 "BSMIBAlbumChartByDatePage.tt"
 Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script language=" +
                "\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 166 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 166 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 167 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 167 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 168 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 168 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 169 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 169 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 170 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 170 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\""); 

        #line default
        #line hidden
        
        #line 171 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 171 "BSMIBAlbumChartByDatePage.tt"
 Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\""); 

        #line default
        #line hidden
        
        #line 172 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 172 "BSMIBAlbumChartByDatePage.tt"
 Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\""); 

        #line default
        #line hidden
        
        #line 173 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 173 "BSMIBAlbumChartByDatePage.tt"
 Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\""); 

        #line default
        #line hidden
        
        #line 174 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 174 "BSMIBAlbumChartByDatePage.tt"
 Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script language" +
                "=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t"); 

        #line default
        #line hidden
        
        #line 180 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(states)); 
        
        #line default
        #line hidden
        
        #line 180 "BSMIBAlbumChartByDatePage.tt"
 Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle" +
                "(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('bloc" +
                "k') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive" +
                "\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActiv" +
                "e');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);" +
                "\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\"" +
                ").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass" +
                "('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);" +
                "\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n" +
                "\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(" +
                "this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar " +
                "el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-p" +
                "anel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);" +
                "\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\")" +
                ".find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.exter" +
                "nal.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t})" +
                ";\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src." +
                "length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\t" +
                "window.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src " +
                "= downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedStat" +
                "e(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( d" +
                "ocument.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (o" +
                "bj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t" +
                "\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}" +
                "\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n"); 

        #line default
        #line hidden
        
        #line 225 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(Body)); 
        
        #line default
        #line hidden
        
        #line 225 "BSMIBAlbumChartByDatePage.tt"
 Write("\r\n"); 

        #line default
        #line hidden
        
        #line 226 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void PageFooter() { 

        #line default
        #line hidden
        
        #line 229 "BSMIBAlbumChartByDatePage.tt"
 Write("</body>\r\n</html>\r\n"); 

        #line default
        #line hidden
        
        #line 230 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite) { 
        
        string time = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
		
        if (track.Year <= 0)
        {
            time = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
        }

        string activeStr = "";
        if (activeTrackId == track.DetailID)
        {
            activeStr = "ActiveTrackRow";
        }
        
        #line default
        #line hidden
        
        #line 238 "BSMIBAlbumChartByDatePage.tt"
 Write(" \r\n\t<tr id=\""); 

        #line default
        #line hidden
        
        #line 239 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        
        #line 239 "BSMIBAlbumChartByDatePage.tt"
 Write("\" class=\""); 

        #line default
        #line hidden
        
        #line 239 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(activeStr)); 
        
        #line default
        #line hidden
        
        #line 239 "BSMIBAlbumChartByDatePage.tt"
 Write("\">   \r\n\t<td>"); 

        #line default
        #line hidden
        
        #line 240 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.CurrentTrack)); 
        
        #line default
        #line hidden
        
        #line 240 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t"); 

        #line default
        #line hidden
        
        #line 241 "BSMIBAlbumChartByDatePage.tt"
if (showFavourite){
        
        #line default
        #line hidden
        
        #line 243 "BSMIBAlbumChartByDatePage.tt"
 Write("\t<td class=\"favourite\">"); 

        #line default
        #line hidden
        
        #line 243 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.FavouriteString)); 
        
        #line default
        #line hidden
        
        #line 243 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t"); 

        #line default
        #line hidden
        
        #line 244 "BSMIBAlbumChartByDatePage.tt"
}
        
        #line default
        #line hidden
        
        #line 244 "BSMIBAlbumChartByDatePage.tt"
 Write("\t<td>"); 

        #line default
        #line hidden
        
        #line 245 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(artString)); 
        
        #line default
        #line hidden
        
        #line 245 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t<td><a title=\""); 

        #line default
        #line hidden
        
        #line 246 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.TitleString)); 
        
        #line default
        #line hidden
        
        #line 246 "BSMIBAlbumChartByDatePage.tt"
 Write("\" href=\"did_"); 

        #line default
        #line hidden
        
        #line 246 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        
        #line 246 "BSMIBAlbumChartByDatePage.tt"
 Write("\" id=\""); 

        #line default
        #line hidden
        
        #line 246 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        
        #line 246 "BSMIBAlbumChartByDatePage.tt"
 Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">"); 

        #line default
        #line hidden
        
        #line 246 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.TitleString)); 
        
        #line default
        #line hidden
        
        #line 246 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\""); 

        #line default
        #line hidden
        
        #line 248 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        
        #line 248 "BSMIBAlbumChartByDatePage.tt"
 Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t"); 

        #line default
        #line hidden
        
        #line 251 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(time)); 
        
        #line default
        #line hidden
        
        #line 251 "BSMIBAlbumChartByDatePage.tt"
 Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\""); 

        #line default
        #line hidden
        
        #line 252 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 252 "BSMIBAlbumChartByDatePage.tt"
 Write("\\images\\rating"); 

        #line default
        #line hidden
        
        #line 252 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating))); 
        
        #line default
        #line hidden
        
        #line 252 "BSMIBAlbumChartByDatePage.tt"
 Write(".png\"/></td>\r\n\t<td class=\"right\">"); 

        #line default
        #line hidden
        
        #line 253 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.SongLength)); 
        
        #line default
        #line hidden
        
        #line 253 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t</tr>\r\n"); 

        #line default
        #line hidden
        
        #line 255 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteGeneralContextMenu() { 

        #line default
        #line hidden
        
        #line 258 "BSMIBAlbumChartByDatePage.tt"
 Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<" +
                "li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.Activ" +
                "eId); return false;\">"); 

        #line default
        #line hidden
        
        #line 260 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235))); 
        
        #line default
        #line hidden
        
        #line 260 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI." +
                "ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 261 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236))); 
        
        #line default
        #line hidden
        
        #line 261 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI." +
                "ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 262 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237))); 
        
        #line default
        #line hidden
        
        #line 262 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus" +
                "(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 264 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321))); 
        
        #line default
        #line hidden
        
        #line 264 "BSMIBAlbumChartByDatePage.tt"
 Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                "us(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 266 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355))); 
        
        #line default
        #line hidden
        
        #line 266 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n"); 

        #line default
        #line hidden
        
        #line 269 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteGeneralPublisherContextMenu() { 

        #line default
        #line hidden
        
        #line 271 "BSMIBAlbumChartByDatePage.tt"
 Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n\t" +
                "<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfi" +
                "le(MIB.UI.ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 273 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2))); 
        
        #line default
        #line hidden
        
        #line 273 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li> \r\n\t</ul>\r\n</div>\r\n"); 

        #line default
        #line hidden
        
        #line 275 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteGeneralAlbumContextMenu() { 

        #line default
        #line hidden
        
        #line 277 "BSMIBAlbumChartByDatePage.tt"
 Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
                "Menus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 279 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235))); 
        
        #line default
        #line hidden
        
        #line 279 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB" +
                ".UI.ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 280 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236))); 
        
        #line default
        #line hidden
        
        #line 280 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI" +
                ".ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 281 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237))); 
        
        #line default
        #line hidden
        
        #line 281 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                "s(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 283 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321))); 
        
        #line default
        #line hidden
        
        #line 283 "BSMIBAlbumChartByDatePage.tt"
 Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                "us(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 285 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319))); 
        
        #line default
        #line hidden
        
        #line 285 "BSMIBAlbumChartByDatePage.tt"
 Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                "us(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 287 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355))); 
        
        #line default
        #line hidden
        
        #line 287 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                "us(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 289 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239))); 
        
        #line default
        #line hidden
        
        #line 289 "BSMIBAlbumChartByDatePage.tt"
 Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n"); 

        #line default
        #line hidden
        
        #line 292 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteGeneralArtistContextMenu(bool includeDiscover) { 

        #line default
        #line hidden
        
        #line 294 "BSMIBAlbumChartByDatePage.tt"
 Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                "llMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 296 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122))); 
        
        #line default
        #line hidden
        
        #line 296 "BSMIBAlbumChartByDatePage.tt"
 Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllM" +
                "enus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 298 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355))); 
        
        #line default
        #line hidden
        
        #line 298 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover){ 
        
        #line default
        #line hidden
        
        #line 300 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.ex" +
                "ternal.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 301 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322))); 
        
        #line default
        #line hidden
        
        #line 301 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li>\r\n\t\t"); 

        #line default
        #line hidden
        
        #line 302 "BSMIBAlbumChartByDatePage.tt"
 }
        
        #line default
        #line hidden
        
        #line 302 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.ex" +
                "ternal.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 304 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174))); 
        
        #line default
        #line hidden
        
        #line 304 "BSMIBAlbumChartByDatePage.tt"
 Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                "s(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">"); 

        #line default
        #line hidden
        
        #line 306 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319))); 
        
        #line default
        #line hidden
        
        #line 306 "BSMIBAlbumChartByDatePage.tt"
 Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistP" +
                "icture(MIB.UI.ActiveId);\">"); 

        #line default
        #line hidden
        
        #line 307 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219))); 
        
        #line default
        #line hidden
        
        #line 307 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n"); 

        #line default
        #line hidden
        
        #line 310 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteGeneralAlbumPictureContextMenu(int albumId) { 

        #line default
        #line hidden
        
        #line 312 "BSMIBAlbumChartByDatePage.tt"
 Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick" +
                "=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">"); 

        #line default
        #line hidden
        
        #line 314 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319))); 
        
        #line default
        #line hidden
        
        #line 314 "BSMIBAlbumChartByDatePage.tt"
 Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPic" +
                "ture('"); 

        #line default
        #line hidden
        
        #line 315 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(albumId)); 
        
        #line default
        #line hidden
        
        #line 315 "BSMIBAlbumChartByDatePage.tt"
 Write("');\">"); 

        #line default
        #line hidden
        
        #line 315 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219))); 
        
        #line default
        #line hidden
        
        #line 315 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li>\r\n\t</ul>\r\n</div>\r\n"); 

        #line default
        #line hidden
        
        #line 317 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteGeneralArtistPictureContextMenu(int artistId) { 

        #line default
        #line hidden
        
        #line 319 "BSMIBAlbumChartByDatePage.tt"
 Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclic" +
                "k=\"closeAllMenus(); window.external.DownloadArtistPictureByID("); 

        #line default
        #line hidden
        
        #line 321 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(artistId)); 
        
        #line default
        #line hidden
        
        #line 321 "BSMIBAlbumChartByDatePage.tt"
 Write("); return false;\">"); 

        #line default
        #line hidden
        
        #line 321 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319))); 
        
        #line default
        #line hidden
        
        #line 321 "BSMIBAlbumChartByDatePage.tt"
 Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistP" +
                "icture('"); 

        #line default
        #line hidden
        
        #line 322 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(artistId)); 
        
        #line default
        #line hidden
        
        #line 322 "BSMIBAlbumChartByDatePage.tt"
 Write("');\">"); 

        #line default
        #line hidden
        
        #line 322 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219))); 
        
        #line default
        #line hidden
        
        #line 322 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li>\r\n\t</ul>\r\n</div>\r\n"); 

        #line default
        #line hidden
        
        #line 324 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId) {

        string activeStr = "";
        if (activeTrackId == track.DetailID)
        {
            activeStr = "ActiveTrackRow";
        }
		
        #line default
        #line hidden
        
        #line 326 "BSMIBAlbumChartByDatePage.tt"
 Write("\t<tr id=\""); 

        #line default
        #line hidden
        
        #line 327 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        
        #line 327 "BSMIBAlbumChartByDatePage.tt"
 Write("\" class=\""); 

        #line default
        #line hidden
        
        #line 327 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(activeStr)); 
        
        #line default
        #line hidden
        
        #line 327 "BSMIBAlbumChartByDatePage.tt"
 Write("\">\r\n\t\t<td class=\"favourite\">"); 

        #line default
        #line hidden
        
        #line 328 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.FavouriteString)); 
        
        #line default
        #line hidden
        
        #line 328 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t<td>"); 

        #line default
        #line hidden
        
        #line 329 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(artString)); 
        
        #line default
        #line hidden
        
        #line 329 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t<td valign=\"top\"><a title=\""); 

        #line default
        #line hidden
        
        #line 330 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.TitleString)); 
        
        #line default
        #line hidden
        
        #line 330 "BSMIBAlbumChartByDatePage.tt"
 Write("\" href=\"did_"); 

        #line default
        #line hidden
        
        #line 330 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        
        #line 330 "BSMIBAlbumChartByDatePage.tt"
 Write("\" id=\""); 

        #line default
        #line hidden
        
        #line 330 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        
        #line 330 "BSMIBAlbumChartByDatePage.tt"
 Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">"); 

        #line default
        #line hidden
        
        #line 330 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.TitleString)); 
        
        #line default
        #line hidden
        
        #line 330 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=\""); 

        #line default
        #line hidden
        
        #line 332 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        
        #line 332 "BSMIBAlbumChartByDatePage.tt"
 Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">"); 

        #line default
        #line hidden
        
        #line 335 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.SongLength)); 
        
        #line default
        #line hidden
        
        #line 335 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\""); 

        #line default
        #line hidden
        
        #line 336 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 336 "BSMIBAlbumChartByDatePage.tt"
 Write("\\images\\rating"); 

        #line default
        #line hidden
        
        #line 336 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating))); 
        
        #line default
        #line hidden
        
        #line 336 "BSMIBAlbumChartByDatePage.tt"
 Write(".png\"/></td>\r\n\t</tr>\r\n"); 

        #line default
        #line hidden
        
        #line 338 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteFavouriteIcon(bool isFavourite) {
		
        string favouriteImg = "&nbsp;";
		if (isFavourite)
			favouriteImg = "<div class=\"favourite\"></div>";
        
        #line default
        #line hidden
        
        #line 343 "BSMIBAlbumChartByDatePage.tt"
 Write(" \r\n\t"); 

        #line default
        #line hidden
        
        #line 344 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(favouriteImg)); 
        
        #line default
        #line hidden
        
        #line 344 "BSMIBAlbumChartByDatePage.tt"
 Write("\r\n"); 

        #line default
        #line hidden
        
        #line 345 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteReleaseType(int value) {
		
        string releaseType = GeneralHelper.GetReleaseTypeText(value);
        
        #line default
        #line hidden
        
        #line 348 "BSMIBAlbumChartByDatePage.tt"
 Write(" \r\n\t"); 

        #line default
        #line hidden
        
        #line 349 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(releaseType)); 
        
        #line default
        #line hidden
        
        #line 349 "BSMIBAlbumChartByDatePage.tt"
 Write("\r\n"); 

        #line default
        #line hidden
        
        #line 350 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteNavigation() { 

        #line default
        #line hidden
        
        #line 352 "BSMIBAlbumChartByDatePage.tt"
 Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li>" +
                "<a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>"); 

        #line default
        #line hidden
        
        #line 354 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220))); 
        
        #line default
        #line hidden
        
        #line 354 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return fa" +
                "lse;\"><span>"); 

        #line default
        #line hidden
        
        #line 355 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204))); 
        
        #line default
        #line hidden
        
        #line 355 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); re" +
                "turn false;\"><span>"); 

        #line default
        #line hidden
        
        #line 356 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340))); 
        
        #line default
        #line hidden
        
        #line 356 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return f" +
                "alse;\"><span>"); 

        #line default
        #line hidden
        
        #line 357 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226))); 
        
        #line default
        #line hidden
        
        #line 357 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return" +
                " false;\"><span>"); 

        #line default
        #line hidden
        
        #line 358 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222))); 
        
        #line default
        #line hidden
        
        #line 358 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return fals" +
                "e;\"><span>"); 

        #line default
        #line hidden
        
        #line 359 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207))); 
        
        #line default
        #line hidden
        
        #line 359 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return" +
                " false;\"><span>"); 

        #line default
        #line hidden
        
        #line 360 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341))); 
        
        #line default
        #line hidden
        
        #line 360 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return" +
                " false;\"><span>"); 

        #line default
        #line hidden
        
        #line 361 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339))); 
        
        #line default
        #line hidden
        
        #line 361 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return" +
                " false;\"><span>"); 

        #line default
        #line hidden
        
        #line 362 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206))); 
        
        #line default
        #line hidden
        
        #line 362 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return fa" +
                "lse;\"><span>"); 

        #line default
        #line hidden
        
        #line 363 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221))); 
        
        #line default
        #line hidden
        
        #line 363 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;" +
                "\"><span>"); 

        #line default
        #line hidden
        
        #line 364 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287))); 
        
        #line default
        #line hidden
        
        #line 364 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n"); 

        #line default
        #line hidden
        
        #line 366 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount) { 

        #line default
        #line hidden
        
        #line 368 "BSMIBAlbumChartByDatePage.tt"
 Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li>" +
                "<a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>"); 

        #line default
        #line hidden
        
        #line 370 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220))); 
        
        #line default
        #line hidden
        
        #line 370 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return fa" +
                "lse;\"><span>"); 

        #line default
        #line hidden
        
        #line 371 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204))); 
        
        #line default
        #line hidden
        
        #line 371 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); re" +
                "turn false;\"><span>"); 

        #line default
        #line hidden
        
        #line 372 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340))); 
        
        #line default
        #line hidden
        
        #line 372 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return f" +
                "alse;\"><span>"); 

        #line default
        #line hidden
        
        #line 373 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226))); 
        
        #line default
        #line hidden
        
        #line 373 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return" +
                " false;\"><span>"); 

        #line default
        #line hidden
        
        #line 374 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222))); 
        
        #line default
        #line hidden
        
        #line 374 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return fals" +
                "e;\"><span>"); 

        #line default
        #line hidden
        
        #line 375 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207))); 
        
        #line default
        #line hidden
        
        #line 375 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return" +
                " false;\"><span>"); 

        #line default
        #line hidden
        
        #line 376 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341))); 
        
        #line default
        #line hidden
        
        #line 376 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return" +
                " false;\"><span>"); 

        #line default
        #line hidden
        
        #line 377 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339))); 
        
        #line default
        #line hidden
        
        #line 377 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return" +
                " false;\"><span>"); 

        #line default
        #line hidden
        
        #line 378 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206))); 
        
        #line default
        #line hidden
        
        #line 378 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return fa" +
                "lse;\"><span>"); 

        #line default
        #line hidden
        
        #line 379 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221))); 
        
        #line default
        #line hidden
        
        #line 379 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;" +
                "\"><span>"); 

        #line default
        #line hidden
        
        #line 380 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287))); 
        
        #line default
        #line hidden
        
        #line 380 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t"); 

        #line default
        #line hidden
        
        #line 383 "BSMIBAlbumChartByDatePage.tt"
 if (PageCount > 0){ 
        
        #line default
        #line hidden
        
        #line 384 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t"); 

        #line default
        #line hidden
        
        #line 386 "BSMIBAlbumChartByDatePage.tt"
 string highlight=""; if (Filter == ""){ highlight = " class=\"span2 active\""; } else { highlight = " class=\"span2\""; } 
        
        #line default
        #line hidden
        
        #line 386 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t\t\t<li"); 

        #line default
        #line hidden
        
        #line 387 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(highlight)); 
        
        #line default
        #line hidden
        
        #line 387 "BSMIBAlbumChartByDatePage.tt"
 Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbum" +
                "DetailsEx(0, "); 

        #line default
        #line hidden
        
        #line 387 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
        
        #line default
        #line hidden
        
        #line 387 "BSMIBAlbumChartByDatePage.tt"
 Write(");\">*</a></li>\r\n\t\t\t\t\t"); 

        #line default
        #line hidden
        
        #line 388 "BSMIBAlbumChartByDatePage.tt"
 foreach (var letter in Letters){ if (letter == Filter){ highlight = " class=\"span2 active\""; } else { highlight = " class=\"span2\""; } 
        
        #line default
        #line hidden
        
        #line 389 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t\t\t<li"); 

        #line default
        #line hidden
        
        #line 390 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(highlight)); 
        
        #line default
        #line hidden
        
        #line 390 "BSMIBAlbumChartByDatePage.tt"
 Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('"); 

        #line default
        #line hidden
        
        #line 390 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(letter)); 
        
        #line default
        #line hidden
        
        #line 390 "BSMIBAlbumChartByDatePage.tt"
 Write("'); window.external.ShowAlbumDetailsEx(0, "); 

        #line default
        #line hidden
        
        #line 390 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
        
        #line default
        #line hidden
        
        #line 390 "BSMIBAlbumChartByDatePage.tt"
 Write(");\">"); 

        #line default
        #line hidden
        
        #line 390 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(letter)); 
        
        #line default
        #line hidden
        
        #line 390 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li>\r\n\t\t\t\t\t"); 

        #line default
        #line hidden
        
        #line 391 "BSMIBAlbumChartByDatePage.tt"
 } 
        
        #line default
        #line hidden
        
        #line 391 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 

        #line default
        #line hidden
        
        #line 395 "BSMIBAlbumChartByDatePage.tt"
 Write("\r\n\t\t"); 

        #line default
        #line hidden
        
        #line 396 "BSMIBAlbumChartByDatePage.tt"
 if (ReleaseTypes != null){
		string active="";
		#line default
        #line hidden
        
        #line 398 "BSMIBAlbumChartByDatePage.tt"
 Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t"); 

        #line default
        #line hidden
        
        #line 399 "BSMIBAlbumChartByDatePage.tt"
 foreach (var item in ReleaseTypes) { active=""; if (item.ID == ReleaseTypeFilter) { active="active"; } 
        
        #line default
        #line hidden
        
        #line 400 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t<li class=\""); 

        #line default
        #line hidden
        
        #line 401 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(active)); 
        
        #line default
        #line hidden
        
        #line 401 "BSMIBAlbumChartByDatePage.tt"
 Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, "); 

        #line default
        #line hidden
        
        #line 401 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.ID)); 
        
        #line default
        #line hidden
        
        #line 401 "BSMIBAlbumChartByDatePage.tt"
 Write(");\">"); 

        #line default
        #line hidden
        
        #line 401 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.Name)); 
        
        #line default
        #line hidden
        
        #line 401 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></li>\r\n\t\t\t"); 

        #line default
        #line hidden
        
        #line 402 "BSMIBAlbumChartByDatePage.tt"
 } 
        
        #line default
        #line hidden
        
        #line 402 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t</ul>\r\n\t\t");
 } 
        
        #line default
        #line hidden
        
        #line 404 "BSMIBAlbumChartByDatePage.tt"
 Write("    </div>\r\n"); 

        #line default
        #line hidden
        
        #line 406 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount) { 

        #line default
        #line hidden
        
        #line 408 "BSMIBAlbumChartByDatePage.tt"
 Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li>" +
                "<a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>"); 

        #line default
        #line hidden
        
        #line 410 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220))); 
        
        #line default
        #line hidden
        
        #line 410 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return fa" +
                "lse;\"><span>"); 

        #line default
        #line hidden
        
        #line 411 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204))); 
        
        #line default
        #line hidden
        
        #line 411 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); re" +
                "turn false;\"><span>"); 

        #line default
        #line hidden
        
        #line 412 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340))); 
        
        #line default
        #line hidden
        
        #line 412 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return f" +
                "alse;\"><span>"); 

        #line default
        #line hidden
        
        #line 413 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226))); 
        
        #line default
        #line hidden
        
        #line 413 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return" +
                " false;\"><span>"); 

        #line default
        #line hidden
        
        #line 414 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222))); 
        
        #line default
        #line hidden
        
        #line 414 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return fals" +
                "e;\"><span>"); 

        #line default
        #line hidden
        
        #line 415 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207))); 
        
        #line default
        #line hidden
        
        #line 415 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return" +
                " false;\"><span>"); 

        #line default
        #line hidden
        
        #line 416 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341))); 
        
        #line default
        #line hidden
        
        #line 416 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return" +
                " false;\"><span>"); 

        #line default
        #line hidden
        
        #line 417 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339))); 
        
        #line default
        #line hidden
        
        #line 417 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return" +
                " false;\"><span>"); 

        #line default
        #line hidden
        
        #line 418 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206))); 
        
        #line default
        #line hidden
        
        #line 418 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return fa" +
                "lse;\"><span>"); 

        #line default
        #line hidden
        
        #line 419 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221))); 
        
        #line default
        #line hidden
        
        #line 419 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;" +
                "\"><span>"); 

        #line default
        #line hidden
        
        #line 420 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287))); 
        
        #line default
        #line hidden
        
        #line 420 "BSMIBAlbumChartByDatePage.tt"
 Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n"); 

        #line default
        #line hidden
        
        #line 422 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
		string FavouriteClass = "favourite";
		if (!IsFavourite)
			FavouriteClass = "favourite hidden";
		string TracksString = GeneralHelper.GetTranslatedString(191);
        int d_rating = GeneralHelper.DownsizeRating(Rating);
        string ratingcontainerclass = "ratingcontainer";
        if ((!IsFavourite) && (d_rating == 0))
            ratingcontainerclass = " ratingcontainer-hidden";
        
        #line default
        #line hidden
        
        #line 429 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
 Write(HtmlText(ArtistName)); 
        
        #line default
        #line hidden
        
        #line 431 "BSMIBAlbumChartByDatePage.tt"
 Write("\" href=\"JavaScript: window.external.ShowArtist('id_"); 

        #line default
        #line hidden
        
        #line 431 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(ArtistId)); 
        
        #line default
        #line hidden
        
        #line 431 "BSMIBAlbumChartByDatePage.tt"
 Write("');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
 Write(ToStringHelper.ToStringWithCulture(PictureFilename)); 
        
        #line default
        #line hidden
        
        #line 432 "BSMIBAlbumChartByDatePage.tt"
 Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\""); 

        #line default
        #line hidden
        
        #line 433 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(ratingcontainerclass)); 
        
        #line default
        #line hidden
        
        #line 433 "BSMIBAlbumChartByDatePage.tt"
 Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 434 "BSMIBAlbumChartByDatePage.tt"
 Write("\\images/rating"); 

        #line default
        #line hidden
        
        #line 434 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(d_rating)); 
        
        #line default
        #line hidden
        
        #line 434 "BSMIBAlbumChartByDatePage.tt"
 Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\""); 

        #line default
        #line hidden
        
        #line 435 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(FavouriteClass)); 
        
        #line default
        #line hidden
        
        #line 435 "BSMIBAlbumChartByDatePage.tt"
 Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
 Write(HtmlText(ArtistName)); 
        
        #line default
        #line hidden
        
        #line 438 "BSMIBAlbumChartByDatePage.tt"
 Write("\" href=\"JavaScript: window.external.ShowArtist('id_"); 

        #line default
        #line hidden
        
        #line 438 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(ArtistId)); 
        
        #line default
        #line hidden
        
        #line 438 "BSMIBAlbumChartByDatePage.tt"
 Write("');\">"); 

        #line default
        #line hidden
        
        #line 438 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(ArtistName)); 
        
        #line default
        #line hidden
        
        #line 438 "BSMIBAlbumChartByDatePage.tt"
 Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");

 Write(ToStringHelper.ToStringWithCulture(TotalItems)); 
        
        #line default
        #line hidden
        
        #line 441 "BSMIBAlbumChartByDatePage.tt"
 Write(" "); 

        #line default
        #line hidden
        
        #line 441 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(TracksString)); 
        
        #line default
        #line hidden
        
        #line 441 "BSMIBAlbumChartByDatePage.tt"
 Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
 Write(ToStringHelper.ToStringWithCulture(ArtistId)); 
        
        #line default
        #line hidden
        
        #line 446 "BSMIBAlbumChartByDatePage.tt"
 Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n"); 

        #line default
        #line hidden
        
        #line 449 "BSMIBAlbumChartByDatePage.tt"
 
	}
    protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
		string FavouriteClass = "favourite";
		if (!IsFavourite)
			FavouriteClass = "favourite hidden";
		string TracksString = GeneralHelper.GetTranslatedString(191);
        int d_rating = GeneralHelper.DownsizeRating(Rating);
        string ratingcontainerclass = "ratingcontainer";
        if ((!IsFavourite) && (d_rating == 0))
            ratingcontainerclass = " ratingcontainer-hidden";
        
        #line default
        #line hidden
        
        #line 456 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
 Write(ToStringHelper.ToStringWithCulture(PictureFilename)); 
        
        #line default
        #line hidden
        
        #line 458 "BSMIBAlbumChartByDatePage.tt"
 Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\""); 

        #line default
        #line hidden
        
        #line 459 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(ratingcontainerclass)); 
        
        #line default
        #line hidden
        
        #line 459 "BSMIBAlbumChartByDatePage.tt"
 Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 460 "BSMIBAlbumChartByDatePage.tt"
 Write("\\images/rating"); 

        #line default
        #line hidden
        
        #line 460 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(d_rating)); 
        
        #line default
        #line hidden
        
        #line 460 "BSMIBAlbumChartByDatePage.tt"
 Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\""); 

        #line default
        #line hidden
        
        #line 461 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(FavouriteClass)); 
        
        #line default
        #line hidden
        
        #line 461 "BSMIBAlbumChartByDatePage.tt"
 Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
 Write(HtmlText(ArtistName)); 
        
        #line default
        #line hidden
        
        #line 464 "BSMIBAlbumChartByDatePage.tt"
 Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
 Write(ToStringHelper.ToStringWithCulture(TotalItems)); 
        
        #line default
        #line hidden
        
        #line 467 "BSMIBAlbumChartByDatePage.tt"
 Write(" "); 

        #line default
        #line hidden
        
        #line 467 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(TracksString)); 
        
        #line default
        #line hidden
        
        #line 467 "BSMIBAlbumChartByDatePage.tt"
 Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
 Write(ToStringHelper.ToStringWithCulture(ArtistId)); 
        
        #line default
        #line hidden
        
        #line 472 "BSMIBAlbumChartByDatePage.tt"
 Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n"); 

        #line default
        #line hidden
        
        #line 475 "BSMIBAlbumChartByDatePage.tt"
 
	}
    protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item) {

        #line default
        #line hidden
        
        #line 477 "BSMIBAlbumChartByDatePage.tt"
 WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
        
        #line default
        #line hidden
        
        #line 478 "BSMIBAlbumChartByDatePage.tt"
 
	}

    protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item) {

        #line default
        #line hidden
        
        #line 480 "BSMIBAlbumChartByDatePage.tt"
 WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
        
        #line default
        #line hidden
        
        #line 481 "BSMIBAlbumChartByDatePage.tt"
 
	}

    protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item) {

        #line default
        #line hidden
        
        #line 483 "BSMIBAlbumChartByDatePage.tt"
 WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
        
        #line default
        #line hidden
        
        #line 484 "BSMIBAlbumChartByDatePage.tt"
 
	}

    
    #line default
    #line hidden
    
    #line 486 "BSMIBAlbumChartByDatePage.tt"

    protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item) {
        
        #line default
        #line hidden
        Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

        #line 489 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(item.Artist)); 
        
        #line default
        #line hidden
        
        #line 489 "BSMIBAlbumChartByDatePage.tt"
 Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('"); 

        #line default
        #line hidden
        
        #line 489 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.MBID)); 
        
        #line default
        #line hidden
        
        #line 489 "BSMIBAlbumChartByDatePage.tt"
 Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\""); 

        #line default
        #line hidden
        
        #line 490 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.PictureFilename)); 
        
        #line default
        #line hidden
        
        #line 490 "BSMIBAlbumChartByDatePage.tt"
 Write("\" alt=\""); 

        #line default
        #line hidden
        
        #line 490 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(item.Artist)); 
        
        #line default
        #line hidden
        
        #line 490 "BSMIBAlbumChartByDatePage.tt"
 Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScri" +
                "pt: window.external.ViewOnlineArtist('"); 

        #line default
        #line hidden
        
        #line 492 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.MBID)); 
        
        #line default
        #line hidden
        
        #line 492 "BSMIBAlbumChartByDatePage.tt"
 Write("'); \">"); 

        #line default
        #line hidden
        
        #line 492 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(item.Artist)); 
        
        #line default
        #line hidden
        
        #line 492 "BSMIBAlbumChartByDatePage.tt"
 Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n"); 

        #line default
        #line hidden
        
        #line 495 "BSMIBAlbumChartByDatePage.tt"
 
	}

    protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId) {
		string FavouriteClass = "favourite";
		if (!item.IsFavourite)
			FavouriteClass = "favourite hidden";
		string AvailableString = GeneralHelper.GetTranslatedString(191);

        int d_rating = GeneralHelper.DownsizeRating(item.Rating);
        string ratingcontainerclass = "ratingcontainer";
        if ((!item.IsFavourite) && (d_rating == 0))
            ratingcontainerclass = " ratingcontainer-hidden";
        
        #line default
        #line hidden
        
        #line 503 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
 Write(HtmlText(item.Artist)); 
        
        #line default
        #line hidden
        
        #line 505 "BSMIBAlbumChartByDatePage.tt"
 Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\""); 

        #line default
        #line hidden
        
        #line 505 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(item.Artist)); 
        
        #line default
        #line hidden
        
        #line 505 "BSMIBAlbumChartByDatePage.tt"
 Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\""); 

        #line default
        #line hidden
        
        #line 506 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(item.Artist)); 
        
        #line default
        #line hidden
        
        #line 506 "BSMIBAlbumChartByDatePage.tt"
 Write("\" src=\""); 

        #line default
        #line hidden
        
        #line 506 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.PictureFilename)); 
        
        #line default
        #line hidden
        
        #line 506 "BSMIBAlbumChartByDatePage.tt"
 Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\""); 

        #line default
        #line hidden
        
        #line 507 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(ratingcontainerclass)); 
        
        #line default
        #line hidden
        
        #line 507 "BSMIBAlbumChartByDatePage.tt"
 Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 508 "BSMIBAlbumChartByDatePage.tt"
 Write("\\images/rating"); 

        #line default
        #line hidden
        
        #line 508 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(d_rating)); 
        
        #line default
        #line hidden
        
        #line 508 "BSMIBAlbumChartByDatePage.tt"
 Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\""); 

        #line default
        #line hidden
        
        #line 509 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(FavouriteClass)); 
        
        #line default
        #line hidden
        
        #line 509 "BSMIBAlbumChartByDatePage.tt"
 Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
 Write(HtmlText(item.Artist)); 
        
        #line default
        #line hidden
        
        #line 513 "BSMIBAlbumChartByDatePage.tt"
 Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\""); 

        #line default
        #line hidden
        
        #line 513 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(item.Artist)); 
        
        #line default
        #line hidden
        
        #line 513 "BSMIBAlbumChartByDatePage.tt"
 Write("\">"); 

        #line default
        #line hidden
        
        #line 513 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(item.Artist)); 
        
        #line default
        #line hidden
        
        #line 513 "BSMIBAlbumChartByDatePage.tt"
 Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");

 Write(HtmlText(item.Artist)); 
        
        #line default
        #line hidden
        
        #line 516 "BSMIBAlbumChartByDatePage.tt"
 Write("\" onclick=\"MIB.UI.ShowTracks("); 

        #line default
        #line hidden
        
        #line 516 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(i)); 
        
        #line default
        #line hidden
        
        #line 516 "BSMIBAlbumChartByDatePage.tt"
 Write(", "); 

        #line default
        #line hidden
        
        #line 516 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(divId)); 
        
        #line default
        #line hidden
        
        #line 516 "BSMIBAlbumChartByDatePage.tt"
 Write(", this.id); return false;\">"); 

        #line default
        #line hidden
        
        #line 516 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.TotalItems)); 
        
        #line default
        #line hidden
        
        #line 516 "BSMIBAlbumChartByDatePage.tt"
 Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
 Write(ToStringHelper.ToStringWithCulture(item.ArtistID)); 
        
        #line default
        #line hidden
        
        #line 520 "BSMIBAlbumChartByDatePage.tt"
 Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n"); 

        #line default
        #line hidden
        
        #line 523 "BSMIBAlbumChartByDatePage.tt"
 
	}

    protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, 
		string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass) {

		string FavouriteClass = "favourite";
		if (!IsFavourite)
			FavouriteClass = "favourite hidden";
        int d_rating = GeneralHelper.DownsizeRating(Rating);
        string ratingcontainerclass = "ratingcontainer";
        if ((!IsFavourite) && (d_rating == 0))
            ratingcontainerclass = " ratingcontainer-hidden";
        
        #line default
        #line hidden
        
        #line 533 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t\t\t<li class=\"");
 Write(ToStringHelper.ToStringWithCulture(spanClass)); 
        
        #line default
        #line hidden
        
        #line 533 "BSMIBAlbumChartByDatePage.tt"
 Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

 Write(HtmlText(AlbumName)); 
        
        #line default
        #line hidden
        
        #line 535 "BSMIBAlbumChartByDatePage.tt"
 Write("\" href=\"JavaScript: window.external.ShowAlbumLink('"); 

        #line default
        #line hidden
        
        #line 535 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(AlbumId)); 
        
        #line default
        #line hidden
        
        #line 535 "BSMIBAlbumChartByDatePage.tt"
 Write("')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
 Write(ToStringHelper.ToStringWithCulture(PictureFilename)); 
        
        #line default
        #line hidden
        
        #line 536 "BSMIBAlbumChartByDatePage.tt"
 Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\""); 

        #line default
        #line hidden
        
        #line 537 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(ratingcontainerclass)); 
        
        #line default
        #line hidden
        
        #line 537 "BSMIBAlbumChartByDatePage.tt"
 Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 538 "BSMIBAlbumChartByDatePage.tt"
 Write("\\images/rating"); 

        #line default
        #line hidden
        
        #line 538 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(d_rating)); 
        
        #line default
        #line hidden
        
        #line 538 "BSMIBAlbumChartByDatePage.tt"
 Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\""); 

        #line default
        #line hidden
        
        #line 539 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(FavouriteClass)); 
        
        #line default
        #line hidden
        
        #line 539 "BSMIBAlbumChartByDatePage.tt"
 Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");

 if (writeArtist){ 
        
        #line default
        #line hidden
        
        #line 542 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } 
        
        #line default
        #line hidden
        
        #line 543 "BSMIBAlbumChartByDatePage.tt"
 if (!writeArtist){ 
        
        #line default
        #line hidden
        
        #line 544 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");
 } 
        
        #line default
        #line hidden
        
        #line 545 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

 Write(HtmlText(AlbumName)); 
        
        #line default
        #line hidden
        
        #line 546 "BSMIBAlbumChartByDatePage.tt"
 Write("\" href=\"JavaScript: window.external.ShowAlbumLink('"); 

        #line default
        #line hidden
        
        #line 546 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(AlbumId)); 
        
        #line default
        #line hidden
        
        #line 546 "BSMIBAlbumChartByDatePage.tt"
 Write("')\">"); 

        #line default
        #line hidden
        
        #line 546 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(AlbumName)); 
        
        #line default
        #line hidden
        
        #line 546 "BSMIBAlbumChartByDatePage.tt"
 Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
        
        #line default
        #line hidden
        
        #line 548 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

 Write(HtmlText(AlbumArtist)); 
        
        #line default
        #line hidden
        
        #line 549 "BSMIBAlbumChartByDatePage.tt"
 Write("\" href=\"#\" id=\"");
 Write(HtmlText(AlbumArtist)); 
        
        #line default
        #line hidden
        
        #line 549 "BSMIBAlbumChartByDatePage.tt"
 Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">"); 

        #line default
        #line hidden
        
        #line 549 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(AlbumArtist)); 
        
        #line default
        #line hidden
        
        #line 549 "BSMIBAlbumChartByDatePage.tt"
 Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
        
        #line default
        #line hidden
        
        #line 551 "BSMIBAlbumChartByDatePage.tt"
 Write(" \r\n\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0) { 
        
        #line default
        #line hidden
        
        #line 552 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external." +
                "ShowYear('"); 

        #line default
        #line hidden
        
        #line 553 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(ReleaseYear)); 
        
        #line default
        #line hidden
        
        #line 553 "BSMIBAlbumChartByDatePage.tt"
 Write("'); \">"); 

        #line default
        #line hidden
        
        #line 553 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(ReleaseYear)); 
        
        #line default
        #line hidden
        
        #line 553 "BSMIBAlbumChartByDatePage.tt"
 Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } else { 
        
        #line default
        #line hidden
        
        #line 555 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 
        
        #line default
        #line hidden
        
        #line 556 "BSMIBAlbumChartByDatePage.tt"
 Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
 Write(ToStringHelper.ToStringWithCulture(AlbumId)); 
        
        #line default
        #line hidden
        
        #line 558 "BSMIBAlbumChartByDatePage.tt"
 Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n"); 

        #line default
        #line hidden
        
        #line 561 "BSMIBAlbumChartByDatePage.tt"
 
	}

    protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item) {
		WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID,
			item.PictureFilename, item.AlbumArtist, item.ReleaseYear,true, "span2"); 
	}

    protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass) {
		WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID,
			item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass); 
	}

    protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item) {
		WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID,
			item.PictureFilename, item.AlbumArtist, item.ReleaseYear,true, "span2"); 
	}

    protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item) {
		WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID,
			item.PictureFilename, "", item.ReleaseYear, false, "span2"); 
	}

    protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item) {
		WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID,
			item.PictureFilename, item.TotalItems); 
	}

    protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item) {
		WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID,
			item.PictureFilename, item.TotalItems); 
	}

    protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item) {
		
        #line default
        #line hidden
        Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

        #line 581 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(item.AlbumName)); 
        
        #line default
        #line hidden
        
        #line 581 "BSMIBAlbumChartByDatePage.tt"
 Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('"); 

        #line default
        #line hidden
        
        #line 581 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.id)); 
        
        #line default
        #line hidden
        
        #line 581 "BSMIBAlbumChartByDatePage.tt"
 Write("'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\""); 

        #line default
        #line hidden
        
        #line 582 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(item.AlbumName)); 
        
        #line default
        #line hidden
        
        #line 582 "BSMIBAlbumChartByDatePage.tt"
 Write("\" src=\""); 

        #line default
        #line hidden
        
        #line 582 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.PictureFilename)); 
        
        #line default
        #line hidden
        
        #line 582 "BSMIBAlbumChartByDatePage.tt"
 Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");

 Write(HtmlText(item.AlbumName)); 
        
        #line default
        #line hidden
        
        #line 584 "BSMIBAlbumChartByDatePage.tt"
 Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('"); 

        #line default
        #line hidden
        
        #line 584 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.id)); 
        
        #line default
        #line hidden
        
        #line 584 "BSMIBAlbumChartByDatePage.tt"
 Write("'); \">"); 

        #line default
        #line hidden
        
        #line 584 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(item.AlbumName)); 
        
        #line default
        #line hidden
        
        #line 584 "BSMIBAlbumChartByDatePage.tt"
 Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");

 Write(ToStringHelper.ToStringWithCulture(item.Year)); 
        
        #line default
        #line hidden
        
        #line 585 "BSMIBAlbumChartByDatePage.tt"
 Write("<br/>\r\n\t\t\t\t\t\t\t\t"); 

        #line default
        #line hidden
        
        #line 586 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.TotalTracks)); 
        
        #line default
        #line hidden
        
        #line 586 "BSMIBAlbumChartByDatePage.tt"
 Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n"); 

        #line default
        #line hidden
        
        #line 590 "BSMIBAlbumChartByDatePage.tt"
 
	}

    protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item) {
		string AlbumString = GeneralHelper.GetTranslatedString(316);
		
        #line default
        #line hidden
        Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

        #line 594 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(item.PublisherName)); 
        
        #line default
        #line hidden
        
        #line 594 "BSMIBAlbumChartByDatePage.tt"
 Write("\" href=\"#\" id=\"");

 Write(ToStringHelper.ToStringWithCulture(item.PublisherID)); 
        
        #line default
        #line hidden
        
        #line 594 "BSMIBAlbumChartByDatePage.tt"
 Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");

 Write(HtmlText(item.PublisherName)); 
        
        #line default
        #line hidden
        
        #line 595 "BSMIBAlbumChartByDatePage.tt"
 Write("\" src=\"");
 Write(ToStringHelper.ToStringWithCulture(item.PictureFilename)); 
        
        #line default
        #line hidden
        
        #line 595 "BSMIBAlbumChartByDatePage.tt"
 Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
 Write(HtmlText(item.PublisherName)); 
        
        #line default
        #line hidden
        
        #line 597 "BSMIBAlbumChartByDatePage.tt"
 Write("\" href=\"#\" id=\"");

 Write(ToStringHelper.ToStringWithCulture(item.PublisherID)); 
        
        #line default
        #line hidden
        
        #line 597 "BSMIBAlbumChartByDatePage.tt"
 Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">"); 

        #line default
        #line hidden
        
        #line 597 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(item.PublisherName)); 
        
        #line default
        #line hidden
        
        #line 597 "BSMIBAlbumChartByDatePage.tt"
 Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");

 Write(ToStringHelper.ToStringWithCulture(item.Count)); 
        
        #line default
        #line hidden
        
        #line 598 "BSMIBAlbumChartByDatePage.tt"
 Write(" "); 

        #line default
        #line hidden
        
        #line 598 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(AlbumString)); 
        
        #line default
        #line hidden
        
        #line 598 "BSMIBAlbumChartByDatePage.tt"
 Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");

 Write(HtmlText(item.PublisherName)); 
        
        #line default
        #line hidden
        
        #line 600 "BSMIBAlbumChartByDatePage.tt"
 Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n"); 

        #line default
        #line hidden
        
        #line 603 "BSMIBAlbumChartByDatePage.tt"
 
	}

    protected void TestMethodFluid() {
		
        #line default
        #line hidden
        
        #line 605 "BSMIBAlbumChartByDatePage.tt"
 Write("\t<h2>test</h2>\r\n"); 

        #line default
        #line hidden
        
        #line 606 "BSMIBAlbumChartByDatePage.tt"
 
	}

    protected void WriteArtistDetailTableHead(string tplPath) {

		string NameString = GeneralHelper.GetTranslatedString(17);
        string ReleasesString = GeneralHelper.GetTranslatedString(205);
        string FormedString = GeneralHelper.GetTranslatedString(144);
        string DisbandedString = GeneralHelper.GetTranslatedString(145);

        
        #line default
        #line hidden
        Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
 Write(ToStringHelper.ToStringWithCulture(NameString)); 
        
        #line default
        #line hidden
        
        #line 629 "BSMIBAlbumChartByDatePage.tt"
 Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
 Write(ToStringHelper.ToStringWithCulture(ReleasesString)); 
        
        #line default
        #line hidden
        
        #line 630 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
 Write(ToStringHelper.ToStringWithCulture(FormedString)); 
        
        #line default
        #line hidden
        
        #line 631 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
 Write(ToStringHelper.ToStringWithCulture(DisbandedString)); 
        
        #line default
        #line hidden
        
        #line 632 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 633 "BSMIBAlbumChartByDatePage.tt"
 Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 634 "BSMIBAlbumChartByDatePage.tt"
 Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n"); 

        #line default
        #line hidden
        
        #line 637 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) {

		string NameString = GeneralHelper.GetTranslatedString(17);
        string ReleasesString = GeneralHelper.GetTranslatedString(205);
        string FormedString = GeneralHelper.GetTranslatedString(144);
        string DisbandedString = GeneralHelper.GetTranslatedString(145);

        
        #line default
        #line hidden
        Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
 Write(ToStringHelper.ToStringWithCulture(NameString)); 
        
        #line default
        #line hidden
        
        #line 663 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(SortName)); 
        
        #line default
        #line hidden
        Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
 Write(ToStringHelper.ToStringWithCulture(ReleasesString)); 
        
        #line default
        #line hidden
        
        #line 664 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(SortCount)); 
        
        #line default
        #line hidden
        Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
 Write(ToStringHelper.ToStringWithCulture(FormedString)); 
        
        #line default
        #line hidden
        
        #line 665 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(SortFormed)); 
        
        #line default
        #line hidden
        Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
 Write(ToStringHelper.ToStringWithCulture(DisbandedString)); 
        
        #line default
        #line hidden
        
        #line 666 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(SortDisbanded)); 
        
        #line default
        #line hidden
        Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 667 "BSMIBAlbumChartByDatePage.tt"
 Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 668 "BSMIBAlbumChartByDatePage.tt"
 Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n"); 

        #line default
        #line hidden
        
        #line 671 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteArtistDetailTableHeadNoFav(string tplPath) {

		string NameString = GeneralHelper.GetTranslatedString(17);
        string ReleasesString = GeneralHelper.GetTranslatedString(205);
        string FormedString = GeneralHelper.GetTranslatedString(144);
        string DisbandedString = GeneralHelper.GetTranslatedString(145);

        
        #line default
        #line hidden
        Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
 Write(ToStringHelper.ToStringWithCulture(NameString)); 
        
        #line default
        #line hidden
        
        #line 689 "BSMIBAlbumChartByDatePage.tt"
 Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
 Write(ToStringHelper.ToStringWithCulture(ReleasesString)); 
        
        #line default
        #line hidden
        
        #line 690 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
 Write(ToStringHelper.ToStringWithCulture(FormedString)); 
        
        #line default
        #line hidden
        
        #line 691 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
 Write(ToStringHelper.ToStringWithCulture(DisbandedString)); 
        
        #line default
        #line hidden
        
        #line 692 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 693 "BSMIBAlbumChartByDatePage.tt"
 Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 694 "BSMIBAlbumChartByDatePage.tt"
 Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n"); 

        #line default
        #line hidden
        
        #line 697 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteAlbumDetailTableHead(string tplPath) {

        string NameString = GeneralHelper.GetTranslatedString(5);
        string ArtistString = GeneralHelper.GetTranslatedString(6);
        string InfoString = GeneralHelper.GetTranslatedString(97);
        string ItemsString = GeneralHelper.GetTranslatedString(205);
        string YearString = GeneralHelper.GetTranslatedString(284);
        string RatingString = GeneralHelper.GetTranslatedString(91);

        
        #line default
        #line hidden
        Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
 Write(ToStringHelper.ToStringWithCulture(NameString)); 
        
        #line default
        #line hidden
        
        #line 720 "BSMIBAlbumChartByDatePage.tt"
 Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
 Write(ToStringHelper.ToStringWithCulture(ArtistString)); 
        
        #line default
        #line hidden
        
        #line 721 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
 Write(ToStringHelper.ToStringWithCulture(InfoString)); 
        
        #line default
        #line hidden
        
        #line 722 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
 Write(ToStringHelper.ToStringWithCulture(ItemsString)); 
        
        #line default
        #line hidden
        
        #line 723 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
 Write(ToStringHelper.ToStringWithCulture(YearString)); 
        
        #line default
        #line hidden
        
        #line 724 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
 Write(ToStringHelper.ToStringWithCulture(RatingString)); 
        
        #line default
        #line hidden
        
        #line 725 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n"); 

        #line default
        #line hidden
        
        #line 728 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating) {

        string NameString = GeneralHelper.GetTranslatedString(5);
        string ArtistString = GeneralHelper.GetTranslatedString(6);
        string InfoString = GeneralHelper.GetTranslatedString(97);
        string ItemsString = GeneralHelper.GetTranslatedString(205);
        string YearString = GeneralHelper.GetTranslatedString(284);
        string RatingString = GeneralHelper.GetTranslatedString(91);

        
        #line default
        #line hidden
        Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
 Write(ToStringHelper.ToStringWithCulture(NameString)); 
        
        #line default
        #line hidden
        
        #line 755 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(sortName)); 
        
        #line default
        #line hidden
        Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
 Write(ToStringHelper.ToStringWithCulture(ArtistString)); 
        
        #line default
        #line hidden
        
        #line 756 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(sortArtist)); 
        
        #line default
        #line hidden
        Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
 Write(ToStringHelper.ToStringWithCulture(InfoString)); 
        
        #line default
        #line hidden
        
        #line 757 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(sortReleaseType)); 
        
        #line default
        #line hidden
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
 Write(ToStringHelper.ToStringWithCulture(ItemsString)); 
        
        #line default
        #line hidden
        
        #line 758 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(sortItems)); 
        
        #line default
        #line hidden
        Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
 Write(ToStringHelper.ToStringWithCulture(YearString)); 
        
        #line default
        #line hidden
        
        #line 759 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(sortYear)); 
        
        #line default
        #line hidden
        Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
 Write(ToStringHelper.ToStringWithCulture(RatingString)); 
        
        #line default
        #line hidden
        
        #line 760 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(sortRating)); 
        
        #line default
        #line hidden
        Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n"); 

        #line default
        #line hidden
        
        #line 763 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteAlbumDetailTableHeadNoFav(string tplPath) {

        string NameString = GeneralHelper.GetTranslatedString(5);
        string ArtistString = GeneralHelper.GetTranslatedString(6);
        string InfoString = GeneralHelper.GetTranslatedString(97);
        string ItemsString = GeneralHelper.GetTranslatedString(205);
        string YearString = GeneralHelper.GetTranslatedString(284);
        string RatingString = GeneralHelper.GetTranslatedString(91);

        
        #line default
        #line hidden
        Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
 Write(ToStringHelper.ToStringWithCulture(NameString)); 
        
        #line default
        #line hidden
        
        #line 796 "BSMIBAlbumChartByDatePage.tt"
 Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
 Write(ToStringHelper.ToStringWithCulture(ArtistString)); 
        
        #line default
        #line hidden
        
        #line 797 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
 Write(ToStringHelper.ToStringWithCulture(InfoString)); 
        
        #line default
        #line hidden
        
        #line 798 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
 Write(ToStringHelper.ToStringWithCulture(ItemsString)); 
        
        #line default
        #line hidden
        
        #line 799 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
 Write(ToStringHelper.ToStringWithCulture(YearString)); 
        
        #line default
        #line hidden
        
        #line 800 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
 Write(ToStringHelper.ToStringWithCulture(RatingString)); 
        
        #line default
        #line hidden
        
        #line 801 "BSMIBAlbumChartByDatePage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n"); 

        #line default
        #line hidden
        
        #line 804 "BSMIBAlbumChartByDatePage.tt"
 
    }

	protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite) {
        string albumReleaseTypeStr = GeneralHelper.GetReleaseTypeText(releaseType);
        string yearStr = GeneralHelper.GetYearLink(releaseYear);
        string favouriteImg = "&nbsp;";
		if (isFavourite)
			favouriteImg = "<div class=\"favourite\"></div>";
        
        #line default
        #line hidden
        Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
 Write(ToStringHelper.ToStringWithCulture(favouriteImg)); 
        
        #line default
        #line hidden
        
        #line 816 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('"); 

        #line default
        #line hidden
        
        #line 817 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(albumId)); 
        
        #line default
        #line hidden
        
        #line 817 "BSMIBAlbumChartByDatePage.tt"
 Write("')\">"); 

        #line default
        #line hidden
        
        #line 817 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(albumName)); 
        
        #line default
        #line hidden
        
        #line 817 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");

 Write(HtmlText(albumArtist)); 
        
        #line default
        #line hidden
        
        #line 818 "BSMIBAlbumChartByDatePage.tt"
 Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">"); 

        #line default
        #line hidden
        
        #line 818 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(albumArtist)); 
        
        #line default
        #line hidden
        
        #line 818 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></td>\r\n\t\t\t\t\t\t\t<td>"); 

        #line default
        #line hidden
        
        #line 819 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(albumReleaseTypeStr)); 
        
        #line default
        #line hidden
        
        #line 819 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
 Write(ToStringHelper.ToStringWithCulture(totalItems)); 
        
        #line default
        #line hidden
        
        #line 820 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">"); 

        #line default
        #line hidden
        
        #line 821 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(yearStr)); 
        
        #line default
        #line hidden
        
        #line 821 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");

 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 822 "BSMIBAlbumChartByDatePage.tt"
 Write("\\images/rating"); 

        #line default
        #line hidden
        
        #line 822 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating))); 
        
        #line default
        #line hidden
        
        #line 822 "BSMIBAlbumChartByDatePage.tt"
 Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n"); 

        #line default
        #line hidden
 
	}

	protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item){
		WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite); 
	}

	protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item){
		WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
	}

	protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating) {
        string albumReleaseTypeStr = GeneralHelper.GetReleaseTypeText(releaseType);
        string yearStr = GeneralHelper.GetYearLink(releaseYear);
        
        #line default
        #line hidden
        Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowA" +
                "lbumLink('");

        #line 839 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(albumId)); 
        
        #line default
        #line hidden
        
        #line 839 "BSMIBAlbumChartByDatePage.tt"
 Write("')\">"); 

        #line default
        #line hidden
        
        #line 839 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(albumName)); 
        
        #line default
        #line hidden
        
        #line 839 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
 Write(HtmlText(albumArtist)); 
        
        #line default
        #line hidden
        
        #line 840 "BSMIBAlbumChartByDatePage.tt"
 Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">"); 

        #line default
        #line hidden
        
        #line 840 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(albumArtist)); 
        
        #line default
        #line hidden
        
        #line 840 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></td>\r\n\t\t\t\t\t\t\t<td>"); 

        #line default
        #line hidden
        
        #line 841 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(albumReleaseTypeStr)); 
        
        #line default
        #line hidden
        
        #line 841 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
 Write(ToStringHelper.ToStringWithCulture(totalItems)); 
        
        #line default
        #line hidden
        
        #line 842 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">"); 

        #line default
        #line hidden
        
        #line 843 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(yearStr)); 
        
        #line default
        #line hidden
        
        #line 843 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");

 Write(ToStringHelper.ToStringWithCulture(tplPath)); 
        
        #line default
        #line hidden
        
        #line 844 "BSMIBAlbumChartByDatePage.tt"
 Write("\\images/rating"); 

        #line default
        #line hidden
        
        #line 844 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating))); 
        
        #line default
        #line hidden
        
        #line 844 "BSMIBAlbumChartByDatePage.tt"
 Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n"); 

        #line default
        #line hidden
 
	}

    protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item) {
        WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating); 
    }

    protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item) {
        WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating); 
    }

    protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, 
		string country, int formed, int disbanded, bool hasPicture, bool hasBiography) {
        string yearFrm = GeneralHelper.GetYearLink(formed);
        string yearDis = GeneralHelper.GetYearLink(disbanded);    
		string favouriteImg = "&nbsp;";
		if (isFavourite)
			favouriteImg = "<div class=\"favourite\"></div>";
        
        #line default
        #line hidden
        Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
 Write(ToStringHelper.ToStringWithCulture(favouriteImg)); 
        
        #line default
        #line hidden
        
        #line 867 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_"); 

        #line default
        #line hidden
        
        #line 868 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(artistId)); 
        
        #line default
        #line hidden
        
        #line 868 "BSMIBAlbumChartByDatePage.tt"
 Write("');\">"); 

        #line default
        #line hidden
        
        #line 868 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(artistName)); 
        
        #line default
        #line hidden
        Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">"); 
 Write(ToStringHelper.ToStringWithCulture(totalItems)); 
        
        #line default
        #line hidden
        
        #line 869 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\""); 

        #line default
        #line hidden
        
        #line 870 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(country)); 
        
        #line default
        #line hidden
        
        #line 870 "BSMIBAlbumChartByDatePage.tt"
 Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">"); 

        #line default
        #line hidden
        
        #line 870 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(country)); 
        
        #line default
        #line hidden
        
        #line 870 "BSMIBAlbumChartByDatePage.tt"
 Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">"); 

        #line default
        #line hidden
        
        #line 871 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(yearFrm)); 
        
        #line default
        #line hidden
        
        #line 871 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">"); 

        #line default
        #line hidden
        
        #line 872 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(yearDis)); 
        
        #line default
        #line hidden
        
        #line 872 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td>"); 

        #line default
        #line hidden
        
        #line 873 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16))); 
        
        #line default
        #line hidden
        
        #line 873 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td>"); 

        #line default
        #line hidden
        
        #line 874 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16))); 
        
        #line default
        #line hidden
        
        #line 874 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n"); 

        #line default
        #line hidden
        
        #line 876 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item) { 
        WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
    }

    protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, 
		 int formed, int disbanded, bool hasPicture, bool hasBiography) {
        string yearFrm = GeneralHelper.GetYearLink(formed);
        string yearDis = GeneralHelper.GetYearLink(disbanded);    
		string favouriteImg = "&nbsp;";
		if (isFavourite)
			favouriteImg = "<div class=\"favourite\"></div>";       
        
        #line default
        #line hidden
        Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
 Write(ToStringHelper.ToStringWithCulture(favouriteImg)); 
        
        #line default
        #line hidden
        
        #line 894 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_"); 

        #line default
        #line hidden
        
        #line 895 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(artistId)); 
        
        #line default
        #line hidden
        
        #line 895 "BSMIBAlbumChartByDatePage.tt"
 Write("');\">"); 

        #line default
        #line hidden
        
        #line 895 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(artistName)); 
        
        #line default
        #line hidden
        Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">"); 
 Write(ToStringHelper.ToStringWithCulture(totalItems)); 
        
        #line default
        #line hidden
        
        #line 896 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">"); 

        #line default
        #line hidden
        
        #line 897 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(yearFrm)); 
        
        #line default
        #line hidden
        
        #line 897 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">"); 

        #line default
        #line hidden
        
        #line 898 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(yearDis)); 
        
        #line default
        #line hidden
        
        #line 898 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td>"); 

        #line default
        #line hidden
        
        #line 899 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16))); 
        
        #line default
        #line hidden
        
        #line 899 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td>"); 

        #line default
        #line hidden
        
        #line 900 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16))); 
        
        #line default
        #line hidden
        
        #line 900 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n"); 

        #line default
        #line hidden
        
        #line 902 "BSMIBAlbumChartByDatePage.tt"
 
    }

    protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item) { 
        WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
    }

    protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item) { 
        WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
    }

    protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, 
		int formed, int disbanded, bool hasPicture, bool hasBiography) {
        string yearFrm = GeneralHelper.GetYearLink(formed);
        string yearDis = GeneralHelper.GetYearLink(disbanded);           
        
        #line default
        #line hidden
        Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
 Write(ToStringHelper.ToStringWithCulture(artistId)); 
        
        #line default
        #line hidden
        
        #line 920 "BSMIBAlbumChartByDatePage.tt"
 Write("');\">"); 

        #line default
        #line hidden
        
        #line 920 "BSMIBAlbumChartByDatePage.tt"
 Write(HtmlText(artistName)); 
        
        #line default
        #line hidden
        Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">"); 
 Write(ToStringHelper.ToStringWithCulture(totalItems)); 
        
        #line default
        #line hidden
        
        #line 921 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">"); 

        #line default
        #line hidden
        
        #line 922 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(yearFrm)); 
        
        #line default
        #line hidden
        
        #line 922 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">"); 

        #line default
        #line hidden
        
        #line 923 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(yearDis)); 
        
        #line default
        #line hidden
        
        #line 923 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td>"); 

        #line default
        #line hidden
        
        #line 924 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16))); 
        
        #line default
        #line hidden
        
        #line 924 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td>"); 

        #line default
        #line hidden
        
        #line 925 "BSMIBAlbumChartByDatePage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16))); 
        
        #line default
        #line hidden
        
        #line 925 "BSMIBAlbumChartByDatePage.tt"
 Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n"); 

        #line default
        #line hidden
        
        #line 927 "BSMIBAlbumChartByDatePage.tt"
 
    }


    protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item) { 
        WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
    }

    protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item) { 
        WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
    }

    protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item) { 
        WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
    }

    
        #line default
        #line hidden
        #line 936 "BSMIBAlbumChartByDatePage.tt"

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

    private string HtmlText(object value)
    {
        return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
    }

    private string Title
    {
        get
        {
            return this._TitleField;
        }
    }

    private RenbeZo.Helium.DB.Data.DateChartStatisticsHelper Statistics
    {
        get
        {
            return this._StatisticsField;
        }
    }

    public virtual void Initialize()
    {
        #line default
        #line hidden
        
        #line 941 "BSMIBAlbumChartByDatePage.tt"
 if ((this.Errors.HasErrors == false)) {
            #line default
        #line hidden
        #line 941 "BSMIBAlbumChartByDatePage.tt"
  bool ChartDataValueAcquired = false;
                if (this.Session.ContainsKey("ChartData")) {
                    #line default
        #line hidden
        #line 944 "BSMIBAlbumChartByDatePage.tt"
 if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem>).IsAssignableFrom(this.Session["ChartData"].GetType()) == false)) {
                        #line default
        #line hidden
                        #line 945 "BSMIBAlbumChartByDatePage.tt"
        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem>" +
                    "\' of the parameter \'ChartData\' did not match the type of the data passed to the" +
                    " template.");
                        #line default
        #line hidden
        
        #line 945 "BSMIBAlbumChartByDatePage.tt"
 } else {
                        #line default
        #line hidden
        #line 948 "BSMIBAlbumChartByDatePage.tt"
 this._ChartDataField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem>)(this.Session["ChartData"]));
                        #line default
        #line hidden
        #line 949 "BSMIBAlbumChartByDatePage.tt"
 ChartDataValueAcquired = true;
                        #line default
        #line hidden
        #line 950 "BSMIBAlbumChartByDatePage.tt"
 }
                    #line default
        #line hidden
        #line 951 "BSMIBAlbumChartByDatePage.tt"
 }
                if ((ChartDataValueAcquired == false)) {
                    #line default
        #line hidden
        #line 953 "BSMIBAlbumChartByDatePage.tt"
 object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ChartData");
                    if ((data != null)) {
                        #line default
        #line hidden
        #line 956 "BSMIBAlbumChartByDatePage.tt"
 if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem>).IsAssignableFrom(data.GetType()) == false)) {
                            #line default
        #line hidden
                            #line 957 "BSMIBAlbumChartByDatePage.tt"
        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem>" +
                        "\' of the parameter \'ChartData\' did not match the type of the data passed to the" +
                        " template.");
                            #line default
        #line hidden
        
        #line 957 "BSMIBAlbumChartByDatePage.tt"
 } else {
                            #line default
        #line hidden
        #line 960 "BSMIBAlbumChartByDatePage.tt"
 this._ChartDataField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumChartItem>)(data));
                            #line default
        #line hidden
        #line 961 "BSMIBAlbumChartByDatePage.tt"
 }
                        #line default
        #line hidden

        #line 962 "BSMIBAlbumChartByDatePage.tt"
 }
                } bool ChartImagesValueAcquired = false;
                if (this.Session.ContainsKey("ChartImages")) {
                    #line default
        #line hidden
        #line 966 "BSMIBAlbumChartByDatePage.tt"
 if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>).IsAssignableFrom(this.Session["ChartImages"].GetType()) == false)) {
                        #line default
        #line hidden
                        #line 967 "BSMIBAlbumChartByDatePage.tt"
        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>" +
                    "\' of the parameter \'ChartImages\' did not match the type of the data passed to th" +
                    "e template.");
                        #line default
        #line hidden
        
        #line 967 "BSMIBAlbumChartByDatePage.tt"
 } else {
                        #line default
        #line hidden
        #line 970 "BSMIBAlbumChartByDatePage.tt"
 this._ChartImagesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>)(this.Session["ChartImages"]));
                        #line default
        #line hidden
        #line 971 "BSMIBAlbumChartByDatePage.tt"
 ChartImagesValueAcquired = true;
                        #line default
        #line hidden
        #line 972 "BSMIBAlbumChartByDatePage.tt"
 }
                    #line default
        #line hidden
        #line 973 "BSMIBAlbumChartByDatePage.tt"
 }
                if ((ChartImagesValueAcquired == false)) {
                    #line default
        #line hidden
        #line 975 "BSMIBAlbumChartByDatePage.tt"
 object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ChartImages");
                    if ((data != null)) {
                        #line default
        #line hidden
        #line 978 "BSMIBAlbumChartByDatePage.tt"
 if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>).IsAssignableFrom(data.GetType()) == false)) {
                            #line default
        #line hidden
                            #line 979 "BSMIBAlbumChartByDatePage.tt"
        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>" +
                        "\' of the parameter \'ChartImages\' did not match the type of the data passed to t" +
                        "he template.");
                            #line default
        #line hidden
        
        #line 979 "BSMIBAlbumChartByDatePage.tt"
 } else {
                            #line default
        #line hidden
        #line 982 "BSMIBAlbumChartByDatePage.tt"
 this._ChartImagesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>)(data));
                            #line default
        #line hidden
        #line 983 "BSMIBAlbumChartByDatePage.tt"
 }
                        #line default
        #line hidden

        #line 984 "BSMIBAlbumChartByDatePage.tt"
 }
                } bool TitleValueAcquired = false;
                if (this.Session.ContainsKey("Title")) {
                    #line default
        #line hidden
        #line 988 "BSMIBAlbumChartByDatePage.tt"
 if ((typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) == false)) {
                        #line default
        #line hidden
                        #line 989 "BSMIBAlbumChartByDatePage.tt"
        this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the data pass" +
                    "ed to the template.");
                        #line default
        #line hidden
        
        #line 989 "BSMIBAlbumChartByDatePage.tt"
 } else {
                        #line default
        #line hidden
        #line 992 "BSMIBAlbumChartByDatePage.tt"
 this._TitleField = ((string)(this.Session["Title"]));
                        #line default
        #line hidden
        #line 993 "BSMIBAlbumChartByDatePage.tt"
 TitleValueAcquired = true;
                        #line default
        #line hidden
        #line 994 "BSMIBAlbumChartByDatePage.tt"
 }
                    #line default
        #line hidden
        #line 995 "BSMIBAlbumChartByDatePage.tt"
 }
                if ((TitleValueAcquired == false)) {
                    #line default
        #line hidden
        #line 997 "BSMIBAlbumChartByDatePage.tt"
 object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Title");
                    if ((data != null)) {
                        #line default
        #line hidden
        #line 1000 "BSMIBAlbumChartByDatePage.tt"
 if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            #line default
        #line hidden
                            #line 1001 "BSMIBAlbumChartByDatePage.tt"
        this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the data pass" +
                        "ed to the template.");
                            #line default
        #line hidden
        
        #line 1001 "BSMIBAlbumChartByDatePage.tt"
 } else {
                            #line default
        #line hidden
        #line 1004 "BSMIBAlbumChartByDatePage.tt"
 this._TitleField = ((string)(data));
                            #line default
        #line hidden
        #line 1005 "BSMIBAlbumChartByDatePage.tt"
 }
                        #line default
        #line hidden

        #line 1006 "BSMIBAlbumChartByDatePage.tt"
 }
                } bool StatisticsValueAcquired = false;
                if (this.Session.ContainsKey("Statistics")) {
                    #line default
        #line hidden
        #line 1010 "BSMIBAlbumChartByDatePage.tt"
 if ((typeof(RenbeZo.Helium.DB.Data.DateChartStatisticsHelper).IsAssignableFrom(this.Session["Statistics"].GetType()) == false)) {
                        #line default
        #line hidden
                        #line 1011 "BSMIBAlbumChartByDatePage.tt"
        this.Error("The type \'RenbeZo.Helium.DB.Data.DateChartStatisticsHelper\' of the parameter " +
                    "\'Statistics\' did not match the type of the data passed to the template.");
                        #line default
        #line hidden
        
        #line 1011 "BSMIBAlbumChartByDatePage.tt"
 } else {
                        #line default
        #line hidden
        #line 1014 "BSMIBAlbumChartByDatePage.tt"
 this._StatisticsField = ((RenbeZo.Helium.DB.Data.DateChartStatisticsHelper)(this.Session["Statistics"]));
                        #line default
        #line hidden
        #line 1015 "BSMIBAlbumChartByDatePage.tt"
 StatisticsValueAcquired = true;
                        #line default
        #line hidden
        #line 1016 "BSMIBAlbumChartByDatePage.tt"
 }
                    #line default
        #line hidden
        #line 1017 "BSMIBAlbumChartByDatePage.tt"
 }
                if ((StatisticsValueAcquired == false)) {
                    #line default
        #line hidden
        #line 1019 "BSMIBAlbumChartByDatePage.tt"
 object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Statistics");
                    if ((data != null)) {
                        #line default
        #line hidden
        #line 1022 "BSMIBAlbumChartByDatePage.tt"
 if ((typeof(RenbeZo.Helium.DB.Data.DateChartStatisticsHelper).IsAssignableFrom(data.GetType()) == false)) {
                            #line default
        #line hidden
                            #line 1023 "BSMIBAlbumChartByDatePage.tt"
        this.Error("The type \'RenbeZo.Helium.DB.Data.DateChartStatisticsHelper\' of the parameter " +
                        "\'Statistics\' did not match the type of the data passed to the template.");
                            #line default
        #line hidden
        
        #line 1023 "BSMIBAlbumChartByDatePage.tt"
 return; }
                        this._StatisticsField = ((RenbeZo.Helium.DB.Data.DateChartStatisticsHelper)(data));
                        #line default
        #line hidden

        #line 1024 "BSMIBAlbumChartByDatePage.tt"
 }
                }
 }
    }            
        #line default
        #line hidden
        #line 1026 "BSMIBAlbumChartByDatePage.tt"
    }
}
