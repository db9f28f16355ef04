namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBLastPlayedTracksPage : BSMIBLastPlayedTracksPageBase {
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackChartItem> _ChartDataField;
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> _ChartImagesField;
        
        private string _TitleField;

        private int _ActiveTrackField;

        public virtual string TransformText() {
                        this.Write("\r\n");

this.Write("\r\n");

this.Write("\r\n");

this.Write("\r\n");

this.Write("\r\n");

this.Write("\r\n");

this.Write("\r\n \r\n");

this.Write(" \r\n");

this.Write("\r\n");
string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;

            this.PageHeadEx(tplPath, "fullwidth", "Last Played Tracks Page");
            
            #line default
            #line hidden
            
            this.Write(" \r\n");

            this.WriteGeneralContextMenu();
            
            #line default
            #line hidden
            
            this.WriteNavigation();
            
            #line default
            #line hidden
            
            this.Write("    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\t\t\r\n\t\t\t<div" +
                    " class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcru" +
                    "mb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"wind" +
                    "ow.external.ShowStatistics(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));

this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");

this.Write(this.Encode(Title ));

this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div" +
                    " id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\">\r" +
                    "\n\t");

            if (ChartData.Count == 0) 
                {
                WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(193));
                }
            else
                {
            
            #line default
            #line hidden
            
            
            #line 227 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
     
                    this.Write("\t\t\t\t\t\t<h1>");

this.Write(this.Encode(Title));

this.Write("</h1>\r\n\t\t\t\t\t\t<table>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"smallicons\">\r\n\t" +
                    "\t\t\t\t\t\t\t\t<div class=\"smallicons\">\r\n\t");

foreach (var item  in   ChartImages)	{
		    
            #line default
            #line hidden
            
            
            #line 234 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
     
                    this.Write("\t\t\t\t\t\t\t\t\t<div class=\"albpic-container-med\">\r\n\t\t\t\t\t\t\t\t\t\t<a " +
                    "href=\"#\" id=\"");

this.Write(this.Encode(item.ArtistName));

this.Write("\" onclick=\" window.external.ShowArtist(this.id); return false; \" title=\"");

this.Write(this.Encode(item.ArtistName));

this.Write("\">\r\n\t\t\t\t\t\t\t\t\t\t\t<img width=\"64\" height=\"64\" alt=\"");

this.Write(this.Encode(item.ArtistName));

this.Write("\" src=\"");

this.Write(this.Encode(item.PictureFilename));

this.Write("\">\r\n\t\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n\t");
                }
            #line default
            #line hidden
            
            #line 239 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
     
                    this.Write("\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t" +
                    "<table  width=\"100%\" class=\"tracklist\" id=\"tracklist\">\r\n\t\t\t\t\t\t\t\t<colgrou" +
                    "p>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"widt" +
                    "h: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col cl" +
                    "ass=\"actions\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 136px;\"/>\r\n\t\t\t\t\t\t\t\t</" +
                    "colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr class=\"list-header\">\r\n\t\t\t" +
                    "\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17)));

this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(111)));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(231)));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r" +
                    "\n\r\n\t\t\t\t\t");

foreach (var item  in   ChartData)	{
		string  activeTrackClass	= "";
		if (ActiveTrack == item.DetailID)	{
			activeTrackClass	= "ActiveTrackRow";
			}
			
            #line default
            #line hidden
            
            
            #line 266 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
     
                    this.Write("\t\t\t\t\t\t\t\t<tr id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));

this.Write("\" class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(activeTrackClass));

this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<td class=\"favourite\">");

            #line default
            #line hidden
            
            #line 267 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
                WriteFavouriteIcon(item.IsFavourite);
            
            #line default
            #line hidden
            
            #line 267 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
                                            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t");
WriteLine("\t\t\t\t\t" + RenbeZo.Helium.DB.Data.GeneralHelper.MultipleArtistString(item.Artists, "box-header-link"));
            
            #line default
            #line hidden
            
            #line 271 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
     
                    this.Write("\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t<a title=\"" +
                    "");

this.Write(this.Encode(item.Title));

this.Write("\" href=\"#\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));

this.Write("\" onclick=\" window.external.ShowTrack(this.id); return false; \">");

this.Write(this.Encode(item.Title));

this.Write("</a>\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t<div class=\"c" +
                    "txmenu\">\r\n\t\t\t\t\t\t\t\t\t\t\t<button class=\"actionButton\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));

this.Write("\"></button>\r\n\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td cla" +
                    "ss=\"right\">\r\n\t\t\t\t\t\t\t\t\t\t");
WriteLine(RenbeZo.Helium.DB.Helpers.DateTimeHelper.GetBetweenString(item.LastPlayed));
            
            #line default
            #line hidden
            
            #line 277 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
     
                    this.Write(" \r\n\t\t\t\t\t\t\t\t\t\t<img border=\"0\" width=\"10\" height=\"10\" valign=\"absbotto" +
                    "m\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

this.Write("\\images/info.png\" title=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(item.LastPlayed));

this.Write("\">\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t");
			}
			
            #line default
            #line hidden
            
            #line 282 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
     
                    this.Write("\t\t\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t</td>\r\n\t" +
                    "\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t");
			}
			
            #line default
            #line hidden
            
            #line 287 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
     
                    this.Write("\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </di" +
                    "v>\r\n\r\n");

            this.PageFooter();
            
            #line default
            #line hidden
            return this.GenerationEnvironment.ToString();
        }
        
        #line 299 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void GetTranslatedString(int index) {

            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
            
            #line default
            #line hidden
        }
        
        #line 301 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void PageHeadEx(string tplPath, string bodyID, string pageName) {
		string bodyTag;

		if (bodyID == String.Empty)
		{
			bodyTag	= "<body>";
		} else {
			bodyTag	= String.Format("<body id=\"{0}\">", bodyID);
		}

            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
                    "xt/html; charset=UTF-8\"/>\r\n\t<title>");

            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script" +
                    " language=\"JavaScript\" src=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascr" +
                    "ipt\" src=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScrip" +
                    "t\" src=\"");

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

            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</he" +
                    "ad> \r\n\r\n");

            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));

            this.Write("\r\n");
            
            #line default
            #line hidden
        }
        
        #line 334 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void PageHeadOnline(string tplPath, string bodyID, string pageName) {
		string bodyTag;

		if (bodyID == String.Empty)
		{
			bodyTag	= "<body>";
		} else {
			bodyTag	= String.Format("<body id=\"{0}\">", bodyID);
		}

            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
                    "xt/html; charset=UTF-8\"/>\r\n\t<title>");

            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script" +
                    " language=\"JavaScript\" src=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascr" +
                    "ipt\" src=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScrip" +
                    "t\" src=\"");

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

            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link" +
                    " href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</h" +
                    "ead> \r\n\r\n");

            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));

            this.Write("\r\n");
            
            #line default
            #line hidden
        }
        
        #line 371 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) {
		string bodyTag;

		if (bodyID == String.Empty)
		{
			bodyTag	= "<body class=\"no-min-width\">";
		} else {
			bodyTag	= String.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
		}

            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content" +
                    "=\"text/html; charset=UTF-8\"/>\r\n\t<title>");

            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script" +
                    " language=\"JavaScript\" src=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScrip" +
                    "t\" src=\"");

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

            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<" +
                    "script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");

            this.Write(this.ToStringHelper.ToStringWithCulture(states));

            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n" +
                    "\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n" +
                    "\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n" +
                    "\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n" +
                    "\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n" +
                    "\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n" +
                    "\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n" +
                    "\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n" +
                    "\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n" +
                    "\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n" +
                    "\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n" +
                    "\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n" +
                    "\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n" +
                    "\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n" +
                    "\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n" +
                    "\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n" +
                    "\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n" +
                    "\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n" +
                    "\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n" +
                    "\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");

            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));

            this.Write("\r\n");
            
            #line default
            #line hidden
        }
        
        #line 432 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void PageFooter() {

            this.Write("</body>\r\n</html>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 434 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite) {
		string yearText	= "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";

		if (track.Year <= 0)
		{
			yearText	= "<td class=\"right\" valign=\"top\">&nbsp;</td>";	
		}

		string activeTrackClass	= "";
		if (activeTrackId == track.DetailID)
		{
			activeTrackClass	= "ActiveTrackRow";
		}

            #line default
            #line hidden
            
            this.Write(" \r\n\t<tr id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

this.Write("\" class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(activeTrackClass));

this.Write("\">   \r\n\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));

this.Write("</td>\r\n\t");

            #line default
            #line hidden
            
            #line 455 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
     if (showFavourite) {
            
            #line default
            #line hidden
            
            this.Write("\t<td class=\"favourite\">");

this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

this.Write("</td>\r\n\t");

            #line default
            #line hidden
            
            #line 456 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
     } 
            
            #line default
            #line hidden
            
            this.Write("\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(artString));

this.Write("</td>\r\n\t<td><a title=\"");

this.Write(this.Encode(track.TitleString));

this.Write("\" href=\"did_");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

this.Write("\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");

this.Write(this.Encode(track.TitleString));

this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=" +
                    "\"");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");

this.Write(this.ToStringHelper.ToStringWithCulture(yearText));

this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

this.Write("\\images\\rating");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));

this.Write(".png\"/></td>\r\n\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

this.Write("</td>\r\n\t</tr>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 478 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteGeneralContextMenu() {

            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">" +
                    "\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAndPlay(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));

this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNext" +
                    "ByID(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));

this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByI" +
                    "D(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));

this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
                    "Menus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(325)));

this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
                    "Menus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));

this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                    "llMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 492 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteGeneralPublisherContextMenu() {

            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox" +
                    "_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ed" +
                    "itLabelProfile(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));

this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 500 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteGeneralAlbumContextMenu() {

            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
                    "\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return f" +
                    "alse;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));

this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumN" +
                    "ext(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));

this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(M" +
                    "IB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));

this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
                    "Menus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));

this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                    "llMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return fals" +
                    "e;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
                    "lMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
                    "Menus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));

this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 512 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteGeneralArtistContextMenu(bool includeDiscover) {

            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href" +
                    "=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId)" +
                    "; return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));

this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                    "eAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

this.Write("</a></li>\t\t\r\n\t\t");

            #line default
            #line hidden
            
            #line 518 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
     	if (includeDiscover) {
            
            #line default
            #line hidden
            
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));

this.Write("</a></li>\r\n\t\t");

            #line default
            #line hidden
            
            #line 519 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
      } 
            
            #line default
            #line hidden
            
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));

this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                    "llMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return fals" +
                    "e;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArt" +
                    "istPicture(MIB.UI.ActiveId);\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 524 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteGeneralAlbumPictureContextMenu(int albumId) {

            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a hr" +
                    "ef=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlb" +
                    "umPicture(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

this.Write("\');\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 529 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteGeneralArtistPictureContextMenu(int artistId) {

            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a h" +
                    "ref=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");

this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

this.Write("); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateA" +
                    "rtistPicture(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

this.Write("\');\">");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 535 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId) {
		string activeTrackClass	= "";
		if (activeTrackId == track.DetailID)
		{
			activeTrackClass	= "ActiveTrackRow";
		}

            #line default
            #line hidden
            
            this.Write("\t<tr id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

this.Write("\" class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(activeTrackClass));

this.Write("\">\r\n\t\t<td class=\"favourite\">");

this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

this.Write("</td>\r\n\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(artString));

this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");

this.Write(this.Encode(track.TitleString));

this.Write("\" href=\"did_");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

this.Write("\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");

this.Write(this.Encode(track.TitleString));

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
            
            #line default
            #line hidden
        }
        
        #line 563 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteFavouriteIcon(bool isFavourite) {
		string favOutput	= "&nbsp;";
		if (isFavourite)
		{
			favOutput	= "<div class=\"favourite\"></div>";	
		}
		
            #line default
            #line hidden
            
            this.Write(" \r\n\t");

this.Write(this.ToStringHelper.ToStringWithCulture(favOutput));

this.Write("\r\n");
            
            #line default
            #line hidden
        }
        
        #line 570 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteReleaseType(int value) {
		string releaseText	= RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);
		
            #line default
            #line hidden
            
            this.Write(" \r\n\t");

this.Write(this.ToStringHelper.ToStringWithCulture(releaseText));

this.Write("\r\n");
            
            #line default
            #line hidden
        }
        
        #line 573 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteNavigation() {

            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side" +
                    "-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return " +
                    "false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); r" +
                    "eturn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return f" +
                    "alse;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); retu" +
                    "rn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return fal" +
                    "se;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); retur" +
                    "n false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); retu" +
                    "rn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); retu" +
                    "rn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return" +
                    " false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fal" +
                    "se;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));

this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 596 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteNavigationAndAlbumFilter(string Filter, System.Collections.Generic.List<string> Letters, int ReleaseTypeFilter, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes, int PageCount) {
            
            #line default
            #line hidden
            
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side" +
                    "-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return " +
                    "false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); r" +
                    "eturn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return f" +
                    "alse;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); retu" +
                    "rn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return fal" +
                    "se;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); retur" +
                    "n false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); retu" +
                    "rn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); retu" +
                    "rn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return" +
                    " false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fal" +
                    "se;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));

this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
	if (PageCount > 0) {

            #line default
            #line hidden
            
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t" +
                    "\t\t\t");

string activeFilterClass = "";
					if (Filter == "") {						activeFilterClass = " class=\"span2 active\"";
						this.Write("\t\t\t\t\t<li");
						this.Write(this.ToStringHelper.ToStringWithCulture(activeFilterClass));
						this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.exter" +
							"nal.ShowAlbumDetailsEx(0, ");
						this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
						this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
}
					else 
					{
						activeFilterClass = " class=\"span2\"";
						this.Write("\t\t\t\t\t<li");
						this.Write(this.ToStringHelper.ToStringWithCulture(activeFilterClass));
						this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.exter" +
							"nal.ShowAlbumDetailsEx(0, ");
						this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
						this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
}
					
            #line default
            #line hidden
            
            #line 626 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
     foreach(string Letter in Letters) {
				if (Filter == Letter)
				{
					activeFilterClass = " class=\"span2 active\"";
				}
				else {
					activeFilterClass = " class=\"span2\"";
				}
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 635 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(activeFilterClass));

            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            
            #line 635 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
this.Write(this.EncodeScriptString(Letter));

            #line default
            #line hidden
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            
            #line 635 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));

            #line default
            #line hidden
            this.Write(");\">");
            
            #line 635 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
this.Write(this.Encode(Letter));

            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t");
            
            #line 637 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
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

foreach (var ReleaseType in ReleaseTypes) {
				string releaseMarker = string.Empty;
				if (ReleaseType.ID == ReleaseTypeFilter) {
					releaseMarker = "active";
				}
            
            #line default
            #line hidden
            
            this.Write("\t\t\t<li class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(releaseMarker));

this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");

this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseType.ID));

this.Write(");\">");

this.Write(this.Encode(ReleaseType.Name));

this.Write("</a></li>\r\n\t\t\t");

            #line default
            #line hidden
            
            #line 653 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
}
            #line default
            #line hidden
            
            this.Write("\t\t</ul>\r\n\t\t");

}

            #line default
            #line hidden
            
            this.Write("    </div>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 658 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteNavigationAndArtistFilter(string Filter, System.Collections.Generic.List<string> Letters, int ArtistFilter, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes, int PageCount) {
            
            #line default
            #line hidden
            
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side" +
                    "-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return " +
                    "false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); r" +
                    "eturn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return f" +
                    "alse;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); retu" +
                    "rn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return fal" +
                    "se;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); retur" +
                    "n false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); retu" +
                    "rn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); retu" +
                    "rn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return" +
                    " false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));

this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fal" +
                    "se;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));

this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 676 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {

		string favclass = "favourite";
		if (!IsFavourite)
		{
			favclass = "favourite hidden";
		}

		string unit1 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);

		int downratingsize = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);

		string ratingClass	= "ratingcontainer";
		if ((!IsFavourite) & (downratingsize == 0))
		{
			ratingClass	= " ratingcontainer-hidden";
		}
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a" +
                    " title=\"");

this.Write(this.Encode(ArtistName));

this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");

this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");

this.Write(this.Encode(PictureFilename));

this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));

            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/rating");

            this.Write(this.ToStringHelper.ToStringWithCulture(downratingsize));

            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(favclass));

            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"co" +
                    "ntentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t" +
                    "\t\t\t\t\t\t<a title=\"");

            this.Write(this.Encode(ArtistName));

            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");

            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

            this.Write("\');\">");

            this.Write(this.Encode(ArtistName));

            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");

            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));

            this.Write(" ");

            this.Write(this.ToStringHelper.ToStringWithCulture(unit1));

            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<d" +
                    "iv class=\"ArtistHoverButtonF\" id=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 729 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
		
		string favclass = "favourite";
		if (!IsFavourite)
		{
			favclass = "favourite hidden";
		}

		string unit1 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);

		int downratingsize = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);

		string ratingClass	= "ratingcontainer";
		if ((!IsFavourite) & (downratingsize == 0))
		{
			ratingClass	= " ratingcontainer-hidden";
		}

            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<s" +
                    "pan>\r\n\t\t\t\t\t\t\t\t<img src=\"");

this.Write(this.Encode(PictureFilename));

this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));

            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/rating");

            this.Write(this.ToStringHelper.ToStringWithCulture(downratingsize));

            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(favclass));

            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"" +
                    "contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t" +
                    "\t\t\t\t\t\t\t\t<span class=\"unavailable\">");

            this.Write(this.Encode(ArtistName));

            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t" +
                    "\t\t");

            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));

            this.Write(" ");

            this.Write(this.ToStringHelper.ToStringWithCulture(unit1));

            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<d" +
                    "iv class=\"ArtistHoverButtonF\" id=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 781 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) {
WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
            
            #line default
            #line hidden
        }
        
        #line 784 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item) {
WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
            
            #line default
            #line hidden
        }
        
        #line 787 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistPagingItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
            
            #line default
            #line hidden
        }
        
        #line 790 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item) {

            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<a title=\"");

            this.Write(this.Encode(item.Artist));

            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");

            this.Write(this.EncodeScriptString(item.MBID));

            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");

            this.Write(this.Encode(item.PictureFilename));

            this.Write("\" alt=\"");

            this.Write(this.Encode(item.Artist));

            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a" +
                    " href=\"JavaScript: window.external.ViewOnlineArtist(\'");

            this.Write(this.EncodeScriptString(item.MBID));

            this.Write("\'); \">");

            this.Write(this.Encode(item.Artist));

            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 806 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistSimilarItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId) {

		string favclass = "favourite";
		if (!item.IsFavourite)
		{
			favclass = "favourite hidden";
		}

		string unit1 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);

		int downratingsize = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating);

		string ratingClass	= "ratingcontainer";
		if ((!item.IsFavourite) & (downratingsize == 0))
		{
			ratingClass	= " ratingcontainer-hidden";
		}
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a" +
                    " href=\"#\" id=\"");

this.Write(this.Encode(item.Artist));

this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");

this.Write(this.Encode(item.Artist));

this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");

this.Write(this.Encode(item.Artist));

this.Write("\" src=\"");

this.Write(this.Encode(item.PictureFilename));

this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));

            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/rating");

            this.Write(this.ToStringHelper.ToStringWithCulture(downratingsize));

            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(favclass));

            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"" +
                    "contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=" +
                    "\"#\" id=\"");

            this.Write(this.Encode(item.Artist));

            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");

            this.Write(this.Encode(item.Artist));

            this.Write("\">");

            this.Write(this.Encode(item.Artist));

            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"" +
                    "");

            this.Write(this.Encode(item.Artist));

            this.Write("\" onclick=\"MIB.UI.ShowTracks(");

            this.Write(this.ToStringHelper.ToStringWithCulture(i));

            this.Write(", ");

            this.Write(this.ToStringHelper.ToStringWithCulture(divId));

            this.Write(", this.id); return false;\">");

            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));

            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"Ar" +
                    "tistHoverButtonF\" id=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));

            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 851 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass) {

		string favclass = "favourite";
		if (IsFavourite == false)
		{
			favclass = "favourite hidden";
		}

		int downratingsize = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);

		string ratingClass	= "ratingcontainer";
		if ((!IsFavourite) & (downratingsize == 0))
		{
			ratingClass	= " ratingcontainer-hidden";
		}
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t<li class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));

            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

            this.Write(this.Encode(AlbumName));

            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");

            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");

            this.Write(this.Encode(PictureFilename));

            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));

            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/rating");

            this.Write(this.ToStringHelper.ToStringWithCulture(downratingsize));

            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(favclass));

            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 if (writeArtist) { 
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else { 
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n" +
                    "\t\t\t\t\t\t\t");
 } 
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

            this.Write(this.Encode(AlbumName));

            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");

            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

            this.Write("\')\">");

            this.Write(this.Encode(AlbumName));

            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

            this.Write(this.Encode(AlbumArtist));

            this.Write("\" href=\"#\" id=\"");

            this.Write(this.Encode(AlbumArtist));

            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

            this.Write(this.Encode(AlbumArtist));

            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            
            #line default
            #line hidden
            
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0) { 
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: win" +
                    "dow.external.ShowYear(\'");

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
            
            #line default
            #line hidden
        }
        
        #line 928 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteAlbumItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
            
            #line default
            #line hidden
        }
        
        #line 929 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteAlbumRecentItemFluid(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item, string spanClass) {
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
            
            #line default
            #line hidden
        }
        
        #line 930 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteAlbumFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item) {
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
            
            #line default
            #line hidden
        }
        
        #line 931 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteAlbumItemNoArtistFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
            
            #line default
            #line hidden
        }
        
        #line 933 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistRelationItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item) {
WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
            
            #line default
            #line hidden
        }
        
        #line 936 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistRelationItemFluidUnavailable(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item) {
WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
            
            #line default
            #line hidden
        }
        
        #line 939 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item) {

            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a" +
                    " title=\"");

            this.Write(this.Encode(item.AlbumName));

            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");

            this.Write(this.EncodeScriptString(item.id));

            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");

            this.Write(this.Encode(item.AlbumName));

            this.Write("\" src=\"");

            this.Write(this.Encode(item.PictureFilename));

            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a" +
                    " title=\"");

            this.Write(this.Encode(item.AlbumName));

            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");

            this.Write(this.EncodeScriptString(item.id));

            this.Write("\'); \">");

            this.Write(this.Encode(item.AlbumName));

            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");

            this.Write(this.Encode(item.Year));

            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");

            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));

            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
            
            #line default
            #line hidden
        }
        
        #line 963 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WritePublisherGenericFluid(string tplPath, RenbeZo.Helium.DB.Data.PublisherPagingItem item) {
		string unit1 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(316);
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a" +
                    " title=\"");

this.Write(this.Encode(item.PublisherName));

this.Write("\" href=\"#\" id=\"");

this.Write(this.Encode(item.PublisherID));

this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"" +
                    "");

this.Write(this.Encode(item.PublisherName));

this.Write("\" src=\"");

this.Write(this.Encode(item.PictureFilename));

this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");

this.Write(this.Encode(item.PublisherName));

this.Write("\" href=\"#\" id=\"");

this.Write(this.Encode(item.PublisherID));

this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");

this.Write(this.Encode(item.PublisherName));

this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");

this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));

this.Write(" ");

this.Write(this.ToStringHelper.ToStringWithCulture(unit1));

            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");

this.Write(this.Encode( item.PublisherName));

            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>" +
                    "\r\n\r\n");
            
            #line default
            #line hidden
        }
        
        #line 971 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void TestMethodFluid() {
            this.Write("\t<h2>test</h2>\r\n");
            
            #line default
            #line hidden
        }
        
        #line 980 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistDetailTableHead(string tplPath) {
		string headerName	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
		string headerCount	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string headerFormed	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
		string headerDisb	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r" +
                    "\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t" +
                    "\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

           this.Write(this.ToStringHelper.ToStringWithCulture(headerName));

           this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

           this.Write(this.ToStringHelper.ToStringWithCulture(headerCount));

           this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

           this.Write(this.ToStringHelper.ToStringWithCulture(headerFormed));

           this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

           this.Write(this.ToStringHelper.ToStringWithCulture(headerDisb));

           this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

           this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

           this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                    "img class=\"icon\" src=\"");

           this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

           this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                    "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

            
            #line default
            #line hidden
        }
        
        #line 999 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) {
		string headerName	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
		string headerCount	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string headerFormed	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
		string headerDisb	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
            
            #line default
            #line hidden
            
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;" +
                    "\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t" +
                    "\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60p" +
                    "x;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"w" +
                    "idth: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col s" +
                    "tyle=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScrip" +
                    "t: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'A" +
                    "rtistSearchPanel\', 0);\">");

           this.Write(this.ToStringHelper.ToStringWithCulture(headerName));

           this.Write(this.ToStringHelper.ToStringWithCulture(SortName));

           this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");

           this.Write(this.ToStringHelper.ToStringWithCulture(headerCount));

           this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));

           this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");

           this.Write(this.ToStringHelper.ToStringWithCulture(headerFormed));

           this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));

           this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPan" +
                    "el\', 0);\">");

           this.Write(this.ToStringHelper.ToStringWithCulture(headerDisb));

           this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));

           this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

           this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

           this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                    "img class=\"icon\" src=\"");

           this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

           this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                    "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

            
            #line default
            #line hidden
        }
        
        #line 1025 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistDetailTableHeadNoFav(string tplPath) {
		string headerName	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
		string headerCount	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string headerFormed	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
		string headerDisb	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32" +
                    "px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t" +
                    "\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerName));

            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerCount));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerFormed));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerDisb));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th>" +
                    "<img class=\"icon\" src=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n" +
                    "\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

            
            #line default
            #line hidden
        }
        
        #line 1044 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteAlbumDetailTableHead(string tplPath) {
		string headerName	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
		string headerArtist	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
		string headerType	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
		string headerCount	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string headerYear	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
		string headerRating	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerName));

            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerType));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerCount));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerYear));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerRating));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

            
            #line default
            #line hidden
        }
        
        #line 1066 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating) {
		string headerName	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
		string headerArtist	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
		string headerType	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
		string headerCount	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string headerYear	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
		string headerRating	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
            
            #line default
            #line hidden
            
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;" +
                    "\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t" +
                    "\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width" +
                    ": 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=" +
                    "\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>" +
                    "\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: wind" +
                    "ow.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSear" +
                    "chPanel\', 0);\">");

           this.Write(this.ToStringHelper.ToStringWithCulture(headerName));

           this.Write(this.ToStringHelper.ToStringWithCulture(sortName));

           this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLi" +
                    "st_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

           this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));

           this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));

           this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLi" +
                    "st_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

           this.Write(this.ToStringHelper.ToStringWithCulture(headerType));

           this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));

           this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                    "rchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);" +
                    "\">");

           this.Write(this.ToStringHelper.ToStringWithCulture(headerCount));

           this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));

           this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\"" +
                    ">");

           this.Write(this.ToStringHelper.ToStringWithCulture(headerYear));

           this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));

           this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

           this.Write(this.ToStringHelper.ToStringWithCulture(headerRating));

           this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));

           this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r" +
                    "\n");

            
            #line default
            #line hidden
        }
        
        #line 1093 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteAlbumDetailTableHeadNoFav(string tplPath) {
		string headerName	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
		string headerArtist	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
		string headerType	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
		string headerCount	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string headerYear	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
		string headerRating	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60p" +
                    "x;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerName));

            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerType));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerCount));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerYear));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

            this.Write(this.ToStringHelper.ToStringWithCulture(headerRating));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

            
            #line default
            #line hidden
        }
        
        #line 1116 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite) {
		string releaseText	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
		string yearText	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);

		string favOutput	= "&nbsp;";
		if (isFavourite)
		{
			favOutput	= "<div class=\"favourite\"></div>";	
		}
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

this.Write(this.ToStringHelper.ToStringWithCulture(favOutput));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink(" +
                    "\'");

this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

this.Write("\')\">");

this.Write(this.Encode(albumName));

this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");

this.Write(this.Encode(albumArtist));

this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

this.Write(this.Encode(albumArtist));

this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(releaseText));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(yearText));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src" +
                    "=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

this.Write("\\images/rating");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));

this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

            
            #line default
            #line hidden
        }
        
        #line 1144 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteAlbumDetailItem(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
            
            #line default
            #line hidden
        }
        
        #line 1147 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteAlbumDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item) {
WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
            
            #line default
            #line hidden
        }
        
        #line 1160 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating) {
		string releaseText	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
		string yearText	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.extern" +
                    "al.ShowAlbumLink(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

this.Write("\')\">");

this.Write(this.Encode(albumName));

this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");

this.Write(this.Encode(albumArtist));

this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

this.Write(this.Encode(albumArtist));

this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(releaseText));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(yearText));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src" +
                    "=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

this.Write("\\images/rating");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));

this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

            
            #line default
            #line hidden
        }
        
        #line 1182 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteAlbumDetailItemNoFav(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
            
            #line default
            #line hidden
        }
        
        #line 1185 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteAlbumDetailItemNoFavPl(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item) {
WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
            
            #line default
            #line hidden
        }
        
        #line 1202 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography) {
		string favOutput	= "&nbsp;";
		if (isFavourite)
		{
			favOutput	= "<div class=\"favourite\"></div>";	
		}

		string yearText	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
		string yearText2	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

this.Write(this.ToStringHelper.ToStringWithCulture(favOutput));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");

this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

this.Write("\');\">");

this.Write(this.Encode(artistName));

this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");

this.Write(this.Encode(country));

this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");

this.Write(this.Encode(country));

this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(yearText));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(yearText2));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

            
            #line default
            #line hidden
        }
        
        #line 1253 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country,  item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
            
            #line default
            #line hidden
        }
        
        #line 1257 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
		string favOutput	= "&nbsp;";
		if (isFavourite)
		{
			favOutput	= "<div class=\"favourite\"></div>";	
		}

		string yearText	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
		string yearText2	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

this.Write(this.ToStringHelper.ToStringWithCulture(favOutput));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");

this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

this.Write("\');\">");

this.Write(this.Encode(artistName));

this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(yearText));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(yearText2));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

            
            #line default
            #line hidden
        }
        
        #line 1296 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistDetailItemNoCountry(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) {
WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
            
            #line default
            #line hidden
        }
        
        #line 1297 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistDetailItemNoCountryPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
            
            #line default
            #line hidden
        }
        
        #line 1300 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
		string yearText	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
		string yearText2	 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
            
            #line default
            #line hidden
            
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(" +
                    "\'id_");

this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

this.Write("\');\">");

this.Write(this.Encode(artistName));

this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(yearText));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(yearText2));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

            
            #line default
            #line hidden
        }
        
        #line 1319 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistDetailItemPgNoCountry(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
            
            #line default
            #line hidden
        }
        
        #line 1322 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistDetailItemNoCountryFav(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item) {
WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
            
            #line default
            #line hidden
        }
        
        #line 1325 "C:\Project\Templates\PageTemplates\BSMIBLastPlayedTracksPage.tt"
 protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) {
WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
            
            #line default
            #line hidden
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackChartItem> ChartData {
            get {
                return this._ChartDataField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> ChartImages {
            get {
                return this._ChartImagesField;
            }
        }
        
        private string Title {
            get {
                return this._TitleField;
            }
        }

        private int ActiveTrack {
            get {
                return this._ActiveTrackField;
            }
        }

        private string Encode(object value) {
            return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
        }

        private string EncodeScriptString(object value) {
            string text = this.ToStringHelper.ToStringWithCulture(value);
            if (text == null) {
                return text;
            }
            return System.Net.WebUtility.HtmlEncode(text.Replace("\\", "\\\\").Replace("'", "\\'"));
        }
        
        public virtual void Initialize() {
            if ((this.Errors.HasErrors == false)) {
                bool ChartDataValueAssigned = false;
                if (this.Session.ContainsKey("ChartData")) {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackChartItem>).IsAssignableFrom(this.Session["ChartData"].GetType()) != true)) {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackCha" +
                                "rtItem>\' of the parameter \'ChartData\' did not match the type of the data pa" +
                                "ssed to the template.");
                    }
                    else {
                        this._ChartDataField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackChartItem>)(this.Session["ChartData"]));
                        ChartDataValueAssigned = true;
                    }
                }
                if ((ChartDataValueAssigned == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ChartData");
                    if ((data != null)) {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackChartItem>).IsAssignableFrom(data.GetType()) != true)) {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackCha" +
                                    "rtItem>\' of the parameter \'ChartData\' did not match the type of the data pa" +
                                    "ssed to the template.");
                        }
                        else {
                            this._ChartDataField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackChartItem>)(data));
                        }
                    }
                }
                bool ChartImagesValueAssigned = false;
                if (this.Session.ContainsKey("ChartImages")) {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(this.Session["ChartImages"].GetType()) != true)) {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArti" +
                                "stHelper>\' of the parameter \'ChartImages\' did not match the type of the " +
                                "data passed to the template.");
                    }
                    else {
                        this._ChartImagesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(this.Session["ChartImages"]));
                        ChartImagesValueAssigned = true;
                    }
                }
                if ((ChartImagesValueAssigned == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ChartImages");
                    if ((data != null)) {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(data.GetType()) != true)) {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArti" +
                                    "stHelper>\' of the parameter \'ChartImages\' did not match the type of the " +
                                    "data passed to the template.");
                        }
                        else {
                            this._ChartImagesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(data));
                        }
                    }
                }
                bool TitleValueAssigned = false;
                if (this.Session.ContainsKey("Title")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) != true)) {
                        this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the data" +
                                " passed to the template.");
                    }
                    else {
                        this._TitleField = ((string)(this.Session["Title"]));
                        TitleValueAssigned = true;
                    }
                }
                if ((TitleValueAssigned == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Title");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) != true)) {
                            this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the data" +
                                    " passed to the template.");
                        }
                        else {
                            this._TitleField = ((string)(data));
                        }
                    }
                }

                bool ActiveTrackValueAssigned = false;
                if (this.Session.ContainsKey("ActiveTrack")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) != true)) {
                        this.Error("The type 'System.Int32' of the parameter 'ActiveTrack' did not match the type of th" +
                                "e data passed to the template.");
                    }
                    else {
                        this._ActiveTrackField = ((int)(this.Session["ActiveTrack"]));
                        ActiveTrackValueAssigned = true;
                    }
                }
                if ((ActiveTrackValueAssigned == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTrack");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) != true)) {
                            this.Error("The type 'System.Int32' of the parameter 'ActiveTrack' did not match the type of th" +
                                    "e data passed to the template.");
                            return;
                        }
                        this._ActiveTrackField = ((int)(data));
                    }
                }
            }
        }
    }
}
