namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using RenbeZo.Helium.DB.Data;
    using Imploded.APIs.APIBase.Audio;
    using Imploded.APIs.LastFM;
    using Imploded.APIs.EchoNest;
    using System.Diagnostics;
    using System.Web;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBYearPage : BSMIBYearPageBase {
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> _MajorArtistsField;
        private System.Collections.Generic.Dictionary<string, int> _FormedListField;
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> _TopAlbumsField;
        private int _ActualYearField;
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper> _MostPlayedField;
        private int _ActiveTrackField;
        private string _ActiveTabField;
        public virtual string TransformText() {
            this.Write("\r\n");
 Debug.Assert(ActualYear != -1); 
            this.Write("\r\n");
 Debug.Assert(MajorArtists != null); 
            this.Write("\r\n");
 Debug.Assert(FormedList != null); 
            this.Write("\r\n");
 Debug.Assert(TopAlbums != null); 
            this.Write("\r\n");
 Debug.Assert(MostPlayed != null); 
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write(" \r\n");
            this.Write("\r\n");
string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;
 PageHeadEx(GeneralHelper.TemplatePath, "fullwidth", "Year Page"); 
            this.Write("  \r\n");
 WriteGeneralContextMenu(); 
 WriteGeneralAlbumContextMenu(); 
 WriteGeneralArtistContextMenu(true); 
 WriteNavigation(); 
            this.Write("    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\t\t\t\r\n\t\t\t" +
                    "<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 bre" +
                    "adcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return" +
                    " false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclic" +
                    "k=\"window.external.ShowYearRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284)));
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\" s" +
                    "tyle=\"height: 42px;\">\r\n\t\t\t\t<ul class=\"htabs span12\">     \r\n\t\t\t\t\t<li class=" +
                    "\"selected\"><h2><a href=\"#tab1\">");
 GetTranslatedString(196); 
            this.Write("</a></h2></li>\r\n\t\t\t\t\t");
 if (MajorArtists.Count > 0) { 
            this.Write("\t\t\t\t\t<li><h2><a href=\"#tab2\">");
 GetTranslatedString(203); 
            this.Write("</a></h2></li>  \r\n\t\t\t\t\t");
} 
            this.Write("\t\t\t\t</ul>\r\n\t\t\t</div>\r\n\r\n\r\n            <div class=\"row-fluid\">\r\n\t\t\t\t<d" +
                    "iv id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"row-fluid ta" +
                    "b\" id=\"tab1\">\r\n\t\t\t\t\t\t");
 if (TopAlbums.Count == 0 && MostPlayed.Count == 0) { 
            this.Write("\t\t\t\t\t\t<h3>There are no information for this year</h3>\r\n\t\t\t\t\t\t");
} else { 
            this.Write("\t\t\t\t\t\t<h2>");
 GetTranslatedString(139); 
            this.Write("</h2>\r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");
 foreach (TopAlbumHelper item in TopAlbums) {  
 WriteAlbumItemFluid(tplPath, item); 
}  
            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t<div class=\"clear\"></div>\r\n\r\n\t\t\t\t\t\t<h2>");
 GetTranslatedString(194); 
            this.Write("</h2> \r\n\t\t\t\t\t\t<table width=\"100%\" class=\"tracklist\" id=\"chartlist\">\r\n\t\t\t\t" +
                    "\t\t<colgroup>\r\n\t\t\t\t\t\t\t<col class=\"tracks\"/>\r\n\t\t\t\t\t\t\t<col class=\"fav" +
                    "ourite\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col style=\"widt" +
                    "h: auto;\"/>\r\n\t\t\t\t\t\t\t<col class=\"actions\"/> \r\n\t\t\t\t\t\t\t<col class=\"charts" +
                    "\"/>\r\n\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<" +
                    "th>#</th>\r\n\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17)));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(111)));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(232)));
            this.Write("</th>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t<tbody>\r\n\t\t\t\t\t\t");
 foreach (RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper item in MostPlayed) { 

string activeTrackRow = "";
if (ActiveTrack == item.DetailID) {
    activeTrackRow = "ActiveTrackRow";
}

            this.Write("\t\t\t\t\t\t<tr id=\"");
 Write(this.ToStringHelper.ToStringWithCulture(item.DetailID)); 
            this.Write("\" class=\"");
 Write(this.ToStringHelper.ToStringWithCulture(activeTrackRow)); 
            this.Write("\">\r\n\t\t\t\t\t\t\t<td class=\"rank\">");
 Write(this.ToStringHelper.ToStringWithCulture(item.Rank)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
 WriteFavouriteIcon(item.IsFavourite); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t");
WriteLine(GeneralHelper.MultipleArtistString(item.Artists, "box-header-link")); 
            this.Write("\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a title=\"");
 Write(HtmlText(item.Title)); 
            this.Write("\" href=\"did_");
 Write(this.ToStringHelper.ToStringWithCulture(item.DetailID)); 
            this.Write("\" id=\"");
 Write(this.ToStringHelper.ToStringWithCulture(item.DetailID)); 
            this.Write("\" onclick=\" window.external.ShowTrack(this.id); return false; \">");
 Write(HtmlText(item.Title)); 
            this.Write("</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<div class=\"ctxmenu\">\r\n" +
                    "\t\t\t\t\t\t\t\t\t<button class=\"actionButton\" id=\"");
 Write(this.ToStringHelper.ToStringWithCulture(item.DetailID)); 
            this.Write("\"></button>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td width=\"" +
                    "");
 Write(this.ToStringHelper.ToStringWithCulture(item.Width)); 
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<div class=\"stapel-ex\" style=\"width: ");
 Write(this.ToStringHelper.ToStringWithCulture(item.Width)); 
            this.Write("px;\">");
 Write(this.ToStringHelper.ToStringWithCulture(item.PlayCounter)); 
            this.Write("</div>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\r\n\t\t\t\t\t\t");
 if (FormedList.Count > 0) { 
            this.Write("\t\t\t\t\t\t\t<h2>");
 GetTranslatedString(27); 
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<div class=\"main-info-container\">\r\n\t\t\t\t\t\t\t<ul class=\"stand" +
                    "ard-list\">\r\n\t\t\t\t\t\t\t");
 foreach (KeyValuePair<string, int> item in FormedList) { 
            this.Write("\t\t\t\t\t\t\t\t<li class=\"standard-list\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: wi" +
                    "ndow.external.ShowArtist(\'id_");
 Write(this.ToStringHelper.ToStringWithCulture(item.Value)); 
            this.Write("\');\">");
 Write(HtmlText(item.Key)); 
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</li>\r\n\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t");
} 
            this.Write("\t\t\t\t\t\t");
} 
            this.Write("\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab2\">\r\n\t\t\t\t\t\t<h2>");
 GetTranslatedString(52); 
            this.Write("</h2>\r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");
 foreach (TopArtistHelper item in MajorArtists) { 
 WriteArtistItemFluid(tplPath, item); 
} 
            this.Write("\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n    </" +
                    "div>\r\n");
 if (ActiveTab != "")
{ 
            WriteLine("<script>tabSwitchId = '" + ActiveTab + "';</script>");
 } 
 PageFooter(); 
            return this.GenerationEnvironment.ToString();
        }
        
protected void GetTranslatedString(int index) {
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index))); 
}

private string HtmlText(object value) {
    return HttpUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
}

private string ScriptArgumentText(object value) {
    return HttpUtility.HtmlEncode(HttpUtility.JavaScriptStringEncode(this.ToStringHelper.ToStringWithCulture(value)).Replace("%", "\\u0025"));
}

protected void PageHeadEx(string tplPath, string bodyID, string pageName) {
    string body = bodyID == string.Empty ? body = "<body>" : string.Format("<body id=\"{0}\">", bodyID);
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" conten" +
                    "t=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
Write(this.ToStringHelper.ToStringWithCulture(pageName)); 
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|"))); 
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<sc" +
                    "ript language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascr" +
                    "ipt\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                    "\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=" +
                    "\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</he" +
                    "ad> \r\n\r\n");
 Write(this.ToStringHelper.ToStringWithCulture(body)); 
            this.Write("\r\n");
}

protected void PageHeadOnline(string tplPath, string bodyID, string pageName) {
    string body = bodyID == string.Empty ? body = "<body>" : string.Format("<body id=\"{0}\">", bodyID);
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" conten" +
                    "t=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
Write(this.ToStringHelper.ToStringWithCulture(pageName)); 
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|"))); 
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<sc" +
                    "ript language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascr" +
                    "ipt\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                    "\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=" +
                    "\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<lin" +
                    "k href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n<" +
                    "/head> \r\n\r\n");
 Write(this.ToStringHelper.ToStringWithCulture(body)); 
            this.Write("\r\n");
}

protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) {
    string body = bodyID == string.Empty ? body = "<body class=\"no-min-width\">" : string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" conten" +
                    "t=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
Write(this.ToStringHelper.ToStringWithCulture(pageName)); 
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|"))); 
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                    "\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=" +
                    "\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<sc" +
                    "ript language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
Write(this.ToStringHelper.ToStringWithCulture(states)); 
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").s" +
                    "lideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif " +
                    "(sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHe" +
                    "ader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t" +
                    "\r\n\t\t\t\t\t\tel.addClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCo" +
                    "llapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t" +
                    "\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.remove" +
                    "Class(\'rndActive\');\t\r\n\t\t\t\t\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.ext" +
                    "ernal.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r" +
                    "\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent" +
                    "\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t" +
                    "\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".pan" +
                    "elHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'active-panel\');\t\t\t\t\t\t\r\n\t\t\t" +
                    "\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\te" +
                    "lse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t" +
                    "\t\t\t\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedSt" +
                    "ate($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfu" +
                    "nction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.leng" +
                    "th-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\t" +
                    "window.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey" +
                    ".src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollap" +
                    "sedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n" +
                    "\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t" +
                    "\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t" +
                    "\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.repl" +
                    "ace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
 Write(this.ToStringHelper.ToStringWithCulture(body)); 
            this.Write("\r\n");
}

protected void PageFooter() {
            this.Write("</body>\r\n</html>\r\n");
}

protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite) {
    
    string yearText = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
    if (track.Year <= 0) {
        yearText = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
    }
    string playStr = "";
    if (track.IsSubtrack) {
        playStr = "PlaySubtrackItem(" + iterator + ",";
    }
    string activeTrackRow = "";
    if (activeTrackId == track.DetailID) {
        activeTrackRow = "ActiveTrackRow";
    }
            this.Write(" \r\n\t<tr id=\"");
 Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            this.Write("\" class=\"");
 Write(this.ToStringHelper.ToStringWithCulture(activeTrackRow)); 
            this.Write("\">   \r\n\t<td>");
 Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack)); 
            this.Write("</td>\r\n\t");
 if (showFavourite) { 
            this.Write("\t<td class=\"favourite\">");
 Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString)); 
            this.Write("</td>\r\n\t");
 } 
            this.Write("\t<td>");
 Write(this.ToStringHelper.ToStringWithCulture(artString)); 
            this.Write("</td>\r\n\t<td><a title=\"");
 Write(HtmlText(track.TitleString)); 
            this.Write("\" href=\"did_");
 Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            this.Write("\" id=\"");
 Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
 Write(HtmlText(track.TitleString)); 
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id" +
                    "=\"");
 Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
 Write(this.ToStringHelper.ToStringWithCulture(yearText)); 
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\images\\rating");
 Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating))); 
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
 Write(this.ToStringHelper.ToStringWithCulture(track.SongLength)); 
            this.Write("</td>\r\n\t</tr>\r\n");
}

protected void WriteGeneralContextMenu() {
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">" +
                    "\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAndPlay(MIB.UI.ActiveId); return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235))); 
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enque" +
                    "ueNextByID(MIB.UI.ActiveId); return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236))); 
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eLastByID(MIB.UI.ActiveId); return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237))); 
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                    "loseAllMenus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); return f" +
                    "alse;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(325))); 
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                    "loseAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return fals" +
                    "e;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321))); 
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355))); 
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralPublisherContextMenu() {
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arro" +
                    "wbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external" +
                    ".EditLabelProfile(MIB.UI.ActiveId); return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2))); 
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralAlbumContextMenu() {
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
                    "\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); ret" +
                    "urn false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235))); 
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enque" +
                    "ueAlbumNext(MIB.UI.ActiveId); return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236))); 
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enque" +
                    "ueAlbum(MIB.UI.ActiveId); return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237))); 
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return fal" +
                    "se;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321))); 
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclic" +
                    "k=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); " +
                    "return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319))); 
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclic" +
                    "k=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355))); 
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return fals" +
                    "e;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239))); 
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralArtistContextMenu(bool includeDiscover) {
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"" +
                    "#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); " +
                    "return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122))); 
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355))); 
            this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover) { 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus" +
                    "(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322))); 
            this.Write("</a></li>\r\n\t\t");
 } 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                    "us(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174))); 
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); " +
                    "return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319))); 
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external" +
                    ".AddUpdateArtistPicture(MIB.UI.ActiveId);\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219))); 
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralAlbumPictureContextMenu(int albumId) {
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
                    " href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319))); 
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateAlbumPicture(\'");
Write(this.ToStringHelper.ToStringWithCulture(albumId)); 
            this.Write("\');\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219))); 
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralArtistPictureContextMenu(int artistId) {
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
                    " href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID" +
                    "(");
Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
            this.Write("); return false;\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319))); 
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external" +
                    ".AddUpdateArtistPicture(\'");
Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
            this.Write("\');\">");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219))); 
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId) {
    
    string activeTrackRow = "";
    if (activeTrackId == track.DetailID) {
        activeTrackRow = "ActiveTrackRow";
    }    
    string playStr = "";
    if (track.IsSubtrack) {
        playStr = "PlaySubtrackItem(" + iterator + ",";
    }
            this.Write("\t<tr id=\"");
 Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            this.Write("\" class=\"");
 Write(this.ToStringHelper.ToStringWithCulture(activeTrackRow)); 
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
 Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString)); 
            this.Write("</td>\r\n\t\t<td>");
 Write(this.ToStringHelper.ToStringWithCulture(artString)); 
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
 Write(HtmlText(track.TitleString)); 
            this.Write("\" href=\"did_");
 Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            this.Write("\" id=\"");
 Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
 Write(HtmlText(track.TitleString)); 
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButt" +
                    "on\" id=\"");
 Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
 Write(this.ToStringHelper.ToStringWithCulture(track.SongLength)); 
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" s" +
                    "rc=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\images\\rating");
 Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating))); 
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
}

protected void WriteFavouriteIcon(bool isFavourite) {
    string icon = "&nbsp;";
    if (isFavourite) {
        icon = "<div class=\"favourite\"></div>";
    }    
            this.Write(" \r\n\t");
 Write(this.ToStringHelper.ToStringWithCulture(icon)); 
            this.Write("\r\n");
}

protected void WriteReleaseType(int value) {
    string icon = GeneralHelper.GetReleaseTypeText(value);

            this.Write(" \r\n\t");
 Write(this.ToStringHelper.ToStringWithCulture(icon)); 
            this.Write("\r\n");
}

protected void WriteNavigation() {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-" +
                    "side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fal" +
                    "se;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistR" +
                    "oot(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtist" +
                    "Root(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); " +
                    "return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRo" +
                    "ot(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteR" +
                    "oot(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                    "t(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(" +
                    "); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                    "turn false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287))); 
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
}

protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount) {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-" +
                    "side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fal" +
                    "se;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot" +
                    "(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtist" +
                    "Root(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); " +
                    "return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRo" +
                    "ot(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteR" +
                    "oot(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                    "t(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(" +
                    "); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                    "turn false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287))); 
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 if (PageCount > 0) { 
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n" +
                    "\t\t\t\t\t");

string activeClass = "";
if (Filter == "") {
    activeClass = " class=\"span2 active\"";
} else {
    activeClass = " class=\"span2\"";
}

            this.Write("\t\t\t\t\t<li");
Write(this.ToStringHelper.ToStringWithCulture(activeClass)); 
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external" +
                    ".ShowAlbumDetailsEx(0, ");
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
 foreach (string letter in Letters) { 

if (letter == Filter) {
    activeClass = " class=\"span2 active\"";
} else {
    activeClass = " class=\"span2\"";
}
            this.Write("\t\t\t\t\t<li");
Write(this.ToStringHelper.ToStringWithCulture(activeClass)); 
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
Write(ScriptArgumentText(letter)); 
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
            this.Write(");\">");
Write(HtmlText(letter)); 
            this.Write("</a></li>\r\n\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
} 
            this.Write("\r\n\t\t");
 if (ReleaseTypes != null) { 
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
 foreach (NameIDClass ri in ReleaseTypes) { 

string activeClass = string.Empty;
if (ri.ID == ReleaseTypeFilter) {
    activeClass = "active";
}

            this.Write("\t\t\t<li class=\"");
Write(this.ToStringHelper.ToStringWithCulture(activeClass)); 
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
Write(this.ToStringHelper.ToStringWithCulture(ri.ID)); 
            this.Write(");\">");
Write(HtmlText(ri.Name)); 
            this.Write("</a></li>\r\n\t\t\t");
 } 
            this.Write("\t\t</ul>\r\n\t\t");
} 
            this.Write("    </div>\r\n");
}

protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount) {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-" +
                    "side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fal" +
                    "se;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot" +
                    "(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtist" +
                    "Root(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); " +
                    "return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRo" +
                    "ot(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteR" +
                    "oot(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                    "t(); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(" +
                    "); return false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221))); 
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                    "turn false;\"><span>");
Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287))); 
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
}

protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a title=\"");
 Write(HtmlText(ArtistName)); 
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
 Write(this.ToStringHelper.ToStringWithCulture(ArtistId)); 
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
 Write(HtmlText(PictureFilename)); 
            this.Write("\" />\r\n");
 
string favClass = "favourite";
if (!IsFavourite) {
    favClass = "favourite hidden";
}
string onlyStr = GeneralHelper.GetTranslatedString(191);
int dsRating = GeneralHelper.DownsizeRating(Rating);
string boxHidden = "ratingcontainer";
if ((!IsFavourite) && dsRating == 0) {
    boxHidden = " ratingcontainer-hidden";
}

            this.Write("\t\t\t\t\t\t\t\t<div class=\"");
 Write(this.ToStringHelper.ToStringWithCulture(boxHidden)); 
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\images/rating");
 Write(this.ToStringHelper.ToStringWithCulture(dsRating)); 
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
 Write(this.ToStringHelper.ToStringWithCulture(favClass)); 
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"cont" +
                    "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t" +
                    "\t\t\t\t\t<a title=\"");
 Write(HtmlText(ArtistName)); 
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
 Write(this.ToStringHelper.ToStringWithCulture(ArtistId)); 
            this.Write("\');\">");
 Write(HtmlText(ArtistName)); 
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
 Write(this.ToStringHelper.ToStringWithCulture(TotalItems)); 
            this.Write(" ");
Write(this.ToStringHelper.ToStringWithCulture(onlyStr)); 
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=" +
                    "\"ArtistHoverButtonF\" id=\"");
 Write(this.ToStringHelper.ToStringWithCulture(ArtistId)); 
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
 Write(HtmlText(PictureFilename)); 
            this.Write("\" />\r\n");
 
string favClass = "favourite";
if (!IsFavourite) {
    favClass = "favourite hidden";
}
string onlyStr = GeneralHelper.GetTranslatedString(191);
int dsRating = GeneralHelper.DownsizeRating(Rating);
string boxHidden = "ratingcontainer";
if ((!IsFavourite) && dsRating == 0) {
    boxHidden = " ratingcontainer-hidden";
}

            this.Write("\t\t\t\t\t\t\t\t<div class=\"");
 Write(this.ToStringHelper.ToStringWithCulture(boxHidden)); 
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\images/rating");
 Write(this.ToStringHelper.ToStringWithCulture(dsRating)); 
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
 Write(this.ToStringHelper.ToStringWithCulture(favClass)); 
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"cont" +
                    "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t" +
                    "\t\t\t\t\t<span class=\"unavailable\">");
 Write(HtmlText(ArtistName)); 
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t" +
                    "\t\t\t");
 Write(this.ToStringHelper.ToStringWithCulture(TotalItems)); 
            this.Write(" ");
Write(this.ToStringHelper.ToStringWithCulture(onlyStr)); 
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=" +
                    "\"ArtistHoverButtonF\" id=\"");
 Write(this.ToStringHelper.ToStringWithCulture(ArtistId)); 
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item) {
    WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item) {
    WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
}

protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item) {
    WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
}

protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, DiscographyArtistItem item) {
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a " +
                    "title=\"");
 Write(HtmlText(item.Artist)); 
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
 Write(ScriptArgumentText(item.MBID)); 
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
 Write(HtmlText(item.PictureFilename)); 
            this.Write("\" alt=\"");
 Write(HtmlText(item.Artist)); 
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"J" +
                    "avaScript: window.external.ViewOnlineArtist(\'");
 Write(ScriptArgumentText(item.MBID)); 
            this.Write("\'); \">");
 Write(HtmlText(item.Artist)); 
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId) {
    string favClass = "favourite";
    if (!item.IsFavourite) {
        favClass = "favourite hidden";
    }
    string onlyStr = GeneralHelper.GetTranslatedString(191);
    int dsRating = GeneralHelper.DownsizeRating(item.Rating);
    string boxHidden = "ratingcontainer";
    if ((!item.IsFavourite) && dsRating == 0) {
        boxHidden = " ratingcontainer-hidden";
    }

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a " +
                    "href=\"#\" id=\"");
 Write(HtmlText(item.Artist)); 
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
 Write(HtmlText(item.Artist)); 
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
 Write(HtmlText(item.Artist)); 
            this.Write("\" src=\"");
 Write(HtmlText(item.PictureFilename)); 
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
 Write(this.ToStringHelper.ToStringWithCulture(boxHidden)); 
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" sr" +
                    "c=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\images/rating");
 Write(this.ToStringHelper.ToStringWithCulture(dsRating)); 
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
 Write(this.ToStringHelper.ToStringWithCulture(favClass)); 
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"co" +
                    "ntentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href" +
                    "=\"#\" id=\"");
 Write(HtmlText(item.Artist)); 
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
 Write(HtmlText(item.Artist)); 
            this.Write("\">");
 Write(HtmlText(item.Artist)); 
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
 Write(HtmlText(item.Artist)); 
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
 Write(this.ToStringHelper.ToStringWithCulture(i)); 
            this.Write(", ");
 Write(this.ToStringHelper.ToStringWithCulture(divId)); 
            this.Write(", this.id); return false;\">");
 Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems)); 
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistH" +
                    "overButtonF\" id=\"");
 Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID)); 
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass) {
    string favClass = "favourite";
    if (!IsFavourite) {
        favClass = "favourite hidden";
    }
    int dsRating = GeneralHelper.DownsizeRating(Rating);
    string boxHidden = "ratingcontainer";
    if ((!IsFavourite) && dsRating == 0) {
         boxHidden = " ratingcontainer-hidden";
    }

            this.Write("\t\t\t\t\t<li class=\"");
 Write(this.ToStringHelper.ToStringWithCulture(spanClass)); 
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
 Write(HtmlText(AlbumName)); 
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
 Write(this.ToStringHelper.ToStringWithCulture(AlbumId)); 
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
 Write(HtmlText(PictureFilename)); 
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
 Write(this.ToStringHelper.ToStringWithCulture(boxHidden)); 
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src" +
                    "=\"");
 Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\images/rating");
 Write(this.ToStringHelper.ToStringWithCulture(dsRating)); 
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
 Write(this.ToStringHelper.ToStringWithCulture(favClass)); 
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t" +
                    "\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
 Write(HtmlText(AlbumName)); 
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
 Write(this.ToStringHelper.ToStringWithCulture(AlbumId)); 
            this.Write("\')\">");
 Write(HtmlText(AlbumName)); 
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
 Write(HtmlText(AlbumArtist)); 
            this.Write("\" href=\"#\" id=\"");
 Write(HtmlText(AlbumArtist)); 
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
 Write(HtmlText(AlbumArtist)); 
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: w" +
                    "indow.external.ShowYear(\'");
 Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear)); 
            this.Write("\'); \">");
 Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear)); 
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } else { 
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
 Write(this.ToStringHelper.ToStringWithCulture(AlbumId)); 
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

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

protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item) {
    WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item) {
    WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

protected void WriteOnlineAlbumFluid(string tplPath, ReleaseItem7Digital item) {
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a " +
                    "title=\"");
 Write(HtmlText(item.AlbumName)); 
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
 Write(ScriptArgumentText(item.id)); 
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
 Write(HtmlText(item.AlbumName)); 
            this.Write("\" src=\"");
 Write(HtmlText(item.PictureFilename)); 
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
 Write(HtmlText(item.AlbumName)); 
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
 Write(ScriptArgumentText(item.id)); 
            this.Write("\'); \">");
 Write(HtmlText(item.AlbumName)); 
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
 Write(this.ToStringHelper.ToStringWithCulture(item.Year)); 
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
 Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks)); 
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
}

protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item) {
    string albumsStr = GeneralHelper.GetTranslatedString(316);
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a tit" +
                    "le=\"");
 Write(HtmlText(item.PublisherName)); 
            this.Write("\" href=\"#\" id=\"");
 Write(HtmlText(item.PublisherID)); 
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img " +
                    "alt=\"");
 Write(HtmlText(item.PublisherName)); 
            this.Write("\" src=\"");
 Write(HtmlText(item.PictureFilename)); 
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title" +
                    "=\"");
 Write(HtmlText(item.PublisherName)); 
            this.Write("\" href=\"#\" id=\"");
 Write(HtmlText(item.PublisherID)); 
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
 Write(HtmlText(item.PublisherName)); 
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
 Write(this.ToStringHelper.ToStringWithCulture(item.Count)); 
            this.Write(" ");
Write(this.ToStringHelper.ToStringWithCulture(albumsStr)); 
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
 Write(HtmlText(item.PublisherName)); 
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
}

protected void TestMethodFluid() {
            this.Write("\t<h2>test</h2>\r\n");
}

protected void WriteArtistDetailTableHead(string tplPath) {
    string onlyColStr = GeneralHelper.GetTranslatedString(17);
    string tracksColStr = GeneralHelper.GetTranslatedString(205);
    string countryColStr = GeneralHelper.GetTranslatedString(144);
    string disbandedColStr = GeneralHelper.GetTranslatedString(145);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t" +
                    "\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t" +
                    "\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 10" +
                    "5px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"w" +
                    "idth: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<" +
                    "tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(this.ToStringHelper.ToStringWithCulture(onlyColStr)); 
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(tracksColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(countryColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(disbandedColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr> " +
                    " \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) {
    string onlyColStr = GeneralHelper.GetTranslatedString(17);
    string tracksColStr = GeneralHelper.GetTranslatedString(205);
    string countryColStr = GeneralHelper.GetTranslatedString(144);
    string disbandedColStr = GeneralHelper.GetTranslatedString(145);
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px" +
                    ";\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60p" +
                    "x;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width:" +
                    " 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
                    "\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<" +
                    "tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: wind" +
                    "ow.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSea" +
                    "rchPanel\', 0);\">");
Write(this.ToStringHelper.ToStringWithCulture(onlyColStr)); 
Write(this.ToStringHelper.ToStringWithCulture(SortName)); 
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.extern" +
                    "al.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");
Write(this.ToStringHelper.ToStringWithCulture(tracksColStr)); 
Write(this.ToStringHelper.ToStringWithCulture(SortCount)); 
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.extern" +
                    "al.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPane" +
                    "l\', 0);\">");
Write(this.ToStringHelper.ToStringWithCulture(countryColStr)); 
Write(this.ToStringHelper.ToStringWithCulture(SortFormed)); 
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.extern" +
                    "al.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchP" +
                    "anel\', 0);\">");
Write(this.ToStringHelper.ToStringWithCulture(disbandedColStr)); 
Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded)); 
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr> " +
                    " \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteArtistDetailTableHeadNoFav(string tplPath) {
    string onlyColStr = GeneralHelper.GetTranslatedString(17);
    string tracksColStr = GeneralHelper.GetTranslatedString(205);
    string countryColStr = GeneralHelper.GetTranslatedString(144);
    string disbandedColStr = GeneralHelper.GetTranslatedString(145);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 3" +
                    "2px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(this.ToStringHelper.ToStringWithCulture(onlyColStr)); 
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(tracksColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(countryColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(disbandedColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th><img class=\"icon\" src=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr> " +
                    " \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailTableHead(string tplPath) {
    string albumNameColStr = GeneralHelper.GetTranslatedString(5);
    string albumArtistColStr = GeneralHelper.GetTranslatedString(6);
    string releaseTypeColStr = GeneralHelper.GetTranslatedString(97);
    string tracksColStr = GeneralHelper.GetTranslatedString(205);
    string yearColStr = GeneralHelper.GetTranslatedString(284);
    string ratingColStr = GeneralHelper.GetTranslatedString(91);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t" +
                    "\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t" +
                    "\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t" +
                    "\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<t" +
                    "h>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(this.ToStringHelper.ToStringWithCulture(albumNameColStr)); 
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
Write(this.ToStringHelper.ToStringWithCulture(albumArtistColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(this.ToStringHelper.ToStringWithCulture(releaseTypeColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(tracksColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(yearColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(this.ToStringHelper.ToStringWithCulture(ratingColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating) {
    string albumNameColStr = GeneralHelper.GetTranslatedString(5);
    string albumArtistColStr = GeneralHelper.GetTranslatedString(6);
    string releaseTypeColStr = GeneralHelper.GetTranslatedString(97);
    string tracksColStr = GeneralHelper.GetTranslatedString(205);
    string yearColStr = GeneralHelper.GetTranslatedString(284);
    string ratingColStr = GeneralHelper.GetTranslatedString(91);
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px" +
                    ";\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: " +
                    "60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"r" +
                    "ating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t" +
                    "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.ex" +
                    "ternal.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel" +
                    "\', 0);\">");
Write(this.ToStringHelper.ToStringWithCulture(albumNameColStr)); 
Write(this.ToStringHelper.ToStringWithCulture(sortName)); 
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbum" +
                    "List_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
Write(this.ToStringHelper.ToStringWithCulture(albumArtistColStr)); 
Write(this.ToStringHelper.ToStringWithCulture(sortArtist)); 
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbum" +
                    "List_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
Write(this.ToStringHelper.ToStringWithCulture(releaseTypeColStr)); 
Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0" +
                    ");\">");
Write(this.ToStringHelper.ToStringWithCulture(tracksColStr)); 
Write(this.ToStringHelper.ToStringWithCulture(sortItems)); 
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.extern" +
                    "al.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', " +
                    "0);\">");
Write(this.ToStringHelper.ToStringWithCulture(yearColStr)); 
Write(this.ToStringHelper.ToStringWithCulture(sortYear)); 
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumL" +
                    "ist_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
Write(this.ToStringHelper.ToStringWithCulture(ratingColStr)); 
Write(this.ToStringHelper.ToStringWithCulture(sortRating)); 
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailTableHeadNoFav(string tplPath) {
    string albumNameColStr = GeneralHelper.GetTranslatedString(5);
    string albumArtistColStr = GeneralHelper.GetTranslatedString(6);
    string releaseTypeColStr = GeneralHelper.GetTranslatedString(97);
    string tracksColStr = GeneralHelper.GetTranslatedString(205);
    string yearColStr = GeneralHelper.GetTranslatedString(284);
    string ratingColStr = GeneralHelper.GetTranslatedString(91);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t" +
                    "\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t" +
                    "<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(this.ToStringHelper.ToStringWithCulture(albumNameColStr)); 
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
Write(this.ToStringHelper.ToStringWithCulture(albumArtistColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(this.ToStringHelper.ToStringWithCulture(releaseTypeColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(tracksColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(yearColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
Write(this.ToStringHelper.ToStringWithCulture(ratingColStr)); 
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite) {
    string releaseTypeStr = GeneralHelper.GetReleaseTypeText(releaseType);
    string yearStr = GeneralHelper.GetYearLink(releaseYear);
    string icon = "&nbsp;";
    if (isFavourite) {
        icon = "<div class=\"favourite\"></div>";
    }
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
Write(this.ToStringHelper.ToStringWithCulture(icon)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlb" +
                    "umLink(\'");
Write(this.ToStringHelper.ToStringWithCulture(albumId)); 
            this.Write("\')\">");
Write(HtmlText(albumName)); 
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
Write(HtmlText(albumArtist)); 
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
Write(HtmlText(albumArtist)); 
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
Write(this.ToStringHelper.ToStringWithCulture(releaseTypeStr)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(yearStr)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\images/rating");
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating))); 
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item) {
    WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item) {
    WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating) {
    string releaseTypeStr = GeneralHelper.GetReleaseTypeText(releaseType);
    string yearStr = GeneralHelper.GetYearLink(releaseYear);
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.exter" +
                    "nal.ShowAlbumLink(\'");
Write(this.ToStringHelper.ToStringWithCulture(albumId)); 
            this.Write("\')\">");
Write(HtmlText(albumName)); 
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
Write(HtmlText(albumArtist)); 
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
Write(HtmlText(albumArtist)); 
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
Write(this.ToStringHelper.ToStringWithCulture(releaseTypeStr)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(yearStr)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");
Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
            this.Write("\\images/rating");
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating))); 
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item) {
    WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
}

protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item) {
    WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
}

protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography) {
    string formedStr = GeneralHelper.GetYearLink(formed);
    string disbandedStr = GeneralHelper.GetYearLink(disbanded);
    string icon = "&nbsp;";
    if (isFavourite) {
        icon = "<div class=\"favourite\"></div>";
    }
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
Write(this.ToStringHelper.ToStringWithCulture(icon)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
            this.Write("\');\">");
Write(HtmlText(artistName)); 
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
Write(HtmlText(country)); 
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
Write(HtmlText(country)); 
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(formedStr)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(disbandedStr)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16))); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16))); 
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item) {
    WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
    string formedStr = GeneralHelper.GetYearLink(formed);
    string disbandedStr = GeneralHelper.GetYearLink(disbanded);
    string icon = "&nbsp;";
    if (isFavourite) {
        icon = "<div class=\"favourite\"></div>";
    }
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
Write(this.ToStringHelper.ToStringWithCulture(icon)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
            this.Write("\');\">");
Write(HtmlText(artistName)); 
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(formedStr)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(disbandedStr)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16))); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16))); 
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item) {
    WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item) {
    WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
    string formedStr = GeneralHelper.GetYearLink(formed);
    string disbandedStr = GeneralHelper.GetYearLink(disbanded);
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist" +
                    "(\'id_");
Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
            this.Write("\');\">");
Write(HtmlText(artistName)); 
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(formedStr)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
Write(this.ToStringHelper.ToStringWithCulture(disbandedStr)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16))); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16))); 
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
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

private List<TopArtistHelper> MajorArtists {
    get {
        return this._MajorArtistsField;
    }
}

private Dictionary<string, int> FormedList {
    get {
        return this._FormedListField;
    }
}

private List<TopAlbumHelper> TopAlbums {
    get {
        return this._TopAlbumsField;
    }
}

private int ActualYear {
    get {
        return this._ActualYearField;
    }
}

private List<MostPlayedAlbumHelper> MostPlayed {
    get {
        return this._MostPlayedField;
    }
}

private int ActiveTrack {
    get {
        return this._ActiveTrackField;
    }
}

private string ActiveTab {
    get {
        return this._ActiveTabField;
    }
}

public virtual void Initialize() {
    if ((this.Errors.HasErrors == false)) {
        bool MajorArtistsValueAcquired = false;
        if (this.Session.ContainsKey("MajorArtists")) {
            if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(this.Session["MajorArtists"].GetType()) == false)) {
                this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper" +
                            ">\' of the parameter \'MajorArtists\' did not match the type of the data passed " +
                            "to the template.");
            }
            else {
                this._MajorArtistsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(this.Session["MajorArtists"]));
                MajorArtistsValueAcquired = true;
            }
        }
        if ((MajorArtistsValueAcquired == false)) {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("MajorArtists");
            if ((data != null)) {
                if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(data.GetType()) == false)) {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper" +
                                ">\' of the parameter \'MajorArtists\' did not match the type of the data passed " +
                                "to the template.");
                }
                else {
                    this._MajorArtistsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(data));
                }
            }
        }
        bool FormedListValueAcquired = false;
        if (this.Session.ContainsKey("FormedList")) {
            if ((typeof(System.Collections.Generic.Dictionary<string, int>).IsAssignableFrom(this.Session["FormedList"].GetType()) == false)) {
                this.Error("The type \'System.Collections.Generic.Dictionary<string, int>\' of the parameter" +
                            " \'FormedList\' did not match the type of the data passed to the template.");
            }
            else {
                this._FormedListField = ((System.Collections.Generic.Dictionary<string, int>)(this.Session["FormedList"]));
                FormedListValueAcquired = true;
            }
        }
        if ((FormedListValueAcquired == false)) {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FormedList");
            if ((data != null)) {
                if ((typeof(System.Collections.Generic.Dictionary<string, int>).IsAssignableFrom(data.GetType()) == false)) {
                    this.Error("The type \'System.Collections.Generic.Dictionary<string, int>\' of the parameter" +
                                " \'FormedList\' did not match the type of the data passed to the template.");
                }
                else {
                    this._FormedListField = ((System.Collections.Generic.Dictionary<string, int>)(data));
                }
            }
        }
        bool TopAlbumsValueAcquired = false;
        if (this.Session.ContainsKey("TopAlbums")) {
            if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>).IsAssignableFrom(this.Session["TopAlbums"].GetType()) == false)) {
                this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper" +
                            ">\' of the parameter \'TopAlbums\' did not match the type of the data passed to " +
                            "the template.");
            }
            else {
                this._TopAlbumsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>)(this.Session["TopAlbums"]));
                TopAlbumsValueAcquired = true;
            }
        }
        if ((TopAlbumsValueAcquired == false)) {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TopAlbums");
            if ((data != null)) {
                if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>).IsAssignableFrom(data.GetType()) == false)) {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper" +
                                ">\' of the parameter \'TopAlbums\' did not match the type of the data passed to " +
                                "the template.");
                }
                else {
                    this._TopAlbumsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>)(data));
                }
            }
        }
        bool ActualYearValueAcquired = false;
        if (this.Session.ContainsKey("ActualYear")) {
            if ((typeof(int).IsAssignableFrom(this.Session["ActualYear"].GetType()) == false)) {
                this.Error("The type \'System.Int32\' of the parameter \'ActualYear\' did not match the type " +
                            "of the data passed to the template.");
            }
            else {
                this._ActualYearField = ((int)(this.Session["ActualYear"]));
                ActualYearValueAcquired = true;
            }
        }
        if ((ActualYearValueAcquired == false)) {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActualYear");
            if ((data != null)) {
                if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                    this.Error("The type \'System.Int32\' of the parameter \'ActualYear\' did not match the type " +
                                "of the data passed to the template.");
                }
                else {
                    this._ActualYearField = ((int)(data));
                }
            }
        }
        bool MostPlayedValueAcquired = false;
        if (this.Session.ContainsKey("MostPlayed")) {
            if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper>).IsAssignableFrom(this.Session["MostPlayed"].GetType()) == false)) {
                this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPla" +
                            "yedAlbumHelper>\' of the parameter \'MostPlayed\' did not match the type of the" +
                            " data passed to the template.");
            }
            else {
                this._MostPlayedField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper>)(this.Session["MostPlayed"]));
                MostPlayedValueAcquired = true;
            }
        }
        if ((MostPlayedValueAcquired == false)) {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("MostPlayed");
            if ((data != null)) {
                if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper>).IsAssignableFrom(data.GetType()) == false)) {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPla" +
                                "yedAlbumHelper>\' of the parameter \'MostPlayed\' did not match the type of the" +
                                " data passed to the template.");
                }
                else {
                    this._MostPlayedField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper>)(data));
                }
            }
        }
        bool ActiveTrackValueAcquired = false;
        if (this.Session.ContainsKey("ActiveTrack")) {
            if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false)) {
                this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type " +
                            "of the data passed to the template.");
            }
            else {
                this._ActiveTrackField = ((int)(this.Session["ActiveTrack"]));
                ActiveTrackValueAcquired = true;
            }
        }
        if ((ActiveTrackValueAcquired == false)) {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTrack");
            if ((data != null)) {
                if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                    this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type " +
                                "of the data passed to the template.");
                }
                else {
                    this._ActiveTrackField = ((int)(data));
                }
            }
        }
        bool ActiveTabValueAcquired = false;
        if (this.Session.ContainsKey("ActiveTab")) {
            if ((typeof(string).IsAssignableFrom(this.Session["ActiveTab"].GetType()) == false)) {
                this.Error("The type \'System.String\' of the parameter \'ActiveTab\' did not match the type " +
                            "of the data passed to the template.");
            }
            else {
                this._ActiveTabField = ((string)(this.Session["ActiveTab"]));
                ActiveTabValueAcquired = true;
            }
        }
        if ((ActiveTabValueAcquired == false)) {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTab");
            if ((data != null)) {
                if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                    this.Error("The type \'System.String\' of the parameter \'ActiveTab\' did not match the type " +
                                "of the data passed to the template.");
                    return;
                }
                this._ActiveTabField = ((string)(data));
            }
        }
    }
}
    }
}
