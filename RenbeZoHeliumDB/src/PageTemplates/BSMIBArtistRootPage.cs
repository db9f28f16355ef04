namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBArtistRootPage : BSMIBArtistRootPageBase {
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> _Artists3MonthField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> _ArtistsYearField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> _ArtistsNeverPlayedField;
        
        private int _ActiveTrackField;

        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem> _ArtistListField;
        
        private bool _AlbumArtistModeField;
        
        private string _ActiveTabField;
        
        public virtual string TransformText() {

Write("\r\n");






Write("\r\n");





Write("\r\n");





Write("\r\n");



Write("\r\n \r\n");


Write("\r\n");


	string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;
	PageHeadEx(tplPath,"fullwidth", "Artists Root Page");

            this.Write(" \r\n");
 	WriteGeneralArtistContextMenu(true);
 
	WriteNavigation();
	int pageTitle = 204;
	if (AlbumArtistMode)
	{
		pageTitle = 340;
	}
            this.Write(" \r\n\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\r\n\r\n\t\t" +
                    "\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 bre" +
                    "adcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fa" +
                    "lse;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(pageTitle)));

this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t");
 if (ArtistList.Count > 0){ 
            this.Write("            <div class=\"row-fluid\" style=\"height: 42px;\">\r\n\t\t\t\t<ul cla" +
                    "ss=\"htabs span12\">     \r\n\t\t\t\t\t<li class=\"selected\"><h2><a href=\"#tab1\">");

GetTranslatedString(348);

this.Write("</a></h2></li> \r\n\t\t\t\t\t<li><h2><a href=\"#tab2\">");

GetTranslatedString(345);

this.Write("</a></h2></li>  \r\n\t\t\t\t\t<li><h2><a href=\"#tab3\">");

GetTranslatedString(346);

this.Write("</a></h2></li>   \r\n\t\t\t\t\t<li><h2><a href=\"#tab4\">");

GetTranslatedString(347);

this.Write("</a></h2></li> \r\n\t\t\t\t</ul>\r\n\t\t\t</div>\r\n\t\t\t");
 } 
            this.Write("\r\n            <div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex" +
                    "\" class=\"span12\">\r\n\r\n\t\t\t\t\t");
 if (ArtistList.Count == 0){ 
            this.Write("\t\t\t\t\t<h3>");
 GetTranslatedString(371); 
            this.Write("</h3>\r\n\t\t\t\t\t");
 } else{ 
            this.Write("\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab1\">\r\n\t\t\t\t\t\t<ul class=\"thumbn" +
                    "ails span12\">\r\n\t\t\t\t\t\t");

	foreach (RenbeZo.Helium.DB.Data.ArtistPagingItem item in ArtistList)
	{
		WriteArtistPagingItemFluid(tplPath, item);
	}
            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t\t\t\t<a href=\"JavaScri" +
                    "pt: window.external.ArtistList_FilterByChar(\'\'); window.external.ShowArtistDetail" +
                    "sEx(0, 0);\" class=\"btn btn-small\">");

GetTranslatedString(357);

this.Write("</a>\r\n       \t\t\t\t\t</p>\r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id" +
                    "=\"tab2\">\r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");

	foreach (RenbeZo.Helium.DB.Data.TopArtistHelper item in Artists3Month)
	{
		WriteArtistItemFluid(tplPath, item);
	}
            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"t" +
                    "ab3\">\r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");

	foreach (RenbeZo.Helium.DB.Data.TopArtistHelper item in ArtistsYear)
	{
		WriteArtistItemFluid(tplPath, item);
	}
            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"" +
                    "tab4\">\r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");

	foreach (RenbeZo.Helium.DB.Data.TopArtistHelper item in ArtistsNeverPlayed)
	{
		WriteArtistItemFluid(tplPath, item);
	}
            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t</div>\r\n\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n");
 if(ActiveTab != "") WriteLine("<script>tabSwitchId = '" + ActiveTab + "';</script>"); 
            this.Write("\r\n");

PageFooter();

            return this.GenerationEnvironment.ToString();
        }
        
        private string HtmlEncoded(object value)
        {
            return global::System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
        }
        
        protected void GetTranslatedString(int index)
        {

            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));

        }
        
        protected void PageHeadEx(string tplPath, string bodyID, string pageName)
        {
string bodyTag;
if (bodyID == string.Empty) {
	bodyTag = "<body>";
} else {
	bodyTag = string.Format("<body id=\"{0}\">", bodyID);
}

            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content" +
                    "=\"text/html; charset=UTF-8\"/>\r\n\t<title>");

this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<s" +
                    "cript language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"" +
                    "");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javasc" +
                    "ript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScri" +
                    "pt\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=" +
                    "\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</hea" +
                    "d> \r\n\r\n");

this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));

            this.Write("\r\n");

        }
        
        protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
        {
string bodyTag;
if (bodyID == string.Empty) {
	bodyTag = "<body>";
} else {
	bodyTag = string.Format("<body id=\"{0}\">", bodyID);
}

            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content" +
                    "=\"text/html; charset=UTF-8\"/>\r\n\t<title>");

this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<s" +
                    "cript language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"" +
                    "");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javasc" +
                    "ript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScri" +
                    "pt\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=" +
                    "\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<lin" +
                    "k href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</he" +
                    "ad> \r\n\r\n");

this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));

            this.Write("\r\n");

        }
        
        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
        {
string bodyTag;
if (bodyID == string.Empty) {
	bodyTag = "<body class=\"no-min-width\">";
} else {
	bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
}

            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" conten" +
                    "t=\"text/html; charset=UTF-8\"/>\r\n\t<title>");

this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<s" +
                    "cript language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"" +
                    "");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScri" +
                    "pt\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=" +
                    "\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t" +
                    "<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");

this.Write(this.ToStringHelper.ToStringWithCulture(states));

            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").sl" +
                    "ideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (s" +
                    "b.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader" +
                    "\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t" +
                    "\t\tel.addClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedSta" +
                    "te($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el " +
                    "= $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActi" +
                    "ve\');\t\r\n\t\t\t\t\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetCollapsed" +
                    "State($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".pan" +
                    "elHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(" +
                    "200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(" +
                    "\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").fin" +
                    "d(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'active-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.ext" +
                    "ernal.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t" +
                    "{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.r" +
                    "emoveClass(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this" +
                    ").attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction to" +
                    "ggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==" +
                    "\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twind" +
                    "ow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.sr" +
                    "c = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapse" +
                    "dState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t" +
                    "\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj." +
                    "width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t" +
                    "\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\" +
                    "\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");

this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));

            this.Write("\r\n");

        }
        
        protected void PageFooter()
        {

            this.Write("</body>\r\n</html>\r\n");

        }
        
        protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
        {
string year = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
if (track.Year <= 0) {
	year = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
}

string activeTrackIDStr = "";
if (activeTrackId == track.DetailID)
{
    activeTrackIDStr = "ActiveTrackRow";
}

            this.Write(" \r\n\t<tr id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            this.Write("\" class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(activeTrackIDStr));

            this.Write("\">   \r\n\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));

            this.Write("</td>\r\n\t");
 if (showFavourite){ 
            this.Write("\t<td class=\"favourite\">");

this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

            this.Write("</td>\r\n\t");
 } 
            this.Write("\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(artString));

            this.Write("</td>\r\n\t<td><a title=\"");

this.Write(this.HtmlEncoded(track.TitleString));

            this.Write("\" href=\"did_");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            this.Write("\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");

this.Write(this.HtmlEncoded(track.TitleString));

            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton" +
                    "\"  id=\"");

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

            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\"" +
                    ">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAndPlay(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));

            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "NextByID(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));

            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "LastByID(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));

            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return fa" +
                    "lse;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));

            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");

        }
        
        protected void WriteGeneralPublisherContextMenu()
        {

            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arr" +
                    "owbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external" +
                    ".EditLabelProfile(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));

            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");

        }
        
        protected void WriteGeneralAlbumContextMenu()
        {

            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
                    "\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); retur" +
                    "n false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));

            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAlbumNext(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));

            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAlbum(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));

            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return f" +
                    "alse;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));

            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); re" +
                    "turn false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclic" +
                    "k=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclic" +
                    "k=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return f" +
                    "alse;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));

            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");

        }
        
        protected void WriteGeneralArtistContextMenu(bool includeDiscover)
        {

            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
                    "\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); " +
                    "return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));

            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclic" +
                    "k=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

            this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover) { 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                    "us(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));

            this.Write("</a></li>\r\n\t\t");
 } 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                    "us(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));

            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); r" +
                    "eturn false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.A" +
                    "ddUpdateArtistPicture(MIB.UI.ActiveId);\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");

        }
        
        protected void WriteGeneralAlbumPictureContextMenu(int albumId)
        {

            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
                    " href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
                    "pdateAlbumPicture(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

            this.Write("\');\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

        }
        
        protected void WriteGeneralArtistPictureContextMenu(int artistId)
        {

            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
                    " href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(" +
                    "");

this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

            this.Write("); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.A" +
                    "ddUpdateArtistPicture(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

            this.Write("\');\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

        }
        
        protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId)
        {
string activeTrackIDStr = "";
if (activeTrackId == track.DetailID)
{
    activeTrackIDStr = "ActiveTrackRow";
}

            this.Write("\t<tr id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            this.Write("\" class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(activeTrackIDStr));

            this.Write("\">\r\n\t\t<td class=\"favourite\">");

this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

            this.Write("</td>\r\n\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(artString));

            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");

this.Write(this.HtmlEncoded(track.TitleString));

            this.Write("\" href=\"did_");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            this.Write("\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");

this.Write(this.HtmlEncoded(track.TitleString));

            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton" +
                    "\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" sr" +
                    "c=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images\\rating");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));

            this.Write(".png\"/></td>\r\n\t</tr>\r\n");

        }
        
        protected void WriteFavouriteIcon(bool isFavourite)
        {
string favStr = "&nbsp;";
if (isFavourite) { favStr = "<div class=\"favourite\"></div>"; }

            this.Write(" \r\n\t");

this.Write(this.ToStringHelper.ToStringWithCulture(favStr));

            this.Write("\r\n");

        }
        
        protected void WriteReleaseType(int value)
        {

string text = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);

            this.Write(" \r\n\t");

this.Write(this.ToStringHelper.ToStringWithCulture(text));

            this.Write("\r\n");

        }
        
        protected void WriteNavigation()
        {

            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-" +
                    "side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fal" +
                    "se;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); " +
                    "return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervi" +
                    "ew(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); r" +
                    "eturn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot" +
                    "(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoo" +
                    "t(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot()" +
                    "; return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics()" +
                    "; return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                    "urn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));

            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

        }
        
        protected void WriteNavigationAndAlbumFilter(string Filter, System.Collections.Generic.List<String> Letters, int ReleaseTypeFilter, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes, int PageCount)
        {

            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-" +
                    "side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fal" +
                    "se;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); " +
                    "return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervi" +
                    "ew(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); r" +
                    "eturn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot" +
                    "(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoo" +
                    "t(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot()" +
                    "; return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics()" +
                    "; return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                    "urn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));

            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 if (PageCount > 0){ 
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>" +
                    "\r\n\t\t\t\t\t");

string active = "";
if (Filter == "") { 
	active = " class=\"span2 active\""; 
} 
else 
{ 
	active = " class=\"span2\"";
}

            this.Write("\t\t\t\t\t<li");

this.Write(this.ToStringHelper.ToStringWithCulture(active));

            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.extern" +
                    "al.ShowAlbumDetailsEx(0, ");

this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));

            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
 foreach (string letter in Letters){ 

active = "";
if (letter == Filter) { 
	active = " class=\"span2 active\""; 
} 
else 
{ 
	active = " class=\"span2\"";
}

            this.Write("\t\t\t\t\t<li");

this.Write(this.ToStringHelper.ToStringWithCulture(active));

            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(letter));

            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");

this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));

            this.Write(");\">");

this.Write(this.ToStringHelper.ToStringWithCulture(letter));

            this.Write("</a></li>\r\n\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
            this.Write("\r\n\t\t");
 if (ReleaseTypes != null){ 
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
 foreach (RenbeZo.Helium.DB.Data.NameIDClass type in ReleaseTypes) { 

					string active = string.Empty;
					if (type.ID == ReleaseTypeFilter){ active = "active"; }
			
            this.Write("\t\t\t<li class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(active));

            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");

this.Write(this.ToStringHelper.ToStringWithCulture(type.ID));

            this.Write(");\">");

this.Write(this.ToStringHelper.ToStringWithCulture(type.Name));

            this.Write("</a></li>\r\n\t\t\t");
 } 
            this.Write("\t\t</ul>\r\n\t\t");
 } 
            this.Write("    </div>\r\n");

        }
        
        protected void WriteNavigationAndArtistFilter(string Filter, System.Collections.Generic.List<string> Letters, int ArtistFilter, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes, int PageCount)
        {

            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-" +
                    "side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fal" +
                    "se;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); " +
                    "return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervi" +
                    "ew(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); r" +
                    "eturn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot" +
                    "(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoo" +
                    "t(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot()" +
                    "; return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics()" +
                    "; return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                    "urn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));

            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

        }
        
        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {

string isFavCss = "favourite";
if (!IsFavourite) { isFavCss = "favourite hidden"; }
string albumsText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
string ratingDivClass = "ratingcontainer";
if (!IsFavourite && rating == 0){ ratingDivClass = " ratingcontainer-hidden"; }
else{ ratingDivClass = "ratingcontainer"; }

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<a title=\"");

this.Write(this.HtmlEncoded(ArtistName));

            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");

this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");

this.Write(this.HtmlEncoded(PictureFilename));

            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(ratingDivClass));

            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/rating");

this.Write(this.ToStringHelper.ToStringWithCulture(rating));

            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(isFavCss));

            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"co" +
                    "ntentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t" +
                    "\t\t\t\t\t<a title=\"");

this.Write(this.HtmlEncoded(ArtistName));

            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");

this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

            this.Write("\');\">");

this.Write(this.HtmlEncoded(ArtistName));

            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t" +
                    "\t\t\t\t");

this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));

            this.Write(" ");

this.Write(this.ToStringHelper.ToStringWithCulture(albumsText));

            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
                    "=\"ArtistHoverButtonF\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        }
        
        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {

string isFavCss = "favourite";
if (!IsFavourite) { isFavCss = "favourite hidden"; }
string albumsText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
string ratingDivClass = "ratingcontainer";
if (!IsFavourite && rating == 0){ ratingDivClass = " ratingcontainer-hidden"; }
else{ ratingDivClass = "ratingcontainer"; }

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");

this.Write(this.HtmlEncoded(PictureFilename));

            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(ratingDivClass));

            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/rating");

this.Write(this.ToStringHelper.ToStringWithCulture(rating));

            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(isFavCss));

            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"co" +
                    "ntentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t" +
                    "\t\t\t\t\t<span class=\"unavailable\">");

this.Write(this.HtmlEncoded(ArtistName));

            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t" +
                    "\t\t\t\t");

this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));

            this.Write(" ");

this.Write(this.ToStringHelper.ToStringWithCulture(albumsText));

            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
                    "=\"ArtistHoverButtonF\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        }
        
        protected void WriteArtistItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
        {
WriteArtistGenericFluid(tplPath, item.IsFavourite,item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }
        
        protected void WriteArtistFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item)
        {
WriteArtistGenericFluid(tplPath, item.IsFavourite,item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }
        
        protected void WriteArtistPagingItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
        {
WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }
        
        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
        {

            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<" +
                    "a title=\"");

this.Write(this.HtmlEncoded(item.Artist));

            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));

            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");

this.Write(this.HtmlEncoded(item.PictureFilename));

            this.Write("\" alt=\"");

this.Write(this.HtmlEncoded(item.Artist));

            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a h" +
                    "ref=\"JavaScript: window.external.ViewOnlineArtist(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));

            this.Write("\'); \">");

this.Write(this.HtmlEncoded(item.Artist));

            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        }
        
        protected void WriteArtistSimilarItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId)
        {

string isFavCss = "favourite";
if (!item.IsFavourite) { isFavCss = "favourite hidden"; }
string albumsText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating);
string ratingDivClass = "ratingcontainer";
if (!item.IsFavourite && rating == 0){ ratingDivClass = " ratingcontainer-hidden"; }
else{ ratingDivClass = "ratingcontainer"; }

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<a href=\"#\" id=\"");

this.Write(this.HtmlEncoded(item.Artist));

            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");

this.Write(this.HtmlEncoded(item.Artist));

            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");

this.Write(this.HtmlEncoded(item.Artist));

            this.Write("\" src=\"");

this.Write(this.HtmlEncoded(item.PictureFilename));

            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(ratingDivClass));

            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/rating");

this.Write(this.ToStringHelper.ToStringWithCulture(rating));

            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(isFavCss));

            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"co" +
                    "ntentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"" +
                    "#\" id=\"");

this.Write(this.HtmlEncoded(item.Artist));

            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");

this.Write(this.HtmlEncoded(item.Artist));

            this.Write("\">");

this.Write(this.HtmlEncoded(item.Artist));

            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");

this.Write(this.HtmlEncoded(item.Artist));

            this.Write("\" onclick=\"MIB.UI.ShowTracks(");

this.Write(this.ToStringHelper.ToStringWithCulture(i));

            this.Write(", ");

this.Write(this.ToStringHelper.ToStringWithCulture(divId));

            this.Write(", this.id); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));

            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"Arti" +
                    "stHoverButtonF\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));

            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        }
        
        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
        {

string isFavCss = "favourite";
if (!IsFavourite) { isFavCss = "favourite hidden"; }
int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
string ratingDivClass = "ratingcontainer";
if (!IsFavourite && rating == 0){ ratingDivClass = " ratingcontainer-hidden"; }
else{ ratingDivClass = "ratingcontainer"; }

            this.Write("\t\t\t\t\t<li class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));

            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

this.Write(this.HtmlEncoded(AlbumName));

            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");

this.Write(this.HtmlEncoded(PictureFilename));

            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(ratingDivClass));

            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/rating");

this.Write(this.ToStringHelper.ToStringWithCulture(rating));

            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(isFavCss));

            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 if (writeArtist){ 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else{ 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r" +
                    "\n\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

this.Write(this.HtmlEncoded(AlbumName));

            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

            this.Write("\')\">");

this.Write(this.HtmlEncoded(AlbumName));

            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist){ 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

this.Write(this.HtmlEncoded(AlbumArtist));

            this.Write("\" href=\"#\" id=\"");

this.Write(this.HtmlEncoded(AlbumArtist));

            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

this.Write(this.HtmlEncoded(AlbumArtist));

            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0){ 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript:" +
                    " window.external.ShowYear(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));

            this.Write("\'); \">");

this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));

            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 }else{ 
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        }
        
        protected void WriteAlbumItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
        {
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true,"span2");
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

            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<a title=\"");

this.Write(this.HtmlEncoded(item.AlbumName));

            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(item.id));

            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");

this.Write(this.HtmlEncoded(item.AlbumName));

            this.Write("\" src=\"");

this.Write(this.HtmlEncoded(item.PictureFilename));

            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a t" +
                    "itle=\"");

this.Write(this.HtmlEncoded(item.AlbumName));

            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(item.id));

            this.Write("\'); \">");

this.Write(this.HtmlEncoded(item.AlbumName));

            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");

this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));

            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");

this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));

            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

        }
        
        protected void WritePublisherGenericFluid(string tplPath, RenbeZo.Helium.DB.Data.PublisherPagingItem item)
        {
string lblText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(316);

            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<a title=\"");

this.Write(this.HtmlEncoded(item.PublisherName));

            this.Write("\" href=\"#\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));

            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<im" +
                    "g alt=\"");

this.Write(this.HtmlEncoded(item.PublisherName));

            this.Write("\" src=\"");

this.Write(this.HtmlEncoded(item.PictureFilename));

            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=" +
                    "\"");

this.Write(this.HtmlEncoded(item.PublisherName));

            this.Write("\" href=\"#\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));

            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");

this.Write(this.HtmlEncoded(item.PublisherName));

            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");

this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));

            this.Write(" ");

this.Write(this.ToStringHelper.ToStringWithCulture(lblText));

            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");

this.Write(this.HtmlEncoded(item.PublisherName));

            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t" +
                    "\t</li>\r\n\r\n");

        }
        
        protected void TestMethodFluid()
        {

            this.Write("\t<h2>test</h2>\r\n");

        }
        
        protected void WriteArtistDetailTableHead(string tplPath)
        {
string sortName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
string sortCount =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
string sortFormed =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
string sortDisbanded =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\"" +
                    ">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t" +
                    "\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wi" +
                    "dth: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col s" +
                    "tyle=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t" +
                    "\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortName));

            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortCount));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortFormed));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortDisbanded));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<" +
                    "th><img class=\"icon\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        }
        
        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
        {
string sortName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
string sortCount =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
string sortFormed =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
string sortDisbanded =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;" +
                    "\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t" +
                    "\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: " +
                    "32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.ext" +
                    "ernal.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\'" +
                    ", 0);\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortName));

this.Write(this.ToStringHelper.ToStringWithCulture(SortName));

            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.exter" +
                    "nal.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortCount));

this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));

            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.extern" +
                    "al.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\'" +
                    ", 0);\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortFormed));

this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));

            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.extern" +
                    "al.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPan" +
                    "el\', 0);\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortDisbanded));

this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));

            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<" +
                    "th><img class=\"icon\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        }
        
        protected void WriteArtistDetailTableHeadNoFav(string tplPath)
        {
string sortName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
string sortCount =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
string sortFormed =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
string sortDisbanded =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;" +
                    "\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105p" +
                    "x;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"widt" +
                    "h: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortName));

            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortCount));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortFormed));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortDisbanded));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<" +
                    "th><img class=\"icon\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        }
        
        protected void WriteAlbumDetailTableHead(string tplPath)
        {
string sortTitle = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
string sortArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
string sortReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
string sortTracks = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
string sortYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
string sortRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;" +
                    "\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t" +
                    "\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px" +
                    ";\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rat" +
                    "ing\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortTitle));

            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortTracks));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        }
        
        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
        {
string sortTitle = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
string sortArt = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
string sortRel = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
string sortTracks = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
string sortYr = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
string sortRat = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;" +
                    "\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t" +
                    "\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px" +
                    ";\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rat" +
                    "ing\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.exter" +
                    "nal.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0)" +
                    ";\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortTitle));

this.Write(this.ToStringHelper.ToStringWithCulture(sortName));

            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumL" +
                    "ist_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortArt));

this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));

            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumL" +
                    "ist_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortRel));

this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                    ".SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);" +
                    "\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortTracks));

this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));

            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.externa" +
                    "l.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\"" +
                    ">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortYr));

this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));

            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumL" +
                    "ist_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortRat));

this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));

            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        }
        
        protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
        {
string sortTitle = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
string sortArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
string sortReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
string sortTracks = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
string sortYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
string sortRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;" +
                    "\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width:" +
                    " 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t" +
                    "\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortTitle));

            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortTracks));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        }
        
        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
        {
string release = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
string year = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
string favStr = "&nbsp;";
if (isFavourite) { favStr = "<div class=\"favourite\"></div>"; }

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

this.Write(this.ToStringHelper.ToStringWithCulture(favStr));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAl" +
                    "bumLink(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

            this.Write("\')\">");

this.Write(this.HtmlEncoded(albumName));

            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");

this.Write(this.HtmlEncoded(albumArtist));

            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

this.Write(this.HtmlEncoded(albumArtist));

            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(release));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(year));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");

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
string release = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
string year = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.exte" +
                    "rnal.ShowAlbumLink(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

            this.Write("\')\">");

this.Write(this.HtmlEncoded(albumName));

            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");

this.Write(this.HtmlEncoded(albumArtist));

            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

this.Write(this.HtmlEncoded(albumArtist));

            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(release));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(year));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");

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
string formedYr = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
string disbandedYr = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
string favStr = "&nbsp;";
if (isFavourite) { favStr = "<div class=\"favourite\"></div>"; }

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

this.Write(this.ToStringHelper.ToStringWithCulture(favStr));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");

this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

            this.Write("\');\">");

this.Write(this.HtmlEncoded(artistName));

            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");

this.Write(this.HtmlEncoded(country));

            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");

this.Write(this.HtmlEncoded(country));

            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(formedYr));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(disbandedYr));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

        }

        protected void WriteArtistDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
        {
WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }
        
        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
string formedYr = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
string disbandedYr = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
string favStr = "&nbsp;";
if (isFavourite) { favStr = "<div class=\"favourite\"></div>"; }

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

this.Write(this.ToStringHelper.ToStringWithCulture(favStr));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");

this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

            this.Write("\');\">");

this.Write(this.HtmlEncoded(artistName));

            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(formedYr));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(disbandedYr));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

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
string formedYr = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
string disbandedYr = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowAr" +
                    "tist(\'id_");

this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

            this.Write("\');\">");

this.Write(this.HtmlEncoded(artistName));

            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(formedYr));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(disbandedYr));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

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
WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography); }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> Artists3Month {
            get {
                return this._Artists3MonthField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> ArtistsYear {
            get {
                return this._ArtistsYearField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> ArtistsNeverPlayed {
            get {
                return this._ArtistsNeverPlayedField;
            }
        }
        
        private int ActiveTrack {
            get {
                return this._ActiveTrackField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem> ArtistList {
            get {
                return this._ArtistListField;
            }
        }
        
        private bool AlbumArtistMode {
            get {
                return this._AlbumArtistModeField;
            }
        }
        
        private string ActiveTab {
            get {
                return this._ActiveTabField;
            }
        }
        
        public virtual void Initialize() {
            if ((this.Errors.HasErrors == false)) {
                bool Artists3MonthValueAcquired = false;
                if (this.Session.ContainsKey("Artists3Month")) {
                    if ((typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(this.Session["Artists3Month"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtis" +
                                "tHelper>\' of the parameter \'Artists3Month\' did not match the type of the da" +
                                "ta passed to the template.");
                    }
                    else {
                        this._Artists3MonthField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(this.Session["Artists3Month"]));
                        Artists3MonthValueAcquired = true;
                    }
                }
                if ((Artists3MonthValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Artists3Month");
                    if ((data != null)) {
                        if ((typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtis" +
                                    "tHelper>\' of the parameter \'Artists3Month\' did not match the type of the da" +
                                    "ta passed to the template.");
                        }
                        else {
                            this._Artists3MonthField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(data));
                        }
                    }
                }
                bool ArtistsYearValueAcquired = false;
                if (this.Session.ContainsKey("ArtistsYear")) {
                    if ((typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(this.Session["ArtistsYear"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtis" +
                                "tHelper>\' of the parameter \'ArtistsYear\' did not match the type of the data " +
                                "passed to the template.");
                    }
                    else {
                        this._ArtistsYearField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(this.Session["ArtistsYear"]));
                        ArtistsYearValueAcquired = true;
                    }
                }
                if ((ArtistsYearValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistsYear");
                    if ((data != null)) {
                        if ((typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtis" +
                                    "tHelper>\' of the parameter \'ArtistsYear\' did not match the type of the data " +
                                    "passed to the template.");
                        }
                        else {
                            this._ArtistsYearField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(data));
                        }
                    }
                }
                bool ArtistsNeverPlayedValueAcquired = false;
                if (this.Session.ContainsKey("ArtistsNeverPlayed")) {
                    if ((typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(this.Session["ArtistsNeverPlayed"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtis" +
                                "tHelper>\' of the parameter \'ArtistsNeverPlayed\' did not match the type of th" +
                                "e data passed to the template.");
                    }
                    else {
                        this._ArtistsNeverPlayedField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(this.Session["ArtistsNeverPlayed"]));
                        ArtistsNeverPlayedValueAcquired = true;
                    }
                }
                if ((ArtistsNeverPlayedValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistsNeverPlayed");
                    if ((data != null)) {
                        if ((typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtis" +
                                    "tHelper>\' of the parameter \'ArtistsNeverPlayed\' did not match the type of th" +
                                    "e data passed to the template.");
                        }
                        else {
                            this._ArtistsNeverPlayedField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(data));
                        }
                    }
                }
                bool ActiveTrackValueAcquired = false;
                if (this.Session.ContainsKey("ActiveTrack")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the typ" +
                                "e of the data passed to the template.");
                    }
                    else {
                        this._ActiveTrackField = ((int)(this.Session["ActiveTrack"]));
                        ActiveTrackValueAcquired = true;
                    }
                }
                if ((ActiveTrackValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTrack");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the typ" +
                                    "e of the data passed to the template.");
                        }
                        else {
                            this._ActiveTrackField = ((int)(data));
                        }
                    }
                }
                bool ArtistListValueAcquired = false;
                if (this.Session.ContainsKey("ArtistList")) {
                    if ((typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem>).IsAssignableFrom(this.Session["ArtistList"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Artist" +
                                "PagingItem>\' of the parameter \'ArtistList\' did not match the type of the data" +
                                " passed to the template.");
                    }
                    else {
                        this._ArtistListField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem>)(this.Session["ArtistList"]));
                        ArtistListValueAcquired = true;
                    }
                }
                if ((ArtistListValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistList");
                    if ((data != null)) {
                        if ((typeof(global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Artist" +
                                    "PagingItem>\' of the parameter \'ArtistList\' did not match the type of the data" +
                                    " passed to the template.");
                        }
                        else {
                            this._ArtistListField = ((global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPagingItem>)(data));
                        }
                    }
                }
                bool AlbumArtistModeValueAcquired = false;
                if (this.Session.ContainsKey("AlbumArtistMode")) {
                    if ((typeof(bool).IsAssignableFrom(this.Session["AlbumArtistMode"].GetType()) == false)) {
                        this.Error("The type \'System.Boolean\' of the parameter \'AlbumArtistMode\' did not match" +
                                " the type of the data passed to the template.");
                    }
                    else {
                        this._AlbumArtistModeField = ((bool)(this.Session["AlbumArtistMode"]));
                        AlbumArtistModeValueAcquired = true;
                    }
                }
                if ((AlbumArtistModeValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AlbumArtistMode");
                    if ((data != null)) {
                        if ((typeof(bool).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Boolean\' of the parameter \'AlbumArtistMode\' did not match" +
                                    " the type of the data passed to the template.");
                        }
                        else {
                            this._AlbumArtistModeField = ((bool)(data));
                        }
                    }
                }
                bool ActiveTabValueAcquired = false;
                if (this.Session.ContainsKey("ActiveTab")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["ActiveTab"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'ActiveTab\' did not match the typ" +
                                "e of the data passed to the template.");
                    }
                    else {
                        this._ActiveTabField = ((string)(this.Session["ActiveTab"]));
                        ActiveTabValueAcquired = true;
                    }
                }
                if ((ActiveTabValueAcquired == false)) {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTab");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'ActiveTab\' did not match the typ" +
                                    "e of the data passed to the template.");
                        }
                        else {
                            this._ActiveTabField = ((string)(data));
                        }
                    }
                }
            }
        }
    }
}
