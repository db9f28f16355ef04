namespace RenbeZo.Helium.DB.PageTemplates
{
using System;
using System.Collections.Generic;
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
public class SummaryMultiPage : SummaryMultiPageBase
{
private string _TitleField;

private List<RenbeZo.Helium.DB.Data.SummaryMultiHelper> _DataField;

/// <summary>
/// Create the template output
/// </summary>
public virtual string TransformText()
{
    this.Write("\r\n");
    this.Write("\r\n");
    this.Write("\r\n");
    this.Write("\r\n\r\n");
    this.Write("\r\n");
     string templatePath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath; string path = templatePath.Replace("\\", "\\\\");  path = path.Replace("\'", "''");  

PageHeadRSB(templatePath, "rsb", "Summary Album Empty Page", "");

    this.Write("\t<div class=\"rndHeaderStatic\"> \r\n\t\t");
    this.Write(System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(Title)));
    this.Write("\r\n\t</div> \r\n\r\n\t<div class=\"rndPanel\"> \r\n\t\t\t\t\t<table border=\"0\" width=\"100%" +
            "\">\r\n");
 foreach(RenbeZo.Helium.DB.Data.SummaryMultiHelper item in this.Data) {
    this.Write("\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td class=\"ast\"><b>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedSummaryString(item.TranslationIndex)));
    this.Write(":</b></td>\r\n\t\t\t\t\t\t<td class=\"ast\">");
    this.Write(System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.Value)));
    this.Write("</td>\r\n\t\t\t\t\t</tr>\r\n");
 }  
    this.Write("\t\t\t\t\t</table> \r\n\t</div>\r\n\r\n</body>");
    return this.GenerationEnvironment.ToString();
}

protected void GetTranslatedString(int index){
        this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(index) )); 
}

protected void PageHeadEx(string tplPath, string bodyID, string pageName){
string bodyStart = "";
if (bodyID == string.Empty)
	{
        bodyStart = "<body>";
	}
else
	{
        bodyStart = String.Format("<body id=\"{0}\">", bodyID);
	}
    this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" cont" +
            "ent=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
    this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
    this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script l" +
            "anguage=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\"" +
            " src=\"");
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
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n" +
            "\r\n");
    this.Write(this.ToStringHelper.ToStringWithCulture(bodyStart));
    this.Write("\r\n");
}
protected void PageHeadOnline(string tplPath, string bodyID, string pageName){
string bodyStart = "";
if (bodyID == string.Empty)
	{
        bodyStart = "<body>";
	}
else
	{
        bodyStart = String.Format("<body id=\"{0}\">", bodyID);
	}
    this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" cont" +
            "ent=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
    this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
    this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script l" +
            "anguage=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\"" +
            " src=\"");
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
    this.Write(this.ToStringHelper.ToStringWithCulture(bodyStart));
    this.Write("\r\n");
}
protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states){
string bodyStart = "";
if (bodyID == string.Empty)
	{
        bodyStart = "<body class=\"no-min-width\">";
	}
else
	{
        bodyStart = String.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
	}
    this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" conte" +
            "nt=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
    this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
    this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script l" +
            "anguage=\"JavaScript\" src=\"");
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
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scri" +
            "pt language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(states));
    this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slide" +
            "Toggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexO" +
            "f(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInac" +
            "tive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass(\'rndActiv" +
            "e\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}" +
            "\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");" +
            "\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t\t\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t" +
            "\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t" +
            "});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").s" +
            "lideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexO" +
            "f(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\"" +
            ");\r\n\t\t\t\t\t\tel.addClass(\'active-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapse" +
            "dState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = " +
            "$(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel\');" +
            "\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t" +
            "});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key" +
            ".src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.d" +
            "isplay=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { " +
            "\r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetC" +
            "ollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {" +
            "\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tob" +
            "j.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r" +
            "\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"" +
            "\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
    this.Write(this.ToStringHelper.ToStringWithCulture(bodyStart));
    this.Write("\r\n");
}
protected void PageFooter(){
    this.Write("</body>\r\n</html>\r\n");
}
protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite){
	string yearTag = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
	if(track.Year <= 0)
	{
		yearTag = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
	}
	if (track.IsSubtrack)
	{
		string subtrackit = "PlaySubtrackItem(" + iterator + ",";
	}
    string rowclass = "";
	if (activeTrackId == track.DetailID)
		rowclass = "ActiveTrackRow";
    this.Write(" \r\n\t<tr id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(rowclass));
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
    this.Write(System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(track.TitleString)));
    this.Write("\" href=\"did_");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
    this.Write(System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(track.TitleString)));
    this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton" +
            "\"  id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(yearTag));
    this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images\\rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
    this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
    this.Write("</td>\r\n\t</tr>\r\n");
}
protected void WriteGeneralContextMenu(){
    this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">" +
            "\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndP" +
            "lay(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
    this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextB" +
            "yID(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastBy" +
            "ID(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
    this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
            "eAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
    this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
            "loseAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
    this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}
protected void WriteGeneralPublisherContextMenu(){
    this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbo" +
            "x_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditL" +
            "abelProfile(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
    this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
}
protected void WriteGeneralAlbumContextMenu(){
    this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"" +
            "#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\"" +
            ">");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlb" +
            "umNext(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
    this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbu" +
            "m(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
    this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
            "seAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
    this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
            "loseAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return fals" +
            "e;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
    this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
            "loseAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
    this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
            "eAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
    this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}
protected void WriteGeneralArtistContextMenu(bool includeDiscover){
    this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
            "\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return f" +
            "alse;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(122) ));
    this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
            "closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(355) ));
    this.Write("</a></li>\t\t\r\n\t\t");
 if(includeDiscover){ 
    this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus" +
            "(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(322) ));
    this.Write("</a></li>\r\n\t\t");
 }
    this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus" +
            "(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(174) ));
    this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
            "closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return f" +
            "alse;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(319) ));
    this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUp" +
            "dateArtistPicture(MIB.UI.ActiveId);\">");
    this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(219) ));
    this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
}
protected void WriteGeneralAlbumPictureContextMenu(int albumId){
    this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a h" +
            "ref=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
    this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(319) ));
    this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateA" +
            "lbumPicture(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
    this.Write("\');\">");
    this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(219) ));
    this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}
protected void WriteGeneralArtistPictureContextMenu(int artistId){
    this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a " +
            "href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(319) ));
    this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Add" +
            "UpdateArtistPicture(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
    this.Write("\');\">");
    this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(219) ));
    this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}
protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId){
    string rowclass = "";
	if (activeTrackId == track.DetailID)
		rowclass = "ActiveTrackRow";
	if (track.IsSubtrack)
	{
		string subtrackit = "PlaySubtrackItem(" + iterator + ",";
	}
    this.Write("\t<tr id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(rowclass));
    this.Write("\">\r\n\t\t<td class=\"favourite\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
    this.Write("</td>\r\n\t\t<td>");
    this.Write(this.ToStringHelper.ToStringWithCulture(artString));
    this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
    this.Write(System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(track.TitleString)));
    this.Write("\" href=\"did_");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
    this.Write(System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(track.TitleString)));
    this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton" +
            "\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
    this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
    this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images\\rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
    this.Write(".png\"/></td>\r\n\t</tr>\r\n");
}
protected void WriteFavouriteIcon(bool isFavourite){
    string output = "&nbsp;";
	if (isFavourite)
	{
		output =  "<div class=\"favourite\"></div>";
	}
    this.Write(" \r\n\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(output));
    this.Write("\r\n");
}
protected void WriteReleaseType(int value){
    string output = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);
    this.Write(" \r\n\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(output));
    this.Write("\r\n");
}
private string Title
{
        get
        {
            return this._TitleField;
        }
}
/// <summary>
/// Access the Data parameter of this template.
/// </summary>
private List<RenbeZo.Helium.DB.Data.SummaryMultiHelper> Data
{
        get
        {
            return this._DataField;
        }
}
public virtual void Initialize()
{
    if ((this.Errors.HasErrors == false))
    {
            bool TitleValueAcquired = false;
            if (this.Session.ContainsKey("Title"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'Title\' did not match t" +
                            "he type of the data passed to the template.");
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
                        this.Error("The type \'System.String\' of the parameter \'Title\' did not match t" +
                                "he type of the data passed to the template.");
                    }
                    else
                    {
                        this._TitleField = ((string)(data));
                    }
                }
            }
            bool DataValueAcquired = false;
            if (this.Session.ContainsKey("Data"))
            {
                if ((typeof(List<RenbeZo.Helium.DB.Data.SummaryMultiHelper>).IsAssignableFrom(this.Session["Data"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.D" +
                            "ata.SummaryMultiHelper>\' of the parameter \'Data\' did not match the type o" +
                            "f the data passed to the template.");
                }
                else
                {
                    this._DataField = ((List<RenbeZo.Helium.DB.Data.SummaryMultiHelper>)(this.Session["Data"]));
                    DataValueAcquired = true;
                }
            }
            if ((DataValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Data");
                if ((data != null))
                {
                    if ((typeof(List<RenbeZo.Helium.DB.Data.SummaryMultiHelper>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.D" +
                                "ata.SummaryMultiHelper>\' of the parameter \'Data\' did not match the type o" +
                                "f the data passed to the template.");
                        return;
                    }
                    this._DataField = ((List<RenbeZo.Helium.DB.Data.SummaryMultiHelper>)(data));
                }
            }
    }
}
}
}
