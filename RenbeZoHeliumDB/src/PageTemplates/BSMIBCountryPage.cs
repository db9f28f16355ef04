#pragma warning disable 1591

namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Data.Sql;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "C:\Sources\mibxi_release_albumentry\source\Helium.DB\PageTemplates\BSMIBCountryPage.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBCountryPage : BSMIBCountryPageBase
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
            this.Write("\r\n");


#line 9 "C:\Sources\mibxi_release_albumentry\source\Helium.DB\PageTemplates\BSMIBCountryPage.tt"

    string templatePath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath; 

#line default
#line hidden
            this.PageHeadEx(templatePath, "fullwidth", "Favourite Page");
            this.WriteGeneralArtistContextMenu(true);
            this.WriteNavigation();
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\t\t\r\n\t\t\t<div class" +
                    "=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n" +
                    "\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li class=\"active\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(34)));
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div" +
                    " id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t");

    if(TopArtists.Count > 0)
    {

#line default
#line hidden
            this.Write("\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t<h2>");

        GetTranslatedString(138);

#line default
#line hidden
            this.Write("</h2>   \r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");


#line 39 "C:\Sources\mibxi_release_albumentry\source\Helium.DB\PageTemplates\BSMIBCountryPage.tt"

    	foreach(TopArtistHelper item in TopArtists)
        {


#line default
#line hidden
            this.WriteArtistItemFluid(templatePath, item);

        }

#line default
#line hidden
            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t<div class=\"clear\"></div> \r\n\t\t\t\t\t</div>\r\n\t\t\t\t\t");
 
    }

#line default
#line hidden
            this.Write("\r\n\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t<h2>");

    GetTranslatedString(23);

#line default
#line hidden
            this.Write(" (");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalArtistCount));
            this.Write(" ");

        GetTranslatedString(131);

#line default
#line hidden
            this.Write(")</h2>\r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");


#line 51 "C:\Sources\mibxi_release_albumentry\source\Helium.DB\PageTemplates\BSMIBCountryPage.tt"

    	foreach(TopArtistHelper item in ArtistsFromCountry)
        {


#line default
#line hidden
            this.WriteArtistItemFluid(templatePath, item);

        }

#line default
#line hidden
            this.Write("\t\t\t\t\t\t</ul>  \r\n\t\t\t\t\t</div>\r\n\r\n");


#line 58 "C:\Sources\mibxi_release_albumentry\source\Helium.DB\PageTemplates\BSMIBCountryPage.tt"

    if (PublishersFromCountry.Count > 0)
    {

#line default
#line hidden
            this.Write("\t\t\t\t\t");
            this.Write("\r\n\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t<h2>");

        GetTranslatedString(181);

#line default
#line hidden
            this.Write(" (");
            this.Write(this.ToStringHelper.ToStringWithCulture(PublishersFromCountry.Count));
            this.Write(" ");

        GetTranslatedString(182);

#line default
#line hidden
            this.Write(")</h2>\r\n\t\t\t\t\t\t<ul class=\"standard-list\">\r\n");


#line 64 "C:\Sources\mibxi_release_albumentry\source\Helium.DB\PageTemplates\BSMIBCountryPage.tt"

            foreach(NameIDClass item in PublishersFromCountry)
            {

#line default
#line hidden
            this.Write("\t\t\t\t\t\t\t<li class=\"standard-list\">\r\n\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Name)));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Name))); 
#line default
#line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t</li>\r\n");


#line 67 "C:\Sources\mibxi_release_albumentry\source\Helium.DB\PageTemplates\BSMIBCountryPage.tt"
 
            }

#line default
#line hidden
            this.Write("\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t</div>\r\n");


#line 70 "C:\Sources\mibxi_release_albumentry\source\Helium.DB\PageTemplates\BSMIBCountryPage.tt"
 
    }

#line default
#line hidden
            this.Write("\r\n\r\n\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n\r\n");
            this.PageFooter();
            return this.GenerationEnvironment.ToString();
        }
        
        #line 1 "C:\Sources\mibxi_release_albumentry\source\Helium.DB\PageTemplates\BSMIBCountryPage.tt"
 
	protected void GetTranslatedString(int index) 
	{
	 
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index))); 
	
	}
	    
    protected void PageHeadEx(string tplPath, string bodyID, string pageName)
    {
        string body;
        if (bodyID == String.Empty)
        {
            body = "<body>";
        }
        else
        {
            body = "<body id=\"" + bodyID + "\">";
        }

        this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"tex" +
                "t/html; charset=UTF-8\"/>\r\n\t<title>");
        this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scr" +
                "ipt language=\"JavaScript\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
                "\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" " +
                "src=\"");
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
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> " +
                "\r\n\r\n");
        this.Write(this.ToStringHelper.ToStringWithCulture(body));
        this.Write("\r\n");
    }
    
    protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
    {
        string body;
        if (bodyID == String.Empty)
        {
            body = "<body>";
        }
        else
        {
            body = "<body id=\"" + bodyID + "\">";
        }

        this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"tex" +
                "t/html; charset=UTF-8\"/>\r\n\t<title>");
        this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scr" +
                "ipt language=\"JavaScript\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
                "\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" " +
                "src=\"");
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
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href" +
                "=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
        this.Write(this.ToStringHelper.ToStringWithCulture(body));
        this.Write("\r\n");
    }

    protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
    {
        string body;
        if (bodyID == String.Empty)
        {
            body = "<body class=\"no-min-width\">";
        }
        else
        {
            body = "<body class=\"no-min-width\" id=\"" + bodyID + "\">";
        }

        this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"" +
                "text/html; charset=UTF-8\"/>\r\n\t<title>");
        this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
        this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scrip" +
                "t language=\"JavaScript\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" " +
                "src=\"");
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
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scrip" +
                "t language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(states));
        this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").sli" +
                "deToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb" +
                ".indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\")." +
                "find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\t" +
                "el.addClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState(" +
                "$(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $" +
                "(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');" +
                "\t\r\n\t\t\t\t\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetCollapsedStat" +
                "e($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeade" +
                "r\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function(" +
                ") {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') != -1" +
                ")\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t" +
                "\t\t\tel.addClass(\'active-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapse" +
                "dState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el =" +
                " $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel" +
                "\');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r" +
                "\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t" +
                "\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t" +
                "\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} " +
                "\r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\tw" +
                "indow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeig" +
                "ht(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theS" +
                "ize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSi" +
                "ze;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn file" +
                "name.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
        this.Write(this.ToStringHelper.ToStringWithCulture(body));
        this.Write("\r\n");
     
    }
    
    protected void PageFooter()
    {
        this.Write("</body>\r\n</html>\r\n");
    }
    
    protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
    {        
    
        string year = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
        if (track.Year <= 0)
        {
        	year = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
        }
        
        string subTrack = (track.IsSubtrack) ? "PlaySubtrackItem(" + iterator + "," : "";
        string activeTrackRow = "";
        if (activeTrackId == track.DetailID) activeTrackRow = "ActiveTrackRow";  
        
        this.Write(" \r\n\t<tr id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(activeTrackRow));
        this.Write("\">   \r\n\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
        this.Write("</td>\r\n\t");

	if (showFavourite)
	{

        this.Write("\t<td class=\"favourite\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
        this.Write("</td>\r\n\t");

	}

        this.Write("\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(artString));
        this.Write("</td>\r\n\t<td><a title=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(track.TitleString)));
        this.Write("\" href=\"did_");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(track.TitleString)));
        this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"" +
                "");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(year));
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

        this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top" +
                "\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                "eAndPlay(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
        this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueN" +
                "extByID(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLa" +
                "stByID(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                "eAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                "\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
     
    }
    
    protected void WriteGeneralPublisherContextMenu()
    {     

        this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox" +
                "_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditL" +
                "abelProfile(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
        this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
 
    }    
    
    protected void WriteGeneralAlbumContextMenu()
    {        

        this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onc" +
                "lick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAl" +
                "bumNext(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlb" +
                "um(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
                "lMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                "oseAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return fals" +
                "e;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
                "seAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
        this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
     
    }    
    
    protected void WriteGeneralArtistContextMenu(bool includeDiscover)
    {        

        this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onc" +
                "lick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false" +
                ";\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                "oseAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\t\r\n\t\t");
  if (includeDiscover) { 
        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                "us(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
        this.Write("</a></li>\r\n\t\t");
 } 
        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus" +
                "(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                "oseAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return fals" +
                "e;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
                "pdateArtistPicture(MIB.UI.ActiveId);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
        this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
        
    }
    
    protected void WriteGeneralAlbumPictureContextMenu(int albumId)
    {        

        this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a hr" +
                "ef=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpd" +
                "ateAlbumPicture(\'");
        this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
        this.Write("\');\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        
    }    
    
    protected void WriteGeneralArtistPictureContextMenu(int artistId)
    {        

        this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a h" +
                "ref=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
        this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
                "pdateArtistPicture(\'");
        this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("\');\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        
    }    
    
    protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
    {    
    
        
        string activeTrackRow = "";
        if (activeTrackId == track.DetailID) activeTrackRow = "ActiveTrackRow";
        
        string subTrack = (track.IsSubtrack) ? "PlaySubtrackItem(" + iterator + "," : "";                                                                                                                             
        
        this.Write("\t<tr id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(activeTrackRow));
        this.Write("\">\r\n\t\t<td class=\"favourite\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
        this.Write("</td>\r\n\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(artString));
        this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(track.TitleString)));
        this.Write("\" href=\"did_");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(track.TitleString)));
        this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton" +
                "\" id=\"");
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
    	string isFav = (isFavourite) ? "<div class=\"favourite\"></div>" : "&nbsp;";  
    	this.Write(" \r\n\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(isFav));
        this.Write("\r\n");
    }
    
    protected void WriteReleaseType(int value)
    {
    	string isFav = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);  
    	this.Write(" \r\n\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(isFav));
        this.Write("\r\n");
    }
    
    protected void WriteNavigation()
	{ 

        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side" +
                "-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><sp" +
                "an>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot();" +
                " return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot" +
                "(); return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); r" +
                "eturn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview" +
                "(); return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
                "urn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot()" +
                "; return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                "(); return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot();" +
                " return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); r" +
                "eturn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retu" +
                "rn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
        this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

	}

    protected void WriteNavigationAndAlbumFilter(string Filter, List<String> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
	{ 

        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side" +
                "-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><sp" +
                "an>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot();" +
                " return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot" +
                "(); return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); r" +
                "eturn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview" +
                "(); return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
                "urn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot()" +
                "; return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                "(); return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot();" +
                " return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); r" +
                "eturn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retu" +
                "rn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
        this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 if (PageCount > 0) { 
        this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t" +
                "");

					string active = "";
					if (Filter == "") { active = " class=\"span2 active\"";} else { active = " class=\"span2\"";};
					
        this.Write("\t\t\t\t\t<li");
        this.Write(this.ToStringHelper.ToStringWithCulture(active));
        this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external" +
                ".ShowAlbumDetailsEx(0, ");
        this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
        this.Write(");\">*</a></li>\r\n\t\t\t\t\t");

						foreach(string lRow in Letters)
						{ 
							if (lRow == Filter) { active = " class=\"span2 active\"";} else { active = " class=\"span2\"";};
					
        this.Write("\t\t\t\t\t<li");
        this.Write(this.ToStringHelper.ToStringWithCulture(active));
        this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
        this.Write(this.ToStringHelper.ToStringWithCulture(lRow));
        this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
        this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
        this.Write(");\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(lRow));
        this.Write("</a></li>\r\n\t\t\t\t\t");
   };
        this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
        this.Write("\r\n\t\t");
 if (ReleaseTypes != null) { 
        this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");

					foreach (NameIDClass r in ReleaseTypes)
					{
						string isActive = String.Empty;
						if (r.ID == ReleaseTypeFilter)
						{ 
							isActive = "active";
						}
					
        this.Write("\t\t\t<li class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(isActive));
        this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
        this.Write(this.ToStringHelper.ToStringWithCulture(r.ID));
        this.Write(");\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(r.Name));
        this.Write("</a></li>\r\n\t\t\t");
 }; 
        this.Write("\t\t</ul>\r\n\t\t");
 } 
        this.Write("    </div>\r\n");

    }

    protected void WriteNavigationAndArtistFilter(string Filter, List<String> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
	{ 

        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side" +
                "-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><sp" +
                "an>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot();" +
                " return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot" +
                "(); return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); r" +
                "eturn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview" +
                "(); return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
                "urn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot()" +
                "; return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                "(); return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot();" +
                " return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); r" +
                "eturn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retu" +
                "rn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
        this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

	}

	    
    protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
    {
    	string favClass = "favourite";
    	if (!IsFavourite) favClass = "favourite hidden";
    	string itemsText = GeneralHelper.GetTranslatedString(191);
    	int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
    	string ratingClass = "ratingcontainer";
    	if ((!IsFavourite) && (rating == 0))ratingClass = " ratingcontainer-hidden";
    	
		this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                "<a title=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(ArtistName)));
        this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
        this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
        this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(rating));
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"conten" +
                "tcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t" +
                "\t<a title=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(ArtistName)));
        this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
        this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
        this.Write("\');\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(ArtistName)));
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
        this.Write(" ");
        this.Write(this.ToStringHelper.ToStringWithCulture(itemsText));
        this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
                "=\"ArtistHoverButtonF\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

    }
    
    protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
    {
    	string favClass = "favourite";
    	if (!IsFavourite) favClass = "favourite hidden";
    	string itemsText = GeneralHelper.GetTranslatedString(191);
    	int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
    	string ratingClass = "ratingcontainer";
    	if ((!IsFavourite) && (rating == 0))ratingClass = " ratingcontainer-hidden";
    	
		this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                "<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(rating));
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"c" +
                "ontentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t" +
                "\t\t\t\t<span class=\"unavailable\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(ArtistName)));
        this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
        this.Write(" ");
        this.Write(this.ToStringHelper.ToStringWithCulture(itemsText));
        this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
                "=\"ArtistHoverButtonF\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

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
    	this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t" +
                "\t<a title=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
        this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
        this.Write("\" alt=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
        this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=" +
                "\"JavaScript: window.external.ViewOnlineArtist(\'");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
        this.Write("\'); \">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
        this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

    }

    protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
    {
    	string favClass = "favourite";
    	if (!item.IsFavourite) favClass = "favourite hidden";
    	string itemsText = GeneralHelper.GetTranslatedString(191);
    	int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating);
    	string ratingClass = "ratingcontainer";
    	if ((!item.IsFavourite) && (rating == 0))ratingClass = " ratingcontainer-hidden";  
	
	this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                "<a href=\"#\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
        this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
        this.Write("\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
        this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(rating));
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"co" +
                "ntentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" " +
                "id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
        this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
        this.Write("\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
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
    
    protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
    {
    	string favClass = "favourite";
    	if (!IsFavourite) favClass = "favourite hidden";
    	int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
    	string ratingClass = "ratingcontainer";
    	if ((!IsFavourite) && (rating == 0))ratingClass = " ratingcontainer-hidden";
    	
		this.Write("\t\t\t\t\t<li class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
        this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(AlbumName)));
        this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
        this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
        this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(rating));
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");

							if (writeArtist)
							{
							
        this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");

							}
							else
							{
							
        this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r" +
                "\n\t\t\t\t\t\t\t");

							};
							
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(AlbumName)));
        this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
        this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
        this.Write("\')\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(AlbumName)));
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");

							if (writeArtist)
							{
							
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(AlbumArtist)));
        this.Write("\" href=\"#\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(AlbumArtist)));
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(AlbumArtist)));
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");

							};
							
        this.Write(" \r\n\t\t\t\t\t\t\t\t");

							if (ReleaseYear > 0)
							{
							
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.Show" +
                "Year(\'");
        this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
        this.Write("\'); \">");
        this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");

							} else
							{
							
        this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");

							};
							
        this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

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
		WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
	}
	
	protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
	{
    	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
	}

	protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
	{
    	WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
	}	
	
	protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital  item)
	{
		this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
                "itle=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.AlbumName)));
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
        this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.AlbumName)));
        this.Write("\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
        this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a ti" +
                "tle=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.AlbumName)));
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
        this.Write("\'); \">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.AlbumName)));
        this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
        this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
        this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

	}

	protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
    {	
    	string countText = GeneralHelper.GetTranslatedString(316);
    	
		this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
                "itle=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
        this.Write("\" href=\"#\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
        this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img a" +
                "lt=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
        this.Write("\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
        this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a titl" +
                "e=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
        this.Write("\" href=\"#\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
        this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
        this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
        this.Write(" ");
        this.Write(this.ToStringHelper.ToStringWithCulture(countText));
        this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
        this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r" +
                "\n\r\n");

    }
     
    protected void TestMethodFluid()
    {  
    	this.Write("\t<h2>test</h2>\r\n");	
    }
    
    protected void WriteArtistDetailTableHead(string tplPath)
    {
    	string clname = GeneralHelper.GetTranslatedString(17);
    	string cltotal = GeneralHelper.GetTranslatedString(205);
    	string clformed = GeneralHelper.GetTranslatedString(144);
    	string cldisband = GeneralHelper.GetTranslatedString(145);
    
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t" +
                "\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>" +
                "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width" +
                ": 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
                "\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t" +
                "<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(clname));
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(cltotal));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(clformed));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(cldisband));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<t" +
                "h><img class=\"icon\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

    }

    protected void WriteArtistDetailTableHeadWithSort(string tplPath, String SortName, String SortCount, String SortFormed, String SortDisbanded)
    {
    	string clname = GeneralHelper.GetTranslatedString(17);
    	string cltotal = GeneralHelper.GetTranslatedString(205);
    	string clformed = GeneralHelper.GetTranslatedString(144);
    	string cldisband = GeneralHelper.GetTranslatedString(145);
    
    	this.Write("\r\n");
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t" +
                "\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>" +
                "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width" +
                ": 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
                "\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t" +
                "<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: wind" +
                "ow.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPane" +
                "l\', 0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(clname));
        this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
        this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                "earchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(cltotal));
        this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                "earchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);" +
                "\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(clformed));
        this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                "earchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0" +
                ");\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(cldisband));
        this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<t" +
                "h><img class=\"icon\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

    }    

    protected void WriteArtistDetailTableHeadNoFav(string tplPath)
    {
    	string clname = GeneralHelper.GetTranslatedString(17);
    	string cltotal = GeneralHelper.GetTranslatedString(205);
    	string clformed = GeneralHelper.GetTranslatedString(144);
    	string cldisband = GeneralHelper.GetTranslatedString(145);
    
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                "\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 1" +
                "05px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style" +
                "=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</col" +
                "group>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(clname));
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(cltotal));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(clformed));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(cldisband));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<t" +
                "h><img class=\"icon\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

    }

    protected void WriteAlbumDetailTableHead(string tplPath)
    {
    	string clname = GeneralHelper.GetTranslatedString(5);
    	string clartist = GeneralHelper.GetTranslatedString(6);
    	string clreleasetype = GeneralHelper.GetTranslatedString(97);
    	string cltotal = GeneralHelper.GetTranslatedString(205);
    	string clyear = GeneralHelper.GetTranslatedString(284);
    	string clrating = GeneralHelper.GetTranslatedString(91);
    
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t" +
                "\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width" +
                ": 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=" +
                "\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>" +
                "\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(clname));
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(clartist));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(clreleasetype));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(cltotal));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(clyear));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(clrating));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

    }

    protected void WriteAlbumDetailTableHeadWithSort(string tplPath, String sortName, String sortArtist, String sortReleaseType, String sortItems, String sortYear, String sortRating)
    {
    	string clname = GeneralHelper.GetTranslatedString(5);
    	string clartist = GeneralHelper.GetTranslatedString(6);
    	string clreleasetype = GeneralHelper.GetTranslatedString(97);
    	string cltotal = GeneralHelper.GetTranslatedString(205);
    	string clyear = GeneralHelper.GetTranslatedString(284);
    	string clrating = GeneralHelper.GetTranslatedString(91);
    
    	this.Write("\r\n");
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t" +
                "\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
                "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width" +
                ": 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=" +
                "\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>" +
                "\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.e" +
                "xternal.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', " +
                "0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(clname));
        this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
        this.Write("</a></th> \r\n");
        this.Write("\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArt" +
                "ist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(clartist));
        this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_S" +
                "ortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(clreleasetype));
        this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Searc" +
                "hAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(cltotal));
        this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Searc" +
                "hAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(clyear));
        this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_S" +
                "ortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(clrating));
        this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r" +
                "\n");

    }

	protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
    {
    	string clname = GeneralHelper.GetTranslatedString(5);
    	string clartist = GeneralHelper.GetTranslatedString(6);
    	string clreleasetype = GeneralHelper.GetTranslatedString(97);
    	string cltotal = GeneralHelper.GetTranslatedString(205);
    	string clyear = GeneralHelper.GetTranslatedString(284);
    	string clrating = GeneralHelper.GetTranslatedString(91);
    
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t" +
                "\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130" +
                "px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wi" +
                "dth: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                "\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(clname));
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(clartist));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(clreleasetype));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(cltotal));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(clyear));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(clrating));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

    }
    
    protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
    { 
		
		string relType = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
		string year = GeneralHelper.GetYearLink(releaseYear);
		string isFav = "&nbsp;";
		if (isFavourite) isFav = "<div class=\"favourite\"></div>"; 
	
		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(isFav));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLi" +
                "nk(\'");
        this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
        this.Write("\')\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(albumName)));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(albumArtist)));
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(albumArtist)));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(relType));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(year));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=" +
                "\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
        this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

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
		
		string relType = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
		string year = GeneralHelper.GetYearLink(releaseYear);
	
		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.exter" +
                "nal.ShowAlbumLink(\'");
        this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
        this.Write("\')\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(albumName)));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(albumArtist)));
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(albumArtist)));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(relType));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(year));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"" +
                "\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
        this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

	}
	
    protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item)
    {
        WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
    }

    protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item)
    {
        WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
    }

    protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems,string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
    {
		string year1 = GeneralHelper.GetYearLink(formed);
		string year2 = GeneralHelper.GetYearLink(disbanded);
		string isFav = "&nbsp;";
	if (isFavourite) isFav = "<div class=\"favourite\"></div>"; 
	
		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(isFav));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
        this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("\');\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(artistName)));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(country)));
        this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(country)));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(year1));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(year2));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

    }
    
    protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
    {
        WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
    }

    protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
    {
		string year1 = GeneralHelper.GetYearLink(formed);
		string year2 = GeneralHelper.GetYearLink(disbanded);
		string isFav = "&nbsp;";
		if (isFavourite) isFav = "<div class=\"favourite\"></div>"; 
	
		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(isFav));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
        this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("\');\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(artistName)));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(year1));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(year2));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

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
		string year1 = GeneralHelper.GetYearLink(formed);
		string year2 = GeneralHelper.GetYearLink(disbanded);
	
		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id" +
                "_");
        this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("\');\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(artistName)));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(year1));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(year2));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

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
    /// <summary>
    /// Access the Paramaters argument to initialize the fields
    /// </summary>
	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> _TopArtistsField;

	    
	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> TopArtists
	{
		get{
			return _TopArtistsField;
		}
	}
	private string _CountryField;

	    
	private string Country
	{
		get{
			return _CountryField;
		}
	}
	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> _ArtistsFromCountryField;

	    
	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> ArtistsFromCountry
	{
		get{
			return _ArtistsFromCountryField;
		}
	}
	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _PublishersFromCountryField;

	    
	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> PublishersFromCountry
	{
		get{
			return _PublishersFromCountryField;
		}
	}
	private int _TotalArtistCountField;

	    
	private int TotalArtistCount
	{
		get{
			return _TotalArtistCountField;
		}
	}

    /// <summary>
    /// Initialize the fields using the Parameters argument.
    /// </summary>
    public virtual void Initialize()
    {
        if(!Errors.HasErrors)
        {
		bool TopArtistsValueAcquired = false;
		if(Session.ContainsKey("TopArtists"))
		{
			if(typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(Session["TopArtists"].GetType()))
			{
				this._TopArtistsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(Session["TopArtists"]));
				TopArtistsValueAcquired = true;
			}
			else
			{
				this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.To" +
						"pArtistHelper>\' of the parameter \'TopArtists\' did not match the type of the dat" +
						"a passed to the template.");
			}
		}
		if((TopArtistsValueAcquired == false))
		{
			object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TopArtists");
			if((data != null))
			{
				if(typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(data.GetType()))
				{
					this._TopArtistsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(data));
				}
				else
				{
					this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.To" +
							"pArtistHelper>\' of the parameter \'TopArtists\' did not match the type of the dat" +
							"a passed to the template.");
				}
			}
		}
		bool CountryValueAcquired = false;
		if(Session.ContainsKey("Country"))
		{
			if(typeof(string).IsAssignableFrom(Session["Country"].GetType()))
			{
				this._CountryField = ((string)(Session["Country"]));
				CountryValueAcquired = true;
			}
			else
			{
				this.Error("The type \'System.String\' of the parameter \'Country\' did not match the type of " +
						"the data passed to the template.");
			}
		}
		if((CountryValueAcquired == false))
		{
			object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Country");
			if((data != null))
			{
				if(typeof(string).IsAssignableFrom(data.GetType()))
				{
					this._CountryField = ((string)(data));
				}
				else
				{
					this.Error("The type \'System.String\' of the parameter \'Country\' did not match the type of " +
							"the data passed to the template.");
				}
			}
		}
		bool ArtistsFromCountryValueAcquired = false;
		if(Session.ContainsKey("ArtistsFromCountry"))
		{
			if(typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(Session["ArtistsFromCountry"].GetType()))
			{
				this._ArtistsFromCountryField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(Session["ArtistsFromCountry"]));
				ArtistsFromCountryValueAcquired = true;
			}
			else
			{
				this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.To" +
						"pArtistHelper>\' of the parameter \'ArtistsFromCountry\' did not match the type of" +
						" the data passed to the template.");
			}
		}
		if((ArtistsFromCountryValueAcquired == false))
		{
			object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistsFromCountry");
			if((data != null))
			{
				if(typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(data.GetType()))
				{
					this._ArtistsFromCountryField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(data));
				}
				else
				{
					this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.To" +
							"pArtistHelper>\' of the parameter \'ArtistsFromCountry\' did not match the type of" +
							" the data passed to the template.");
				}
			}
		}
		bool PublishersFromCountryValueAcquired = false;
		if(Session.ContainsKey("PublishersFromCountry"))
		{
			if(typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(Session["PublishersFromCountry"].GetType()))
			{
				this._PublishersFromCountryField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(Session["PublishersFromCountry"]));
				PublishersFromCountryValueAcquired = true;
			}
			else
			{
				this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Na" +
						"meIDClass>\' of the parameter \'PublishersFromCountry\' did not match the type of " +
						"the data passed to the template.");
			}
		}
		if((PublishersFromCountryValueAcquired == false))
		{
			object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PublishersFromCountry");
			if((data != null))
			{
				if(typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()))
				{
					this._PublishersFromCountryField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
				}
				else
				{
					this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Na" +
							"meIDClass>\' of the parameter \'PublishersFromCountry\' did not match the type of " +
							"the data passed to the template.");
				}
			}
		}
		bool TotalArtistCountValueAcquired = false;
		if(Session.ContainsKey("TotalArtistCount"))
		{
			if(typeof(int).IsAssignableFrom(Session["TotalArtistCount"].GetType()))
			{
				this._TotalArtistCountField = ((int)(Session["TotalArtistCount"]));
				TotalArtistCountValueAcquired = true;
			}
			else
			{
				this.Error("The type \'System.Int32\' of the parameter \'TotalArtistCount\' did not match the " +
						"type of the data passed to the template.");
			}
		}
		if((TotalArtistCountValueAcquired == false))
		{
			object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TotalArtistCount");
			if((data != null))
			{
				if(typeof(int).IsAssignableFrom(data.GetType()))
				{
					this._TotalArtistCountField = ((int)(data));
				}
				else
				{
					this.Error("The type \'System.Int32\' of the parameter \'TotalArtistCount\' did not match the " +
							"type of the data passed to the template.");
					return;
				}
			}
		}
        }
    }
    #line default
    #line hidden
}
}

#line default
#line hidden
#pragma warning restore 1591
