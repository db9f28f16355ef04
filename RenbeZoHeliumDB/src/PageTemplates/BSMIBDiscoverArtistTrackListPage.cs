namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBDiscoverArtistTrackListPage : BSMIBDiscoverArtistTrackListPageBase
    {
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DiscoverArtistTrackItem> _TrackListField;
        private string _MoreStringField;
        private string _DivIdField;
        private int _ActiveTrackField;

        public virtual string TransformText()
        {
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write("\r\n");

string templatePath = GeneralHelper.TemplatePath; 

            this.Write(" \r\n\r\n\r\n<table width=\"100%\" class=\"tracklist\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(DivId));
            this.Write("\">\r\n<colgroup>\r\n\t<col class=\"favourite\"/>\r\n\t<col style=\"width: auto;\"/>\r\n\t<col s" +
                    "tyle=\"width: auto;\"/>\r\n\t<col class=\"actions\"/>\r\n\t<col style=\"width: 70px;\"/>" +
                    "\r\n\t<col class=\"year\"/>\r\n\t<col class=\"rating\"/>\r\n</colgroup>\r\n<thead>\r\n<tr>   " +
                    " \r\n\t<th>&nbsp;</th>\r\n\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(111)));
            this.Write("</th>\r\n\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(5)));
            this.Write("</th> \r\n\t<th>&nbsp;</th>\r\n\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(107)));
            this.Write("</th>\r\n\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(284)));
            this.Write("</th>\r\n\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(91)));
            this.Write("</th>\r\n</tr>    \r\n</thead>\r\n<tbody>\r\n");

string year; 
string activeRow;
foreach (DiscoverArtistTrackItem t in TrackList) 
{ 
    year = "&nbsp"; 
    if (t.ReleaseYear > 0) 
    { 
        year = t.ReleaseYear.ToString(); 
    }
    activeRow = "";
    if (ActiveTrack == t.DetailID) 
    {
        activeRow = "ActiveTrackRow";
    }
            this.Write("\t\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(t.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeRow));
            this.Write("\">\r\n\t\t\t<td class=\"favourite\">");
            this.WriteFavouriteIcon(t.IsFavourite);
            this.Write("</td>\r\n\t\t\t<td><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(t.DetailID));
            this.Write("\" onclick=\"window.external.DiscoverSimilarTracks(this.id); return false;\">");
            this.Write(System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(t.Title)));
            this.Write("</a></td>\r\n\t\t\t<td>");
            this.Write(System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(t.AlbumName)));
            this.Write("</td>\r\n\t\t\t<td>\r\n\t\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t\t<button class=\"actionBu" +
                    "tton\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(t.DetailID));
            this.Write("\"></button>\r\n\t\t\t\t</div>\r\n\t\t\t</td>\r\n\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(t.SongLength));
            this.Write("</td>\r\n\t\t\t<td class=\"right\">\r\n\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write("\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" borde" +
                    "r=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( templatePath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.DownsizeRating(t.Rating)));
            this.Write(".png\">\r\n\t\t\t</td>\r\n\t\t</tr>\r\n");
}
if (MoreString != "") 
{
            this.Write("<tr><td colspan=\"7\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(MoreString));
            this.Write("</td></tr>\r\n");
}

            this.Write("</tbody>\r\n</table>\r\n");
            return this.GenerationEnvironment.ToString();
        }

protected void GetTranslatedString(int index)
{
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
}

protected void PageHeadEx(string tplPath, string bodyID, string pageName)
{
    string bodyTag;
    if (bodyID == string.Empty) 
        bodyTag = "<body>";
    else
        bodyTag = string.Format("<body id=\"{0}\">", bodyID);

            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"" +
                    "text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t" +
                    "<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/java" +
                    "script\" src=\"");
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
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"" +
                    "");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</" +
                    "head> \r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
}

protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
{
    string bodyTag;
    if (bodyID == string.Empty) 
        bodyTag = "<body>";
    else
        bodyTag = string.Format("<body id=\"{0}\">", bodyID);

            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"" +
                    "text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t" +
                    "<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/java" +
                    "script\" src=\"");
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
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"" +
                    "");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<li" +
                    "nk href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</" +
                    "head> \r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
}

protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
{
    string bodyTag;
    if (bodyID == string.Empty) 
        bodyTag = "<body class=\"no-min-width\">";
    else
        bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);

            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content" +
                    "=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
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
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"" +
                    "");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n" +
                    "\t<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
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
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
}

protected void PageFooter()
{
            this.Write("</body>\r\n</html>\r\n");
}

protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{   
    string tagYear = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
    if (track.Year <= 0) tagYear = "<td class=\"right\" valign=\"top\">&nbsp;</td>";

    string activeRow = "";
    if (activeTrackId == track.DetailID) 
        activeRow = "ActiveTrackRow";

            this.Write(" \r\n\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeRow));
            this.Write("\">   \r\n\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            this.Write("</td>\r\n\t");
 if(showFavourite) { 
            this.Write("\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t");
 } 
            this.Write("\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t<td><a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionBut" +
                    "ton\"  id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(tagYear));
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t</tr>\r\n");
}

protected void WriteGeneralContextMenu()
{
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top" +
                    "\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqu" +
                    "eueAndPlay(MIB.UI.ActiveId); return false;\">".Replace("EnqueueueAndPlay", "EnqueueAndPlay"));
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNe" +
                    "xtByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eLastByID(MIB.UI.ActiveId); return false;\">".Replace("EnqueueeLastByID", "EnqueueLastByID"));
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;" +
                    "\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralPublisherContextMenu()
{
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrow" +
                    "box_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external" +
                    ".EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralAlbumContextMenu()
{
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
                    "\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return" +
                    " false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "AlbumNext(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "Album(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false" +
                    ";\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); r" +
                    "eturn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return f" +
                    "alse;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"" +
                    "#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); r" +
                    "eturn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t");
 if(includeDiscover) { 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                    "us(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
            this.Write("</a></li>\r\n\t\t");
 } 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); r" +
                    "eturn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><" +
                    "a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Add" +
                    "UpdateAlbumPicture('");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralArtistPictureContextMenu(int artistId)
{
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
                    " href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID" +
                    "(");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.A" +
                    "ddUpdateArtistPicture('");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
{
    string activeRow = "";
    if (activeTrackId == track.DetailID) activeRow = "ActiveTrackRow";

            this.Write("\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeRow));
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actio" +
                    "nButton\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" " +
                    "src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
}

protected void WriteFavouriteIcon(bool isFavourite)
{
    string val = "&nbsp;"; 
    if (isFavourite) val = "<div class=\"favourite\"></div>"; 

            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(val));
            this.Write("\r\n");
}

protected void WriteReleaseType(int value)
{
    string val = GeneralHelper.GetReleaseTypeText(value); 

            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(val));
            this.Write("\r\n");
}

        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DiscoverArtistTrackItem> TrackList
        {
            get
            {
                return this._TrackListField;
            }
        }
        
        private string MoreString
        {
            get
            {
                return this._MoreStringField;
            }
        }
        
        private string DivId
        {
            get
            {
                return this._DivIdField;
            }
        }
        
        private int ActiveTrack
        {
            get
            {
                return this._ActiveTrackField;
            }
        }
        

        public virtual void Initialize()
        {
            if ((this.Errors.HasErrors == false))
            {
                bool TrackListValueAcquired = false;
                if (this.Session.ContainsKey("TrackList"))
                {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DiscoverArtistTrackItem>).IsAssignableFrom(this.Session["TrackList"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DiscoverArtistTrackIt" +
                                "em>\' of the parameter \'TrackList\' did not match the type of the data passed to" +
                                " the template.");
                    }
                    else
                    {
                        this._TrackListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DiscoverArtistTrackItem>)(this.Session["TrackList"]));
                        TrackListValueAcquired = true;
                    }
                }
                if ((TrackListValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TrackList");
                    if ((data != null))
                    {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DiscoverArtistTrackItem>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DiscoverArtistTrackIt" +
                                    "em>\' of the parameter \'TrackList\' did not match the type of the data passed to" +
                                    " the template.");
                        }
                        else
                        {
                            this._TrackListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.DiscoverArtistTrackItem>)(data));
                        }
                    }
                }
                bool MoreStringValueAcquired = false;
                if (this.Session.ContainsKey("MoreString"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["MoreString"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'MoreString\' did not match the type of th" +
                                "e data passed to the template.");
                    }
                    else
                    {
                        this._MoreStringField = ((string)(this.Session["MoreString"]));
                        MoreStringValueAcquired = true;
                    }
                }
                if ((MoreStringValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("MoreString");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'MoreString\' did not match the type of th" +
                                    "e data passed to the template.");
                        }
                        else
                        {
                            this._MoreStringField = ((string)(data));
                        }
                    }
                }
                bool DivIdValueAcquired = false;
                if (this.Session.ContainsKey("DivId"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["DivId"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'DivId\' did not match the type of the da" +
                                "ta passed to the template.");
                    }
                    else
                    {
                        this._DivIdField = ((string)(this.Session["DivId"]));
                        DivIdValueAcquired = true;
                    }
                }
                if ((DivIdValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("DivId");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'DivId\' did not match the type of the da" +
                                    "ta passed to the template.");
                        }
                        else
                        {
                            this._DivIdField = ((string)(data));
                        }
                    }
                }
                bool ActiveTrackValueAcquired = false;
                if (this.Session.ContainsKey("ActiveTrack"))
                {
                    if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else
                    {
                        this._ActiveTrackField = ((int)(this.Session["ActiveTrack"]));
                        ActiveTrackValueAcquired = true;
                    }
                }
                if ((ActiveTrackValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTrack");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of" +
                                    " the data passed to the template.");
                            return;
                        }
                        this._ActiveTrackField = ((int)(data));
                    }
                }
            }
        }
    }
}
