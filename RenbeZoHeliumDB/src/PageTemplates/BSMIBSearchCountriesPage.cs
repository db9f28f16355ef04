namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBSearchCountriesPage : BSMIBSearchCountriesPageBase
    {
        private List<NameIDClass> _CountriesField;

        public virtual string TransformText()
        {
            
            #line 2 ""
Write("\r\n");
            
            #line default
            #line hidden
            
            #line 3 ""
Write("\r\n");
            
            #line default
            #line hidden
            
            #line 4 ""
Write("\r\n");
            
            #line default
            #line hidden
            
            #line 5 ""
Write("\r\n");
            
            #line default
            #line hidden
            
            #line 6 ""
Write("\r\n");
            
            #line default
            #line hidden
            
            #line 7 ""
Write("\r\n");
            
            #line default
            #line hidden
            
            #line 8 ""
Write("\r\n\r\n");
            
            #line default
            #line hidden
            
            #line 9 ""
Write(" \r\n");
            
            #line default
            #line hidden
            
            #line 9 ""
string tplPath = GeneralHelper.TemplatePath;
            
            #line default
            #line hidden
            
            #line 10 ""
Write("\r\n\t\t\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t\t\t<h2>");
            
            #line default
            #line hidden
            
            #line 15 ""
            this.GetTranslatedString(141);
            
            #line default
            #line hidden
            
            #line 21 ""
Write("</h2> \r\n\t\t\t\t\t\t\t\t<table class=\"linebetweenrows track-list\">\r\n\t\t\t\t\t\t\t\t<tr> \r\n\t\t\t\t\t\t\t\t\t<td class=\"column noline\">");
            
            #line default
            #line hidden
            
            #line 27 ""
            this.GetTranslatedString(34);
            
            #line default
            #line hidden
            
            #line 27 ""
Write("</td>\r\n\t\t\t\t\t\t\t\t\t<td class=\"column-right noline\">");
            
            #line default
            #line hidden
            
            #line 28 ""
            this.GetTranslatedString(23);
            
            #line default
            #line hidden
            
            #line 28 ""
Write("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 30 ""
 foreach(NameIDClass c in Countries) { 
            
            #line default
            #line hidden
            
            #line 31 ""
Write("\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line 33 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(c.Name)));
            
            #line default
            #line hidden
            
            #line 33 ""
Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            
            #line default
            #line hidden
            
            #line 33 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(c.Name)));
            
            #line default
            #line hidden
            
            #line 33 ""
Write("</a>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=\"right\">  \r\n\t\t\t\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 36 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(c.Count));
            
            #line default
            #line hidden
            
            #line 38 ""
Write("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 40 ""
 } 
            
            #line default
            #line hidden
            
            #line 43 ""
Write("\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t</div>\r\n");
            return this.GenerationEnvironment.ToString();
        }
        
        protected void GetTranslatedString(int index)
        {
            
            #line 12 ""
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));

            
            #line default
            #line hidden
        }
        
        protected void PageHeadEx(string tplPath, string bodyID, string pageName)
        {
string bodyTag = "";if(bodyID == string.Empty) { bodyTag = string.Format("<body>"); } else { bodyTag = string.Format("<body id=\"{0}\">", bodyID); }
            
            #line 13 ""
Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line default
            #line hidden
            
            #line 19 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            
            #line default
            #line hidden
            
            #line 21 ""
Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line default
            #line hidden
            
            #line 23 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            
            #line 24 ""
Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 26 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 30 ""
Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 27 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 31 ""
Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
            
            #line default
            #line hidden
            
            #line 28 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 32 ""
Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 29 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 33 ""
Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 30 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 34 ""
Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 31 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 35 ""
Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 32 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 36 ""
Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line default
            #line hidden
            
            #line 33 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 37 ""
Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line default
            #line hidden
            
            #line 34 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 38 ""
Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line default
            #line hidden
            
            #line 35 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 39 ""
Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r" +
                    "\n");
            
            #line default
            #line hidden
            
            #line 37 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            
            #line default
            #line hidden
            
            #line 41 ""
            this.Write("\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
        {
string bodyTag = "";
if(bodyID == string.Empty) { bodyTag = string.Format("<body>"); } else { bodyTag = string.Format("<body id=\"{0}\">", bodyID); }
            
            #line 55 ""
Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line default
            #line hidden
            
            #line 61 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            
            #line default
            #line hidden
            
            #line 63 ""
Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line default
            #line hidden
            
            #line 65 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            
            #line 66 ""
Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 68 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 72 ""
Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 69 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 73 ""
Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
            
            #line default
            #line hidden
            
            #line 70 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 74 ""
Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 71 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 75 ""
Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 72 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 76 ""
Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 73 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 77 ""
Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 74 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 78 ""
Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line default
            #line hidden
            
            #line 75 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 79 ""
Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line default
            #line hidden
            
            #line 76 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 80 ""
Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line default
            #line hidden
            
            #line 77 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 81 ""
Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=\"h" +
                    "ttp://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> " +
                    "\r\n\r\n");
            
            #line default
            #line hidden
            
            #line 72 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            
            #line default
            #line hidden
            
            #line 84 ""
            this.Write("\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
        {
string bodyTag = "";
if(bodyID == string.Empty) { bodyTag = string.Format("<body class=\"no-min-width\">"); } else { bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID); }
            
            #line 100 ""
Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/" +
                    "html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line default
            #line hidden
            
            #line 106 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            
            #line default
            #line hidden
            
            #line 108 ""
Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line default
            #line hidden
            
            #line 110 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            
            #line 111 ""
Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script lan" +
                    "guage=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 113 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 114 ""
Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 114 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 115 ""
Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 115 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 116 ""
Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 116 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 117 ""
Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 117 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 118 ""
Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line default
            #line hidden
            
            #line 118 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 119 ""
Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line default
            #line hidden
            
            #line 119 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 120 ""
Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line default
            #line hidden
            
            #line 120 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 121 ""
Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            
            #line default
            #line hidden
            
            #line 121 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 122 ""
Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script la" +
                    "nguage=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            
            #line default
            #line hidden
            
            #line 128 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            
            #line default
            #line hidden
            
            #line 128 ""
Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            
            #line default
            #line hidden
            
            #line 231 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            
            #line default
            #line hidden
            
            #line 233 ""
            this.Write("\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void PageFooter()
        {
            
            #line 81 ""
Write("</body>\r\n</html>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
        {
string yearText = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
if(track.Year <= 0) { yearText = "<td class=\"right\" valign=\"top\">&nbsp;</td>"; }
string playSubtrackItemText = "";
if(track.IsSubtrack) { playSubtrackItemText = "PlaySubtrackItem(" + iterator + ","; }
string activeClass = "";
if(activeTrackId == track.DetailID) { activeClass = "ActiveTrackRow"; }
            
            #line 256 ""
Write(" \r\n\t<tr id=\"");
            
            #line default
            #line hidden
            
            #line 257 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            
            #line 257 ""
Write("\" class=\"");
            
            #line default
            #line hidden
            
            #line 257 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
            
            #line default
            #line hidden
            
            #line 258 ""
Write("\">   \r\n\t<td>");
            
            #line default
            #line hidden
            
            #line 259 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            
            #line default
            #line hidden
            
            #line 261 ""
Write("</td>\r\n\t");
            
            #line default
            #line hidden
            
            #line 260 ""
 if(showFavourite){ 
            
            #line default
            #line hidden
            
            #line 261 ""
Write("\t<td class=\"favourite\">");
            
            #line default
            #line hidden
            
            #line 261 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            
            #line default
            #line hidden
            
            #line 262 ""
Write("</td>\r\n\t");
            
            #line default
            #line hidden
            
            #line 262 ""
 } 
            
            #line default
            #line hidden
            
            #line 262 ""
Write("\t<td>");
            
            #line default
            #line hidden
            
            #line 263 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            
            #line default
            #line hidden
            
            #line 264 ""
Write("</td>\r\n\t<td><a title=\"");
            
            #line default
            #line hidden
            
            #line 264 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            
            #line default
            #line hidden
            
            #line 264 ""
Write("\" href=\"did_");
            
            #line default
            #line hidden
            
            #line 264 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            
            #line 264 ""
Write("\" id=\"");
            
            #line default
            #line hidden
            
            #line 264 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            
            #line 264 ""
Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line default
            #line hidden
            
            #line 264 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            
            #line default
            #line hidden
            
            #line 265 ""
Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
            
            #line default
            #line hidden
            
            #line 268 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            
            #line 268 ""
Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            
            #line default
            #line hidden
            
            #line 272 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(yearText));
            
            #line default
            #line hidden
            
            #line 273 ""
Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line default
            #line hidden
            
            #line 273 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 273 ""
Write("\\images\\rating");
            
            #line default
            #line hidden
            
            #line 273 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            
            #line default
            #line hidden
            
            #line 273 ""
Write(".png\"/></td>\r\n\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 274 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            
            #line default
            #line hidden
            
            #line 278 ""
Write("</td>\r\n\t</tr>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteGeneralContextMenu()
        {
            
            #line 90 ""
Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<u" +
                    "l>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndP" +
                    "lay(MIB.UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 95 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            
            #line default
            #line hidden
            
            #line 96 ""
Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MI" +
                    "B.UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 97 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            
            #line default
            #line hidden
            
            #line 98 ""
Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB." +
                    "UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 99 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            
            #line default
            #line hidden
            
            #line 100 ""
Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 102 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            
            #line default
            #line hidden
            
            #line 102 ""
Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
                    "Menus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 104 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            
            #line 105 ""
Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteGeneralPublisherContextMenu()
        {
            
            #line 109 ""
Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 113 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
            
            #line default
            #line hidden
            
            #line 113 ""
Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteGeneralAlbumContextMenu()
        {
            
            #line 117 ""
Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 122 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            
            #line default
            #line hidden
            
            #line 123 ""
Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(" +
                    "MIB.UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 124 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            
            #line default
            #line hidden
            
            #line 125 ""
Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.U" +
                    "I.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 126 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            
            #line default
            #line hidden
            
            #line 127 ""
Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMe" +
                    "nus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 129 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            
            #line default
            #line hidden
            
            #line 129 ""
Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
                    "lMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            
            #line default
            #line hidden
            
            #line 131 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            
            #line 131 ""
Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
                    "lMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 133 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            
            #line 133 ""
Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
                    "lMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 135 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
            
            #line default
            #line hidden
            
            #line 135 ""
Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteGeneralArtistContextMenu(bool includeDiscover)
        {
            
            #line 139 ""
Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 142 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
            
            #line default
            #line hidden
            
            #line 143 ""
Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
                    "Menus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 145 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            
            #line 145 ""
Write("</a></li>\t\t\r\n\t\t");
            
            #line default
            #line hidden
            
            #line 146 ""
 if(includeDiscover) {
            
            #line default
            #line hidden
            
            #line 146 ""
Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); windo" +
                    "w.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 148 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
            
            #line default
            #line hidden
            
            #line 148 ""
Write("</a></li>\r\n\t\t");
            
            #line default
            #line hidden
            
            #line 149 ""
 } 
            
            #line default
            #line hidden
            
            #line 149 ""
Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); windo" +
                    "w.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            
            #line default
            #line hidden
            
            #line 151 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
            
            #line default
            #line hidden
            
            #line 151 ""
Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
                    "Menus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            
            #line default
            #line hidden
            
            #line 153 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            
            #line 153 ""
Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAr" +
                    "tistPicture(MIB.UI.ActiveId);\">");
            
            #line default
            #line hidden
            
            #line 154 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            
            #line 154 ""
Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteGeneralAlbumPictureContextMenu(int albumId)
        {
            
            #line 158 ""
Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            
            #line default
            #line hidden
            
            #line 161 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            
            #line 161 ""
Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumP" +
                    "icture(\'");
            
            #line default
            #line hidden
            
            #line 162 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            
            #line 162 ""
Write("\');\">");
            
            #line default
            #line hidden
            
            #line 162 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            
            #line 162 ""
Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteGeneralArtistPictureContextMenu(int artistId)
        {
            
            #line 166 ""
Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            
            #line default
            #line hidden
            
            #line 169 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            
            #line 169 ""
Write("); return false;\">");
            
            #line default
            #line hidden
            
            #line 169 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            
            #line 169 ""
Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArti" +
                    "stPicture(\'");
            
            #line default
            #line hidden
            
            #line 170 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            
            #line 170 ""
Write("\');\">");
            
            #line default
            #line hidden
            
            #line 170 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            
            #line 170 ""
Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
        {
string activeClass = "";
if(activeTrackId == track.DetailID) { activeClass = "ActiveTrackRow"; }
string playSubtrackItemText = "";
if(track.IsSubtrack) { playSubtrackItemText = "PlaySubtrackItem(" + iterator + ","; }
            
            #line 186 ""
Write("\t<tr id=\"");
            
            #line default
            #line hidden
            
            #line 186 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            
            #line 186 ""
Write("\" class=\"");
            
            #line default
            #line hidden
            
            #line 186 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
            
            #line default
            #line hidden
            
            #line 186 ""
Write("\">\r\n\t\t<td class=\"favourite\">");
            
            #line default
            #line hidden
            
            #line 187 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            
            #line default
            #line hidden
            
            #line 188 ""
Write("</td>\r\n\t\t<td>");
            
            #line default
            #line hidden
            
            #line 188 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            
            #line default
            #line hidden
            
            #line 189 ""
Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            
            #line default
            #line hidden
            
            #line 189 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            
            #line default
            #line hidden
            
            #line 189 ""
Write("\" href=\"did_");
            
            #line default
            #line hidden
            
            #line 189 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            
            #line 189 ""
Write("\" id=\"");
            
            #line default
            #line hidden
            
            #line 189 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            
            #line 189 ""
Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line default
            #line hidden
            
            #line 189 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            
            #line default
            #line hidden
            
            #line 190 ""
Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" " +
                    "id=\"");
            
            #line default
            #line hidden
            
            #line 192 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            
            #line 192 ""
Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 195 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            
            #line default
            #line hidden
            
            #line 195 ""
Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line default
            #line hidden
            
            #line 195 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 195 ""
Write("\\images\\rating");
            
            #line default
            #line hidden
            
            #line 195 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            
            #line default
            #line hidden
            
            #line 195 ""
Write(".png\"/></td>\r\n\t</tr>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteFavouriteIcon(bool isFavourite)
        {
string result = "&nbsp;";
if(isFavourite){result = "<div class=\"favourite\"></div>";}
            
            #line 199 ""
Write(" \r\n\t");
            
            #line default
            #line hidden
            
            #line 202 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(result));
            
            #line default
            #line hidden
            
            #line 203 ""
Write("\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteReleaseType(int value)
        {
string releaseType = GeneralHelper.GetReleaseTypeText(value);
            
            #line 215 ""
Write(" \r\n\t");
            
            #line default
            #line hidden
            
            #line 218 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseType));
            
            #line default
            #line hidden
            
            #line 219 ""
Write("\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteNavigation()
        {
            
            #line 224 ""
Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line default
            #line hidden
            
            #line 228 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            
            #line 229 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return fal" +
                    "se;\"><span>");
            
            #line default
            #line hidden
            
            #line 230 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            
            #line 231 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); retur" +
                    "n false;\"><span>");
            
            #line default
            #line hidden
            
            #line 232 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            
            #line 233 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return fals" +
                    "e;\"><span>");
            
            #line default
            #line hidden
            
            #line 234 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            
            #line 235 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return fa" +
                    "lse;\"><span>");
            
            #line default
            #line hidden
            
            #line 236 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            
            #line 237 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false" +
                    ";\"><span>");
            
            #line default
            #line hidden
            
            #line 238 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            
            #line 239 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return fa" +
                    "lse;\"><span>");
            
            #line default
            #line hidden
            
            #line 240 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            
            #line 241 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return f" +
                    "alse;\"><span>");
            
            #line default
            #line hidden
            
            #line 242 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            
            #line 243 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return" +
                    " false;\"><span>");
            
            #line default
            #line hidden
            
            #line 244 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            
            #line 245 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return fals" +
                    "e;\"><span>");
            
            #line default
            #line hidden
            
            #line 246 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            
            #line 247 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;" +
                    "\"><span>");
            
            #line default
            #line hidden
            
            #line 248 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            
            #line 249 ""
Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
        {
            
            #line 254 ""
Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line default
            #line hidden
            
            #line 258 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            
            #line 259 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return fal" +
                    "se;\"><span>");
            
            #line default
            #line hidden
            
            #line 260 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            
            #line 261 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); retur" +
                    "n false;\"><span>");
            
            #line default
            #line hidden
            
            #line 262 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            
            #line 263 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return fals" +
                    "e;\"><span>");
            
            #line default
            #line hidden
            
            #line 264 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            
            #line 265 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return fa" +
                    "lse;\"><span>");
            
            #line default
            #line hidden
            
            #line 266 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            
            #line 267 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false" +
                    ";\"><span>");
            
            #line default
            #line hidden
            
            #line 268 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            
            #line 269 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return fa" +
                    "lse;\"><span>");
            
            #line default
            #line hidden
            
            #line 270 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            
            #line 271 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return f" +
                    "alse;\"><span>");
            
            #line default
            #line hidden
            
            #line 272 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            
            #line 273 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return" +
                    " false;\"><span>");
            
            #line default
            #line hidden
            
            #line 274 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            
            #line 275 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return fals" +
                    "e;\"><span>");
            
            #line default
            #line hidden
            
            #line 276 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            
            #line 277 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;" +
                    "\"><span>");
            
            #line default
            #line hidden
            
            #line 278 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            
            #line 279 ""
Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
            
            #line default
            #line hidden
            
            #line 281 ""
 string classText = ""; if(PageCount > 0) { 
            
            #line default
            #line hidden
            
            #line 282 ""
Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 285 ""
 classText = ""; if(Filter == "") { classText = " class=\"span2 active\""; } else { classText = " class=\"span2\""; } 
            
            #line default
            #line hidden
            
            #line 286 ""
Write("\t\t\t\t\t<li");
            
            #line default
            #line hidden
            
            #line 286 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(classText));
            
            #line default
            #line hidden
            
            #line 286 ""
Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external.ShowAlb" +
                    "umDetailsEx(0, ");
            
            #line default
            #line hidden
            
            #line 286 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            
            #line default
            #line hidden
            
            #line 286 ""
Write(");\">*</a></li>\r\n\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 287 ""
 foreach(string s in Letters) { 
            
            #line default
            #line hidden
            
            #line 288 ""
 classText = ""; if(s == Filter) { classText = " class=\"span2 active\""; } else { classText = " class=\"span2\""; } 
            
            #line default
            #line hidden
            
            #line 289 ""
Write("\t\t\t\t\t<li");
            
            #line default
            #line hidden
            
            #line 289 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(classText));
            
            #line default
            #line hidden
            
            #line 289 ""
Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            
            #line default
            #line hidden
            
            #line 289 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(s));
            
            #line default
            #line hidden
            
            #line 289 ""
Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            
            #line default
            #line hidden
            
            #line 289 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            
            #line default
            #line hidden
            
            #line 289 ""
Write(");\">");
            
            #line default
            #line hidden
            
            #line 289 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(s));
            
            #line default
            #line hidden
            
            #line 289 ""
Write("</a></li>\r\n\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 290 ""
 } 
            
            #line default
            #line hidden
            
            #line 291 ""
Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            
            #line default
            #line hidden
            
            #line 293 ""
 } 
            
            #line default
            #line hidden
            
            #line 293 ""
Write("\r\n\t\t");
            
            #line default
            #line hidden
            
            #line 294 ""
 if(ReleaseTypes != null) { 
            
            #line default
            #line hidden
            
            #line 294 ""
Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
            
            #line default
            #line hidden
            
            #line 295 ""
 foreach(NameIDClass c in ReleaseTypes) { string activeClass = string.Empty; if(c.ID == ReleaseTypeFilter) { activeClass = "active"; } 
            
            #line default
            #line hidden
            
            #line 296 ""
Write("\t\t\t<li class=\"");
            
            #line default
            #line hidden
            
            #line 296 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
            
            #line default
            #line hidden
            
            #line 296 ""
Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            
            #line default
            #line hidden
            
            #line 296 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(c.ID));
            
            #line default
            #line hidden
            
            #line 296 ""
Write(");\">");
            
            #line default
            #line hidden
            
            #line 296 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(c.Name));
            
            #line default
            #line hidden
            
            #line 296 ""
Write("</a></li>\r\n\t\t\t");
            
            #line default
            #line hidden
            
            #line 297 ""
 } 
            
            #line default
            #line hidden
            
            #line 297 ""
Write("\t\t</ul>\r\n\t\t");
            
            #line default
            #line hidden
            
            #line 298 ""
 } 
            
            #line default
            #line hidden
            
            #line 298 ""
Write("    </div>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
        {
            
            #line 302 ""
Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line default
            #line hidden
            
            #line 306 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            
            #line 307 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return fal" +
                    "se;\"><span>");
            
            #line default
            #line hidden
            
            #line 308 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            
            #line 309 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); retur" +
                    "n false;\"><span>");
            
            #line default
            #line hidden
            
            #line 310 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            
            #line 311 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return fals" +
                    "e;\"><span>");
            
            #line default
            #line hidden
            
            #line 312 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            
            #line 313 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return fa" +
                    "lse;\"><span>");
            
            #line default
            #line hidden
            
            #line 314 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            
            #line 315 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false" +
                    ";\"><span>");
            
            #line default
            #line hidden
            
            #line 316 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            
            #line 317 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return fa" +
                    "lse;\"><span>");
            
            #line default
            #line hidden
            
            #line 318 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            
            #line 319 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return f" +
                    "alse;\"><span>");
            
            #line default
            #line hidden
            
            #line 320 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            
            #line 321 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return" +
                    " false;\"><span>");
            
            #line default
            #line hidden
            
            #line 322 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            
            #line 323 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return fals" +
                    "e;\"><span>");
            
            #line default
            #line hidden
            
            #line 324 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            
            #line 325 ""
Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;" +
                    "\"><span>");
            
            #line default
            #line hidden
            
            #line 326 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            
            #line 327 ""
Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
string favVisibility = "favourite";
if(!IsFavourite) { favVisibility = "favourite hidden"; }
string translatedText = GeneralHelper.GetTranslatedString(191);
int viewRating = GeneralHelper.DownsizeRating(Rating);
string rateVisibility = "ratingcontainer";
if(!IsFavourite && viewRating == 0) { rateVisibility = " ratingcontainer-hidden"; }
            
            #line 342 ""
Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line default
            #line hidden
            
            #line 344 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(ArtistName)));
            
            #line default
            #line hidden
            
            #line 344 ""
Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line default
            #line hidden
            
            #line 344 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            
            #line 344 ""
Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line default
            #line hidden
            
            #line 345 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            
            #line default
            #line hidden
            
            #line 347 ""
Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line default
            #line hidden
            
            #line 346 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(rateVisibility));
            
            #line default
            #line hidden
            
            #line 348 ""
Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line default
            #line hidden
            
            #line 347 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 349 ""
Write("\\images/rating");
            
            #line default
            #line hidden
            
            #line 348 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(viewRating));
            
            #line default
            #line hidden
            
            #line 349 ""
Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line default
            #line hidden
            
            #line 348 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(favVisibility));
            
            #line default
            #line hidden
            
            #line 350 ""
Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentconta" +
                    "iner\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t" +
                    "\t\t<a title=\"");
            
            #line default
            #line hidden
            
            #line 354 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(ArtistName)));
            
            #line default
            #line hidden
            
            #line 354 ""
Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line default
            #line hidden
            
            #line 354 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            
            #line 354 ""
Write("\');\">");
            
            #line default
            #line hidden
            
            #line 354 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(ArtistName)));
            
            #line default
            #line hidden
            
            #line 356 ""
Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 357 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            
            #line default
            #line hidden
            
            #line 357 ""
Write(" ");
            
            #line default
            #line hidden
            
            #line 357 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(translatedText));
            
            #line default
            #line hidden
            
            #line 358 ""
Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"Artist" +
                    "HoverButtonF\" id=\"");
            
            #line default
            #line hidden
            
            #line 362 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            
            #line 363 ""
Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
string favVisibility = "favourite";
if(!IsFavourite) { favVisibility = "favourite hidden"; }
string translatedText = GeneralHelper.GetTranslatedString(191);
int viewRating = GeneralHelper.DownsizeRating(Rating);
string rateVisibility = "ratingcontainer";
if(!IsFavourite && viewRating == 0) { rateVisibility = " ratingcontainer-hidden"; }
            
            #line 378 ""
Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t" +
                    "\t\t\t\t<img src=\"");
            
            #line default
            #line hidden
            
            #line 380 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            
            #line default
            #line hidden
            
            #line 380 ""
Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line default
            #line hidden
            
            #line 381 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(rateVisibility));
            
            #line default
            #line hidden
            
            #line 381 ""
Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line default
            #line hidden
            
            #line 381 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 381 ""
Write("\\images/rating");
            
            #line default
            #line hidden
            
            #line 381 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(viewRating));
            
            #line default
            #line hidden
            
            #line 381 ""
Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line default
            #line hidden
            
            #line 382 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(favVisibility));
            
            #line default
            #line hidden
            
            #line 382 ""
Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentconta" +
                    "iner\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t" +
                    "\t\t<span class=\"unavailable\">");
            
            #line default
            #line hidden
            
            #line 386 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(ArtistName)));
            
            #line default
            #line hidden
            
            #line 386 ""
Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 388 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            
            #line default
            #line hidden
            
            #line 388 ""
Write(" ");
            
            #line default
            #line hidden
            
            #line 388 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(translatedText));
            
            #line default
            #line hidden
            
            #line 390 ""
Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"Artist" +
                    "HoverButtonF\" id=\"");
            
            #line default
            #line hidden
            
            #line 394 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            
            #line 395 ""
Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item)
        {
            
            #line 398 ""
 WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item)
        {
            
            #line 401 ""
 WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item)
        {
            
            #line 404 ""
 WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
        {
            
            #line 407 ""
Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line default
            #line hidden
            
            #line 409 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
            
            #line default
            #line hidden
            
            #line 409 ""
Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            
            #line default
            #line hidden
            
            #line 409 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            
            #line default
            #line hidden
            
            #line 409 ""
Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line default
            #line hidden
            
            #line 410 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            
            #line default
            #line hidden
            
            #line 410 ""
Write("\" alt=\"");
            
            #line default
            #line hidden
            
            #line 410 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
            
            #line default
            #line hidden
            
            #line 410 ""
Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScr" +
                    "ipt: window.external.ViewOnlineArtist(\'");
            
            #line default
            #line hidden
            
            #line 412 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            
            #line default
            #line hidden
            
            #line 412 ""
Write("\'); \">");
            
            #line default
            #line hidden
            
            #line 412 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
            
            #line default
            #line hidden
            
            #line 413 ""
Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
        {
string favVisibility = "favourite";
if(!item.IsFavourite) { favVisibility = "favourite hidden"; }
string translatedText = GeneralHelper.GetTranslatedString(191);
int viewRating = GeneralHelper.DownsizeRating(item.Rating);
string rateVisibility = "ratingcontainer";
if(!item.IsFavourite && viewRating == 0) { rateVisibility = " ratingcontainer-hidden"; }
            
            #line 432 ""
Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" " +
                    "id=\"");
            
            #line default
            #line hidden
            
            #line 434 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
            
            #line default
            #line hidden
            
            #line 434 ""
Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line default
            #line hidden
            
            #line 434 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
            
            #line default
            #line hidden
            
            #line 434 ""
Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line default
            #line hidden
            
            #line 435 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
            
            #line default
            #line hidden
            
            #line 435 ""
Write("\" src=\"");
            
            #line default
            #line hidden
            
            #line 435 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            
            #line default
            #line hidden
            
            #line 435 ""
Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line default
            #line hidden
            
            #line 436 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(rateVisibility));
            
            #line default
            #line hidden
            
            #line 436 ""
Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line default
            #line hidden
            
            #line 436 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 437 ""
Write("\\images/rating");
            
            #line default
            #line hidden
            
            #line 436 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(viewRating));
            
            #line default
            #line hidden
            
            #line 437 ""
Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line default
            #line hidden
            
            #line 437 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(favVisibility));
            
            #line default
            #line hidden
            
            #line 438 ""
Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentco" +
                    "ntainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" " +
                    "id=\"");
            
            #line default
            #line hidden
            
            #line 442 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
            
            #line default
            #line hidden
            
            #line 442 ""
Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line default
            #line hidden
            
            #line 442 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
            
            #line default
            #line hidden
            
            #line 442 ""
Write("\">");
            
            #line default
            #line hidden
            
            #line 442 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
            
            #line default
            #line hidden
            
            #line 442 ""
Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line 444 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
            
            #line default
            #line hidden
            
            #line 444 ""
Write("\" onclick=\"MIB.UI.ShowTracks(");
            
            #line default
            #line hidden
            
            #line 444 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(i));
            
            #line default
            #line hidden
            
            #line 444 ""
Write(", ");
            
            #line default
            #line hidden
            
            #line 444 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            
            #line default
            #line hidden
            
            #line 444 ""
Write(", this.id); return false;\">");
            
            #line default
            #line hidden
            
            #line 444 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            
            #line default
            #line hidden
            
            #line 444 ""
Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButt" +
                    "onF\" id=\"");
            
            #line default
            #line hidden
            
            #line 445 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            
            #line default
            #line hidden
            
            #line 445 ""
Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
        {
string favVisibility = "favourite";
if(!IsFavourite) { favVisibility = "favourite hidden"; }
int viewRating = GeneralHelper.DownsizeRating(Rating);
string rateVisibility = "ratingcontainer";
if(!IsFavourite && viewRating == 0) { rateVisibility = " ratingcontainer-hidden"; }
            
            #line 470 ""
Write("\t\t\t\t\t<li class=\"");
            
            #line default
            #line hidden
            
            #line 470 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            
            #line default
            #line hidden
            
            #line 470 ""
Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line default
            #line hidden
            
            #line 471 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(AlbumName)));
            
            #line default
            #line hidden
            
            #line 471 ""
Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line default
            #line hidden
            
            #line 471 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            
            #line 471 ""
Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line default
            #line hidden
            
            #line 472 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            
            #line default
            #line hidden
            
            #line 472 ""
Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line default
            #line hidden
            
            #line 473 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(rateVisibility));
            
            #line default
            #line hidden
            
            #line 473 ""
Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line default
            #line hidden
            
            #line 473 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 474 ""
Write("\\images/rating");
            
            #line default
            #line hidden
            
            #line 473 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(viewRating));
            
            #line default
            #line hidden
            
            #line 474 ""
Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line default
            #line hidden
            
            #line 474 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(favVisibility));
            
            #line default
            #line hidden
            
            #line 474 ""
Write("\""+
"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 476 ""
 if(writeArtist) { 
            
            #line default
            #line hidden
            
            #line 476 ""
Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 478 ""
 } else { 
            
            #line default
            #line hidden
            
            #line 478 ""
Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t" +
                    "\t");
            
            #line default
            #line hidden
            
            #line 480 ""
 } 
            
            #line default
            #line hidden
            
            #line 480 ""
Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line default
            #line hidden
            
            #line 481 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(AlbumName)));
            
            #line default
            #line hidden
            
            #line 481 ""
Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            
            #line default
            #line hidden
            
            #line 481 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            
            #line 481 ""
Write("\')\">");
            
            #line default
            #line hidden
            
            #line 481 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(AlbumName)));
            
            #line default
            #line hidden
            
            #line 482 ""
Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 483 ""
 if(writeArtist) { 
            
            #line default
            #line hidden
            
            #line 483 ""
Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line default
            #line hidden
            
            #line 484 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(AlbumArtist)));
            
            #line default
            #line hidden
            
            #line 484 ""
Write("\" href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line 484 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(AlbumArtist)));
            
            #line default
            #line hidden
            
            #line 484 ""
Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line default
            #line hidden
            
            #line 484 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(AlbumArtist)));
            
            #line default
            #line hidden
            
            #line 485 ""
Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 486 ""
 } 
            
            #line default
            #line hidden
            
            #line 486 ""
Write(" \r\n\t\t\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 487 ""
 if(ReleaseYear > 0) { 
            
            #line default
            #line hidden
            
            #line 487 ""
Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.ext" +
                    "ernal.ShowYear(\'");
            
            #line default
            #line hidden
            
            #line 488 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            
            #line default
            #line hidden
            
            #line 488 ""
Write("\'); \">");
            
            #line default
            #line hidden
            
            #line 488 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            
            #line default
            #line hidden
            
            #line 489 ""
Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 490 ""
 } else { 
            
            #line default
            #line hidden
            
            #line 490 ""
Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 492 ""
 } 
            
            #line default
            #line hidden
            
            #line 492 ""
Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            
            #line default
            #line hidden
            
            #line 494 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            
            #line 495 ""
Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item)
        {
            
            #line 498 ""
 WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2"); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass)
        {
            
            #line 501 ""
 WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item)
        {
            
            #line 504 ""
 WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2"); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item)
        {
            
            #line 507 ""
 WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2"); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
        {
            
            #line 511 ""
 WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
        {
            
            #line 514 ""
 WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
        {
            
            #line 519 ""
Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line default
            #line hidden
            
            #line 521 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.AlbumName)));
            
            #line default
            #line hidden
            
            #line 521 ""
Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line default
            #line hidden
            
            #line 521 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            
            #line default
            #line hidden
            
            #line 521 ""
Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line default
            #line hidden
            
            #line 522 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.AlbumName)));
            
            #line default
            #line hidden
            
            #line 522 ""
Write("\" src=\"");
            
            #line default
            #line hidden
            
            #line 522 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            
            #line default
            #line hidden
            
            #line 522 ""
Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            
            #line default
            #line hidden
            
            #line 524 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.AlbumName)));
            
            #line default
            #line hidden
            
            #line 524 ""
Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            
            #line default
            #line hidden
            
            #line 524 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            
            #line default
            #line hidden
            
            #line 524 ""
Write("\'); \">");
            
            #line default
            #line hidden
            
            #line 524 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.AlbumName)));
            
            #line default
            #line hidden
            
            #line 525 ""
Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 525 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
            
            #line default
            #line hidden
            
            #line 526 ""
Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 526 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
            
            #line default
            #line hidden
            
            #line 528 ""
Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
        {
string translatedText = GeneralHelper.GetTranslatedString(316);
            
            #line 534 ""
Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line default
            #line hidden
            
            #line 536 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
            
            #line default
            #line hidden
            
            #line 536 ""
Write("\" href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line 536 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            
            #line default
            #line hidden
            
            #line 536 ""
Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line default
            #line hidden
            
            #line 537 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
            
            #line default
            #line hidden
            
            #line 537 ""
Write("\" src=\"");
            
            #line default
            #line hidden
            
            #line 537 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            
            #line default
            #line hidden
            
            #line 537 ""
Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            
            #line default
            #line hidden
            
            #line 539 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
            
            #line default
            #line hidden
            
            #line 539 ""
Write("\" href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line 539 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            
            #line default
            #line hidden
            
            #line 539 ""
Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            
            #line default
            #line hidden
            
            #line 539 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
            
            #line default
            #line hidden
            
            #line 540 ""
Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 540 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            
            #line default
            #line hidden
            
            #line 540 ""
Write(" ");
            
            #line default
            #line hidden
            
            #line 540 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(translatedText));
            
            #line default
            #line hidden
            
            #line 541 ""
Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            
            #line default
            #line hidden
            
            #line 542 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
            
            #line default
            #line hidden
            
            #line 542 ""
Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void TestMethodFluid()
        {
            
            #line 544 ""
Write("\t<h2>test</h2>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistDetailTableHead(string tplPath)
        {
string artistText = GeneralHelper.GetTranslatedString(17);
string ratingText = GeneralHelper.GetTranslatedString(205);
string formedText = GeneralHelper.GetTranslatedString(144);
string disbandedText = GeneralHelper.GetTranslatedString(145);
            
            #line 549 ""
Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line default
            #line hidden
            
            #line 565 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(artistText));
            
            #line default
            #line hidden
            
            #line 567 ""
Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line default
            #line hidden
            
            #line 567 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingText));
            
            #line default
            #line hidden
            
            #line 571 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line default
            #line hidden
            
            #line 571 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
            
            #line default
            #line hidden
            
            #line 572 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line default
            #line hidden
            
            #line 572 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
            
            #line default
            #line hidden
            
            #line 570 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line default
            #line hidden
            
            #line 570 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 572 ""
Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img cl" +
                    "ass=\"icon\" src=\"");
            
            #line default
            #line hidden
            
            #line 573 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 575 ""
Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
        {
string artistText = GeneralHelper.GetTranslatedString(17);
string ratingText = GeneralHelper.GetTranslatedString(205);
string formedText = GeneralHelper.GetTranslatedString(144);
string disbandedText = GeneralHelper.GetTranslatedString(145);
            
            #line 577 ""
Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
            
            #line default
            #line hidden
            
            #line 593 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(artistText));
            
            #line default
            #line hidden
            
            #line 595 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            
            #line default
            #line hidden
            
            #line 597 ""
Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', " +
                    "0);\">");
            
            #line default
            #line hidden
            
            #line 597 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingText));
            
            #line default
            #line hidden
            
            #line 602 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            
            #line default
            #line hidden
            
            #line 602 ""
Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', " +
                    "0);\">");
            
            #line default
            #line hidden
            
            #line 602 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
            
            #line default
            #line hidden
            
            #line 607 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            
            #line default
            #line hidden
            
            #line 607 ""
Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");
            
            #line default
            #line hidden
            
            #line 600 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
            
            #line default
            #line hidden
            
            #line 609 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            
            #line default
            #line hidden
            
            #line 600 ""
Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line default
            #line hidden
            
            #line 609 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 608 ""
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<" +
                    "th><img class=\"icon\" src=\"");
            
            #line default
            #line hidden
            
            #line 609 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 610 ""
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                    "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistDetailTableHeadNoFav(string tplPath)
        {
string artistText = GeneralHelper.GetTranslatedString(17);
string ratingText = GeneralHelper.GetTranslatedString(205);
string formedText = GeneralHelper.GetTranslatedString(144);
string disbandedText = GeneralHelper.GetTranslatedString(145);
            
            #line 613 ""
Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line default
            #line hidden
            
            #line 620 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(artistText));
            
            #line default
            #line hidden
            
            #line 622 ""
Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line default
            #line hidden
            
            #line 622 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingText));
            
            #line default
            #line hidden
            
            #line 626 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line default
            #line hidden
            
            #line 626 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
            
            #line default
            #line hidden
            
            #line 627 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line default
            #line hidden
            
            #line 627 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
            
            #line default
            #line hidden
            
            #line 625 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line default
            #line hidden
            
            #line 625 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 627 ""
Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img cl" +
                    "ass=\"icon\" src=\"");
            
            #line default
            #line hidden
            
            #line 628 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 630 ""
Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t" +
                    "\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteAlbumDetailTableHead(string tplPath)
        {
string albumText = GeneralHelper.GetTranslatedString(5);
string artistText = GeneralHelper.GetTranslatedString(6);
string releaseTypeText = GeneralHelper.GetTranslatedString(97);
string ratingText = GeneralHelper.GetTranslatedString(205);
string releaseYearText = GeneralHelper.GetTranslatedString(284);
string favouriteText = GeneralHelper.GetTranslatedString(91);
            
            #line 635 ""
Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line default
            #line hidden
            
            #line 655 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(albumText));
            
            #line default
            #line hidden
            
            #line 657 ""
Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line default
            #line hidden
            
            #line 657 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(artistText));
            
            #line default
            #line hidden
            
            #line 658 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line default
            #line hidden
            
            #line 658 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            
            #line default
            #line hidden
            
            #line 659 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line default
            #line hidden
            
            #line 659 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingText));
            
            #line default
            #line hidden
            
            #line 660 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line default
            #line hidden
            
            #line 660 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseYearText));
            
            #line default
            #line hidden
            
            #line 661 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line default
            #line hidden
            
            #line 661 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteText));
            
            #line default
            #line hidden
            
            #line 662 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
        {
string albumText = GeneralHelper.GetTranslatedString(5);
string artistText = GeneralHelper.GetTranslatedString(6);
string releaseTypeText = GeneralHelper.GetTranslatedString(97);
string ratingText = GeneralHelper.GetTranslatedString(205);
string releaseYearText = GeneralHelper.GetTranslatedString(284);
string favouriteText = GeneralHelper.GetTranslatedString(91);
            
            #line 664 ""
Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line default
            #line hidden
            
            #line 687 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(albumText));
            
            #line default
            #line hidden
            
            #line 689 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            
            #line default
            #line hidden
            
            #line 691 ""
Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_Sor" +
                    "tByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line default
            #line hidden
            
            #line 691 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(artistText));
            
            #line default
            #line hidden
            
            #line 692 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            
            #line default
            #line hidden
            
            #line 692 ""
Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_Sor" +
                    "tByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line default
            #line hidden
            
            #line 693 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            
            #line default
            #line hidden
            
            #line 693 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            
            #line default
            #line hidden
            
            #line 696 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlb" +
                    "umList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line default
            #line hidden
            
            #line 695 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingText));
            
            #line default
            #line hidden
            
            #line 700 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            
            #line default
            #line hidden
            
            #line 700 ""
Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAl" +
                    "bumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line default
            #line hidden
            
            #line 696 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseYearText));
            
            #line default
            #line hidden
            
            #line 701 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            
            #line default
            #line hidden
            
            #line 701 ""
Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_S" +
                    "ortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            
            #line default
            #line hidden
            
            #line 698 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteText));
            
            #line default
            #line hidden
            
            #line 701 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            
            #line default
            #line hidden
            
            #line 701 ""
Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
        {
string albumText = GeneralHelper.GetTranslatedString(5);
string artistText = GeneralHelper.GetTranslatedString(6);
string releaseTypeText = GeneralHelper.GetTranslatedString(97);
string ratingText = GeneralHelper.GetTranslatedString(205);
string releaseYearText = GeneralHelper.GetTranslatedString(284);
string favouriteText = GeneralHelper.GetTranslatedString(91);
            
            #line 704 ""
Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line default
            #line hidden
            
            #line 729 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(albumText));
            
            #line default
            #line hidden
            
            #line 731 ""
Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line default
            #line hidden
            
            #line 731 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(artistText));
            
            #line default
            #line hidden
            
            #line 732 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line default
            #line hidden
            
            #line 732 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            
            #line default
            #line hidden
            
            #line 733 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line default
            #line hidden
            
            #line 733 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingText));
            
            #line default
            #line hidden
            
            #line 734 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line default
            #line hidden
            
            #line 734 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseYearText));
            
            #line default
            #line hidden
            
            #line 735 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line default
            #line hidden
            
            #line 735 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteText));
            
            #line default
            #line hidden
            
            #line 736 ""
Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
        {
string releaseTypeText = GeneralHelper.GetReleaseTypeText(releaseType);
string releaseYearText = GeneralHelper.GetYearLink(releaseYear);
string favouriteText = "&nbsp;";
if(isFavourite) { favouriteText = "<div class=\"favourite\"></div>"; }
            
            #line 740 ""
Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line default
            #line hidden
            
            #line 741 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteText));
            
            #line default
            #line hidden
            
            #line 741 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink" +
                    "(\'");
            
            #line default
            #line hidden
            
            #line 742 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            
            #line 742 ""
Write("\')\">");
            
            #line default
            #line hidden
            
            #line 742 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(albumName)));
            
            #line default
            #line hidden
            
            #line 742 ""
Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line 743 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(albumArtist)));
            
            #line default
            #line hidden
            
            #line 743 ""
Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line default
            #line hidden
            
            #line 743 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(albumArtist)));
            
            #line default
            #line hidden
            
            #line 744 ""
Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line default
            #line hidden
            
            #line 744 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            
            #line default
            #line hidden
            
            #line 745 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 745 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            
            #line 746 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 746 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseYearText));
            
            #line default
            #line hidden
            
            #line 747 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line default
            #line hidden
            
            #line 747 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 747 ""
Write("\\images/rating");
            
            #line default
            #line hidden
            
            #line 747 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            
            #line default
            #line hidden
            
            #line 749 ""
Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item)
        {
            
            #line 751 ""
 WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item)
        {
            
            #line 753 ""
 WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
        {
string releaseTypeText = GeneralHelper.GetReleaseTypeText(releaseType);
string releaseYearText = GeneralHelper.GetYearLink(releaseYear);
            
            #line 781 ""
Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAl" +
                    "bumLink(\'");
            
            #line default
            #line hidden
            
            #line 782 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            
            #line 782 ""
Write("\')\">");
            
            #line default
            #line hidden
            
            #line 782 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(albumName)));
            
            #line default
            #line hidden
            
            #line 782 ""
Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line 783 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(albumArtist)));
            
            #line default
            #line hidden
            
            #line 783 ""
Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line default
            #line hidden
            
            #line 783 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(albumArtist)));
            
            #line default
            #line hidden
            
            #line 784 ""
Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line default
            #line hidden
            
            #line 784 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            
            #line default
            #line hidden
            
            #line 785 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 785 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            
            #line 786 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 786 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseYearText));
            
            #line default
            #line hidden
            
            #line 787 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line default
            #line hidden
            
            #line 787 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            
            #line 787 ""
Write("\\images/rating");
            
            #line default
            #line hidden
            
            #line 787 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            
            #line default
            #line hidden
            
            #line 789 ""
Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item)
        {
            
            #line 791 ""
 WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item)
        {
            
            #line 793 ""
 WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
string formedText = GeneralHelper.GetYearLink(formed);
string disbandedText = GeneralHelper.GetYearLink(disbanded);
string favouriteText = "&nbsp;";
if(isFavourite) { favouriteText = "<div class=\"favourite\"></div>"; }
            
            #line 797 ""
Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line default
            #line hidden
            
            #line 798 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteText));
            
            #line default
            #line hidden
            
            #line 798 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line default
            #line hidden
            
            #line 799 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            
            #line 799 ""
Write("\');\">");
            
            #line default
            #line hidden
            
            #line 799 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(artistName)));
            
            #line default
            #line hidden
            
            #line 799 ""
Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 800 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            
            #line 801 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line 801 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(country)));
            
            #line default
            #line hidden
            
            #line 801 ""
Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            
            #line default
            #line hidden
            
            #line 801 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(country)));
            
            #line default
            #line hidden
            
            #line 802 ""
Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 802 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
            
            #line default
            #line hidden
            
            #line 803 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 803 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
            
            #line default
            #line hidden
            
            #line 804 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line default
            #line hidden
            
            #line 804 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            
            #line 805 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line default
            #line hidden
            
            #line 805 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            
            #line 807 ""
Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
        {
            
            #line 810 ""
 WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
string formedText = GeneralHelper.GetYearLink(formed);
string disbandedText = GeneralHelper.GetYearLink(disbanded);
string favouriteText = "&nbsp;";
if(isFavourite) { favouriteText = "<div class=\"favourite\"></div>"; }
            
            #line 835 ""
Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line default
            #line hidden
            
            #line 836 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteText));
            
            #line default
            #line hidden
            
            #line 836 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            
            #line default
            #line hidden
            
            #line 837 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            
            #line 837 ""
Write("\');\">");
            
            #line default
            #line hidden
            
            #line 837 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(artistName)));
            
            #line default
            #line hidden
            
            #line 837 ""
Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 838 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            
            #line 839 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 839 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
            
            #line default
            #line hidden
            
            #line 840 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 840 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
            
            #line default
            #line hidden
            
            #line 841 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line default
            #line hidden
            
            #line 841 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            
            #line 842 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line default
            #line hidden
            
            #line 842 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            
            #line 844 ""
Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item)
        {
            
            #line 847 ""
 WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item)
        {
            
            #line 850 ""
 WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
string formedText = GeneralHelper.GetYearLink(formed);
string disbandedText = GeneralHelper.GetYearLink(disbanded);
            
            #line 874 ""
Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_" +
                    "");
            
            #line default
            #line hidden
            
            #line 875 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            
            #line 875 ""
Write("\');\">");
            
            #line default
            #line hidden
            
            #line 875 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(artistName)));
            
            #line default
            #line hidden
            
            #line 875 ""
Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 876 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            
            #line 877 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 877 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(formedText));
            
            #line default
            #line hidden
            
            #line 878 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line 878 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedText));
            
            #line default
            #line hidden
            
            #line 879 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line default
            #line hidden
            
            #line 879 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            
            #line 880 ""
Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line default
            #line hidden
            
            #line 880 ""
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            
            #line 882 ""
Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item)
        {
            
            #line 885 ""
 WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item)
        {
            
            #line 888 ""
 WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
            
            #line default
            #line hidden
            
        }
        
        protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item)
        {
            
            #line 891 ""
 WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); 
            
            #line default
            #line hidden
            
        }
        
        public virtual void Initialize()
        {
            if ((this.Errors.HasErrors == false))
            {
                bool CountriesValueAcquired = false;
                if (this.Session.ContainsKey("Countries"))
                {
                    if ((typeof(List<NameIDClass>).IsAssignableFrom(this.Session["Countries"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClas" +
                                "s>\' of the parameter \'Countries\' did not match the type of the data passed to the" +
                                " template.");
                    }
                    else
                    {
                        this._CountriesField = ((List<NameIDClass>)(this.Session["Countries"]));
                        CountriesValueAcquired = true;
                    }
                }
                if ((CountriesValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Countries");
                    if ((data != null))
                    {
                        if ((typeof(List<NameIDClass>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClas" +
                                    "s>\' of the parameter \'Countries\' did not match the type of the data passed to the" +
                                    " template.");
                        }
                        else
                        {
                            this._CountriesField = ((List<NameIDClass>)(data));
                            CountriesValueAcquired = true;
                        }
                    }
                }
            }
        }
        
        private List<NameIDClass> Countries
        {
            get
            {
                return this._CountriesField;
            }
        }
    }
}
