using System;
using System.Collections.Generic;
using System.Linq;

namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBSearchAlbumDetailsPage : BSMIBSearchAlbumDetailsPageBase
    {
        /// <summary>
        /// The value assigned to the parameter 'Albums'<br />
        /// Type: System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>
        /// </summary>
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem> _AlbumsField;
        
        /// <summary>
        /// The value assigned to the parameter 'Pager'<br />
        /// Type: RenbeZo.Helium.DB.Data.PagingHelper
        /// </summary>
        private RenbeZo.Helium.DB.Data.PagingHelper _PagerField;
        
        /// <summary>
        /// The value assigned to the parameter 'Abbrevations'<br />
        /// Type: System.Collections.Generic.List<System.String>
        /// </summary>
        private System.Collections.Generic.List<string> _AbbrevationsField;
        
        /// <summary>
        /// The value assigned to the parameter 'SortName'<br />
        /// Type: System.String
        /// </summary>
        private string _SortNameField;
        
        /// <summary>
        /// The value assigned to the parameter 'SortArtist'<br />
        /// Type: System.String
        /// </summary>
        private string _SortArtistField;
        
        /// <summary>
        /// The value assigned to the parameter 'SortYear'<br />
        /// Type: System.String
        /// </summary>
        private string _SortYearField;
        
        /// <summary>
        /// The value assigned to the parameter 'SortRating'<br />
        /// Type: System.String
        /// </summary>
        private string _SortRatingField;
        
        /// <summary>
        /// The value assigned to the parameter 'SortReleaseType'<br />
        /// Type: System.String
        /// </summary>
        private string _SortReleaseTypeField;
        
        /// <summary>
        /// The value assigned to the parameter 'SortLength'<br />
        /// Type: System.String
        /// </summary>
        private string _SortLengthField;
        
        /// <summary>
        /// The value assigned to the parameter 'SortItems'<br />
        /// Type: System.String
        /// </summary>
        private string _SortItemsField;

        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            Write("\r\n");
            Write("\r\n");
            Write("\r\n");
            Write("\r\n");
            Write("\r\n");
            Write("\r\n");
            Write("\r\n\r\n");
            Write(" \r\n\r\n");
            Write("\r\n");
            Write(" \r\n");
            Write(" \r\n");
            Write(" \r\n");
            Write(" \r\n");
            Write(" \r\n");
            Write(" \r\n");
            Write(" \r\n\r\n");

            string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;

            this.Write("\t\t\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t\t\t<h2>");
            GetTranslatedString(8);
            this.Write("</h2>   \r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t\t\t");
            WriteAlbumDetailTableHeadWithSort(tplPath, SortName, SortArtist, SortReleaseType, SortItems, SortYear, SortRating);
            foreach (var item in Albums){ 
                WriteAlbumDetailItemPg(tplPath, item); 
            } 
            this.Write("\t\t\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\r\n    \t\t\t\t\t\t");
            this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.PagingStringEx(Pager, Abbrevations));
            this.Write("\t\t\t\t\t\t\t\r\n");
            return this.GenerationEnvironment.ToString();
        }

protected void GetTranslatedString(int index)
{
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
}

private string HtmlText(object value)
{
    return System.Net.WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(value));
}

private string JsText(object value)
{
    string text = ToStringHelper.ToStringWithCulture(value);
    var builder = new System.Text.StringBuilder(text.Length);
    foreach (char c in text)
    {
        if (char.IsLetterOrDigit(c) || c == ' ' || c == '-' || c == '_' || c == '.')
            builder.Append(c);
        else
            builder.Append("\\u").Append(((int)c).ToString("x4"));
    }
    return builder.ToString();
}


protected void PageHeadEx(string tplPath, string bodyID, string pageName)
{
    string bodyTag;
    if (bodyID == string.Empty)
        bodyTag = "<body>";
    else
        bodyTag = string.Format("<body id=\"{0}\">", bodyID);

    Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
    Write(ToStringHelper.ToStringWithCulture(pageName));
    Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
    Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
    Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n");
    Write(ToStringHelper.ToStringWithCulture(bodyTag));
    Write("\r\n");
}


protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
{
    string bodyTag;
    if (bodyID == string.Empty)
        bodyTag = "<body>";
    else
        bodyTag = string.Format("<body id=\"{0}\">", bodyID);

    Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
    Write(ToStringHelper.ToStringWithCulture(pageName));
    Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
    Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
    Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
    Write(ToStringHelper.ToStringWithCulture(bodyTag));
    Write("\r\n");
}


protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
{
    string bodyTag;
    if (bodyID == string.Empty)
        bodyTag = "<body class=\"no-min-width\">";
    else
        bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);

    Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
    Write(ToStringHelper.ToStringWithCulture(pageName));
    Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
    Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
    Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
    Write(ToStringHelper.ToStringWithCulture(states));
    Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
    Write(ToStringHelper.ToStringWithCulture(bodyTag));
    Write("\r\n");
}


protected void PageFooter()
{
    Write("</body>\r\n</html>\r\n");
}


protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{
string yearLink = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
if(track.Year <= 0)
    yearLink = "<td class=\"right\" valign=\"top\">&nbsp;</td>";

    string highlightClass = "";
    if (activeTrackId == track.DetailID)
        highlightClass = "ActiveTrackRow";

    Write(" \r\n\t<tr id=\"");
    Write(ToStringHelper.ToStringWithCulture(track.DetailID));
    Write("\" class=\"");
    Write(ToStringHelper.ToStringWithCulture(highlightClass));
    Write("\">   \r\n\t<td>");
    Write(ToStringHelper.ToStringWithCulture(track.CurrentTrack));
    Write("</td>\r\n\t");
 if(showFavourite){ 
    Write("\t<td class=\"favourite\">");
    Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
    Write("</td>\r\n\t");
 } 
    Write("\t<td>");
    Write(ToStringHelper.ToStringWithCulture(artString));
    Write("</td>\r\n\t<td><a title=\"");
    Write(HtmlText(track.TitleString));
    Write("\" href=\"did_");
    Write(ToStringHelper.ToStringWithCulture(track.DetailID));
    Write("\" id=\"");
    Write(ToStringHelper.ToStringWithCulture(track.DetailID));
    Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
    Write(HtmlText(track.TitleString));
    Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
    Write(ToStringHelper.ToStringWithCulture(track.DetailID));
    Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
    Write(ToStringHelper.ToStringWithCulture(yearLink));
    Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\images\\rating");
    Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
    Write(".png\"/></td>\r\n\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(track.SongLength));
    Write("</td>\r\n\t</tr>\r\n");
}

protected void WriteGeneralContextMenu()
{
   
    Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
    Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
    Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
    Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
    Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
    Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralPublisherContextMenu()
{
   
    Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
    Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralAlbumContextMenu()
{
   
    Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
    Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
    Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
    Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
    Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
    Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
    Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
    Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{
   
    Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
    Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
    Write("</a></li>\t\t\r\n\t\t");
 if(includeDiscover){ 
    Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
    Write("</a></li>\r\n\t\t");
 } 
    Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
    Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
    Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
    Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{
   
    Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
    Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('");
    Write(ToStringHelper.ToStringWithCulture(albumId));
    Write("');\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
    Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralArtistPictureContextMenu(int artistId)
{
   
    Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
    Write(ToStringHelper.ToStringWithCulture(artistId));
    Write("); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
    Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture('");
    Write(ToStringHelper.ToStringWithCulture(artistId));
    Write("');\">");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
    Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
{
    string highlightClass = "";
    if (activeTrackId == track.DetailID)
        highlightClass = "ActiveTrackRow";

    Write("\t<tr id=\"");
    Write(ToStringHelper.ToStringWithCulture(track.DetailID));
    Write("\" class=\"");
    Write(ToStringHelper.ToStringWithCulture(highlightClass));
    Write("\">\r\n\t\t<td class=\"favourite\">");
    Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
    Write("</td>\r\n\t\t<td>");
    Write(ToStringHelper.ToStringWithCulture(artString));
    Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
    Write(HtmlText(track.TitleString));
    Write("\" href=\"did_");
    Write(ToStringHelper.ToStringWithCulture(track.DetailID));
    Write("\" id=\"");
    Write(ToStringHelper.ToStringWithCulture(track.DetailID));
    Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
    Write(HtmlText(track.TitleString));
    Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=\"");
    Write(ToStringHelper.ToStringWithCulture(track.DetailID));
    Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(track.SongLength));
    Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\images\\rating");
    Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
    Write(".png\"/></td>\r\n\t</tr>\r\n");
}

protected void WriteFavouriteIcon(bool isFavourite)
{
    string favouriteSpan = "&nbsp;";
    if (isFavourite)
        favouriteSpan = "<div class=\"favourite\"></div>";

    Write(" \r\n\t");
    Write(ToStringHelper.ToStringWithCulture(favouriteSpan));
    Write("\r\n");
}

protected void WriteReleaseType(int value)
{
    string resultString = GeneralHelper.GetReleaseTypeText(value);

    Write(" \r\n\t");
    Write(ToStringHelper.ToStringWithCulture(resultString));
    Write("\r\n");
} 

protected void WriteNavigation()
{
   
    Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
    Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
}

protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
{
   
    Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
    Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 if(PageCount > 0){ 
    Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");

					string emptyClass = "";
					if(Filter == "")
						emptyClass = " class=\"span2 active\"";
					else
						emptyClass = " class=\"span2\"";

    Write("\t\t\t\t\t<li");
    Write(ToStringHelper.ToStringWithCulture(emptyClass));
    Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbumDetailsEx(0, ");
    Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
    Write(");\">*</a></li>\r\n\t\t\t\t\t");
 foreach (string s in Letters){ 
					string activeClass = "";
					if(s == Filter)
						activeClass = " class=\"span2 active\"";
					else
						activeClass = " class=\"span2\"";

    Write("\t\t\t\t\t<li");
    Write(ToStringHelper.ToStringWithCulture(activeClass));
    Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
    Write(JsText(s));
    Write("'); window.external.ShowAlbumDetailsEx(0, ");
    Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
    Write(");\">");
    Write(HtmlText(s));
    Write("</a></li>\r\n\t\t\t\t\t");
 } 
    Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
    Write("\r\n\t\t");
 if(ReleaseTypes != null){ 
    Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
 foreach (NameIDClass item in ReleaseTypes){ 
					string activeClass = string.Empty;
					if(item.ID == ReleaseTypeFilter)
						activeClass = "active";    

    Write("\t\t\t<li class=\"");
    Write(ToStringHelper.ToStringWithCulture(activeClass));
    Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
    Write(ToStringHelper.ToStringWithCulture(item.ID));
    Write(");\">");
    Write(ToStringHelper.ToStringWithCulture(item.Name));
    Write("</a></li>\r\n\t\t\t");
 } 
    Write("\t\t</ul>\r\n\t\t");
 } 
    Write("    </div>\r\n");
}

protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
{
   
    Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
    Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
    Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
    Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
}

protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
string favSpanClass = "favourite";
if(!IsFavourite)
    favSpanClass = "favourite hidden";

string trackItemString = GeneralHelper.GetTranslatedString(191);

//>>> ENSURE THE RATING FITS ON ITS IMAGE CONTAINER
int downSize = GeneralHelper.DownsizeRating(Rating);
string divClass = "ratingcontainer";
if(!IsFavourite && downSize == 0)
    divClass = " ratingcontainer-hidden";

    Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
    Write(HtmlText(ArtistName));
    Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
    Write(ToStringHelper.ToStringWithCulture(ArtistId));
    Write("');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
    Write(ToStringHelper.ToStringWithCulture(PictureFilename));
    Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
    Write(ToStringHelper.ToStringWithCulture(divClass));
    Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\images/rating");
    Write(ToStringHelper.ToStringWithCulture(downSize));
    Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
    Write(ToStringHelper.ToStringWithCulture(favSpanClass));
    Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
    Write(HtmlText(ArtistName));
    Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
    Write(ToStringHelper.ToStringWithCulture(ArtistId));
    Write("');\">");
    Write(HtmlText(ArtistName));
    Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
    Write(ToStringHelper.ToStringWithCulture(TotalItems));
    Write(" ");
    Write(ToStringHelper.ToStringWithCulture(trackItemString));
    Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
    Write(ToStringHelper.ToStringWithCulture(ArtistId));
    Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
string favSpanClass = "favourite";
if(!IsFavourite)
    favSpanClass = "favourite hidden";

string trackItemString = GeneralHelper.GetTranslatedString(191);

//>>> ENSURE THE RATING FITS ON ITS IMAGE CONTAINER
int downSize = GeneralHelper.DownsizeRating(Rating);
string divClass = "ratingcontainer";
if(!IsFavourite && downSize == 0)
    divClass = " ratingcontainer-hidden";

    Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
    Write(ToStringHelper.ToStringWithCulture(PictureFilename));
    Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
    Write(ToStringHelper.ToStringWithCulture(divClass));
    Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\images/rating");
    Write(ToStringHelper.ToStringWithCulture(downSize));
    Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
    Write(ToStringHelper.ToStringWithCulture(favSpanClass));
    Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
    Write(HtmlText(ArtistName));
    Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
    Write(ToStringHelper.ToStringWithCulture(TotalItems));
    Write(" ");
    Write(ToStringHelper.ToStringWithCulture(trackItemString));
    Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
    Write(ToStringHelper.ToStringWithCulture(ArtistId));
    Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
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
   
    Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
    Write(HtmlText(item.Artist));
    Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
    Write(JsText(item.MBID));
    Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
    Write(HtmlText(item.PictureFilename));
    Write("\" alt=\"");
    Write(HtmlText(item.Artist));
    Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
    Write(JsText(item.MBID));
    Write("'); \">");
    Write(HtmlText(item.Artist));
    Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
{

    string favSpanClass = "favourite";
    if (!item.IsFavourite)
        favSpanClass = "favourite hidden";

    string trackItemString = GeneralHelper.GetTranslatedString(191);

    //>>> ENSURE THE RATING FITS ON ITS IMAGE CONTAINER
    int downSize = GeneralHelper.DownsizeRating(item.Rating);
    string divClass = "ratingcontainer";
    if (!item.IsFavourite && downSize == 0)
        divClass = " ratingcontainer-hidden";

    Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
    Write(HtmlText(item.Artist));
    Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
    Write(HtmlText(item.Artist));
    Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
    Write(HtmlText(item.Artist));
    Write("\" src=\"");
    Write(HtmlText(item.PictureFilename));
    Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
    Write(ToStringHelper.ToStringWithCulture(divClass));
    Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\images/rating");
    Write(ToStringHelper.ToStringWithCulture(downSize));
    Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
    Write(ToStringHelper.ToStringWithCulture(favSpanClass));
    Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
    Write(HtmlText(item.Artist));
    Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
    Write(HtmlText(item.Artist));
    Write("\">");
    Write(HtmlText(item.Artist));
    Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
    Write(HtmlText(item.Artist));
    Write("\" onclick=\"MIB.UI.ShowTracks(");
    Write(ToStringHelper.ToStringWithCulture(i));
    Write(", ");
    Write(ToStringHelper.ToStringWithCulture(divId));
    Write(", this.id); return false;\">");
    Write(ToStringHelper.ToStringWithCulture(item.TotalItems));
    Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
    Write(ToStringHelper.ToStringWithCulture(item.ArtistID));
    Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
{
string favSpanClass = "favourite";
if(!IsFavourite)
    favSpanClass = "favourite hidden";

//>>> ENSURE THE RATING FITS ON ITS IMAGE CONTAINER
int downSize = GeneralHelper.DownsizeRating(Rating);
string divClass = "ratingcontainer";
if(!IsFavourite && downSize == 0)
    divClass = " ratingcontainer-hidden";

    Write("\t\t\t\t\t<li class=\"");
    Write(ToStringHelper.ToStringWithCulture(spanClass));
    Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
    Write(HtmlText(AlbumName));
    Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
    Write(ToStringHelper.ToStringWithCulture(AlbumId));
    Write("')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
    Write(ToStringHelper.ToStringWithCulture(PictureFilename));
    Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
    Write(ToStringHelper.ToStringWithCulture(divClass));
    Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\images/rating");
    Write(ToStringHelper.ToStringWithCulture(downSize));
    Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
    Write(ToStringHelper.ToStringWithCulture(favSpanClass));
    Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 if(writeArtist){ 
    Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else { 
    Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");
 } 
    Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
    Write(HtmlText(AlbumName));
    Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
    Write(ToStringHelper.ToStringWithCulture(AlbumId));
    Write("')\">");
    Write(HtmlText(AlbumName));
    Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if(writeArtist){ 
    Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
    Write(HtmlText(AlbumArtist));
    Write("\" href=\"#\" id=\"");
    Write(HtmlText(AlbumArtist));
    Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
    Write(HtmlText(AlbumArtist));
    Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
    Write(" \r\n\t\t\t\t\t\t\t\t");
 if(ReleaseYear > 0){ 
    Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear('");
    Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
    Write("'); \">");
    Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
    Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } else { 
    Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 
    Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
    Write(ToStringHelper.ToStringWithCulture(AlbumId));
    Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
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

protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
{
   
    Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
    Write(HtmlText(item.AlbumName));
    Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
    Write(JsText(item.id));
    Write("'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
    Write(HtmlText(item.AlbumName));
    Write("\" src=\"");
    Write(HtmlText(item.PictureFilename));
    Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
    Write(HtmlText(item.AlbumName));
    Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
    Write(JsText(item.id));
    Write("'); \">");
    Write(HtmlText(item.AlbumName));
    Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
    Write(HtmlText(item.Year));
    Write("<br/>\r\n\t\t\t\t\t\t\t\t");
    Write(HtmlText(item.TotalTracks));
    Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
}

protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
{
   
    string labelString = GeneralHelper.GetTranslatedString(316);
    Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
    Write(HtmlText(item.PublisherName));
    Write("\" href=\"#\" id=\"");
    Write(ToStringHelper.ToStringWithCulture(item.PublisherID));
    Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
    Write(HtmlText(item.PublisherName));
    Write("\" src=\"");
    Write(HtmlText(item.PictureFilename));
    Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
    Write(HtmlText(item.PublisherName));
    Write("\" href=\"#\" id=\"");
    Write(ToStringHelper.ToStringWithCulture(item.PublisherID));
    Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
    Write(HtmlText(item.PublisherName));
    Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
    Write(ToStringHelper.ToStringWithCulture(item.Count));
    Write(" ");
    Write(ToStringHelper.ToStringWithCulture(labelString));
    Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
    Write(HtmlText(item.PublisherName));
    Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
}

protected void TestMethodFluid()
{
   
    Write("\t<h2>test</h2>\r\n");
}

protected void WriteArtistDetailTableHead(string tplPath)
{
string colNameText = GeneralHelper.GetTranslatedString(17);
string colCountText = GeneralHelper.GetTranslatedString(205);
string colFormedText = GeneralHelper.GetTranslatedString(144);
string colDisbandedText = GeneralHelper.GetTranslatedString(145);

    Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    Write(ToStringHelper.ToStringWithCulture(colNameText));
    Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(colCountText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(colFormedText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(colDisbandedText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
{
string colNameText = GeneralHelper.GetTranslatedString(17);
string colCountText = GeneralHelper.GetTranslatedString(205);
string colFormedText = GeneralHelper.GetTranslatedString(144);
string colDisbandedText = GeneralHelper.GetTranslatedString(145);

    Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
    Write(ToStringHelper.ToStringWithCulture(colNameText));
    Write(ToStringHelper.ToStringWithCulture(SortName));
    Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
    Write(ToStringHelper.ToStringWithCulture(colCountText));
    Write(ToStringHelper.ToStringWithCulture(SortCount));
    Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
    Write(ToStringHelper.ToStringWithCulture(colFormedText));
    Write(ToStringHelper.ToStringWithCulture(SortFormed));
    Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
    Write(ToStringHelper.ToStringWithCulture(colDisbandedText));
    Write(ToStringHelper.ToStringWithCulture(SortDisbanded));
    Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteArtistDetailTableHeadNoFav(string tplPath)
{
   
string colNameText = GeneralHelper.GetTranslatedString(17);
string colCountText = GeneralHelper.GetTranslatedString(205);
string colFormedText = GeneralHelper.GetTranslatedString(144);
string colDisbandedText = GeneralHelper.GetTranslatedString(145);

    Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
    Write(ToStringHelper.ToStringWithCulture(colNameText));
    Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(colCountText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(colFormedText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(colDisbandedText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailTableHead(string tplPath)
{
   
string colTitleText = GeneralHelper.GetTranslatedString(5);
string colArtistText = GeneralHelper.GetTranslatedString(6);
string colReleaseTypeText = GeneralHelper.GetTranslatedString(97);
string colTracksText = GeneralHelper.GetTranslatedString(205);
string colReleaseYearText = GeneralHelper.GetTranslatedString(284);
string colRatingText = GeneralHelper.GetTranslatedString(91);

    Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    Write(ToStringHelper.ToStringWithCulture(colTitleText));
    Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
    Write(ToStringHelper.ToStringWithCulture(colArtistText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    Write(ToStringHelper.ToStringWithCulture(colReleaseTypeText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(colTracksText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(colReleaseYearText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    Write(ToStringHelper.ToStringWithCulture(colRatingText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
{
string colTitleText = GeneralHelper.GetTranslatedString(5);
string colArtistText = GeneralHelper.GetTranslatedString(6);
string colReleaseTypeText = GeneralHelper.GetTranslatedString(97);
string colTracksText = GeneralHelper.GetTranslatedString(205);
string colReleaseYearText = GeneralHelper.GetTranslatedString(284);
string colRatingText = GeneralHelper.GetTranslatedString(91);

    Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    Write(ToStringHelper.ToStringWithCulture(colTitleText));
    Write(ToStringHelper.ToStringWithCulture(sortName));
    Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    Write(ToStringHelper.ToStringWithCulture(colArtistText));
    Write(ToStringHelper.ToStringWithCulture(sortArtist));
    Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    Write(ToStringHelper.ToStringWithCulture(colReleaseTypeText));
    Write(ToStringHelper.ToStringWithCulture(sortReleaseType));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    Write(ToStringHelper.ToStringWithCulture(colTracksText));
    Write(ToStringHelper.ToStringWithCulture(sortItems));
    Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    Write(ToStringHelper.ToStringWithCulture(colReleaseYearText));
    Write(ToStringHelper.ToStringWithCulture(sortYear));
    Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
    Write(ToStringHelper.ToStringWithCulture(colRatingText));
    Write(ToStringHelper.ToStringWithCulture(sortRating));
    Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
{
   
string colTitleText = GeneralHelper.GetTranslatedString(5);
string colArtistText = GeneralHelper.GetTranslatedString(6);
string colReleaseTypeText = GeneralHelper.GetTranslatedString(97);
string colTracksText = GeneralHelper.GetTranslatedString(205);
string colReleaseYearText = GeneralHelper.GetTranslatedString(284);
string colRatingText = GeneralHelper.GetTranslatedString(91);

    Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
    Write(ToStringHelper.ToStringWithCulture(colTitleText));
    Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
    Write(ToStringHelper.ToStringWithCulture(colArtistText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    Write(ToStringHelper.ToStringWithCulture(colReleaseTypeText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(colTracksText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(colReleaseYearText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
    Write(ToStringHelper.ToStringWithCulture(colRatingText));
    Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
{
   
string typeString = GeneralHelper.GetReleaseTypeText(releaseType);
string yearString = GeneralHelper.GetYearLink(releaseYear);

string favSpan = "&nbsp;";
if(isFavourite)
    favSpan = "<div class=\"favourite\"></div>";

    Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
    Write(ToStringHelper.ToStringWithCulture(favSpan));
    Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
    Write(ToStringHelper.ToStringWithCulture(albumId));
    Write("')\">");
    Write(HtmlText(albumName));
    Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
    Write(HtmlText(albumArtist));
    Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
    Write(HtmlText(albumArtist));
    Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
    Write(ToStringHelper.ToStringWithCulture(typeString));
    Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(totalItems));
    Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(yearString));
    Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\images/rating");
    Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
    Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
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

    Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
    Write(ToStringHelper.ToStringWithCulture(albumId));
    Write("')\">");
    Write(HtmlText(albumName));
    Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
    Write(HtmlText(albumArtist));
    Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
    Write(HtmlText(albumArtist));
    Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
    Write(ToStringHelper.ToStringWithCulture(typeString));
    Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(totalItems));
    Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(yearString));
    Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
    Write(ToStringHelper.ToStringWithCulture(tplPath));
    Write("\\images/rating");
    Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
    Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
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

string favSpan = "&nbsp;";
if(isFavourite)
    favSpan = "<div class=\"favourite\"></div>";

    Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
    Write(ToStringHelper.ToStringWithCulture(favSpan));
    Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
    Write(ToStringHelper.ToStringWithCulture(artistId));
    Write("');\">");
    Write(HtmlText(artistName));
    Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(totalItems));
    Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
    Write(HtmlText(country));
    Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
    Write(HtmlText(country));
    Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(formedString));
    Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(disbandedString));
    Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
    Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
    Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
{
    WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
   
string formedString = GeneralHelper.GetYearLink(formed);
string disbandedString = GeneralHelper.GetYearLink(disbanded);

string favSpan = "&nbsp;";
if(isFavourite)
    favSpan = "<div class=\"favourite\"></div>";

    Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
    Write(ToStringHelper.ToStringWithCulture(favSpan));
    Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
    Write(ToStringHelper.ToStringWithCulture(artistId));
    Write("');\">");
    Write(HtmlText(artistName));
    Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(totalItems));
    Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(formedString));
    Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(disbandedString));
    Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
    Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
    Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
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

    Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
    Write(ToStringHelper.ToStringWithCulture(artistId));
    Write("');\">");
    Write(HtmlText(artistName));
    Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(totalItems));
    Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(formedString));
    Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
    Write(ToStringHelper.ToStringWithCulture(disbandedString));
    Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
    Write("</td>\r\n\t\t\t\t\t\t\t<td>");
    Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
    Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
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

    private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem> Albums
    {
        get
        {
            return this._AlbumsField;
        }
    }

    private RenbeZo.Helium.DB.Data.PagingHelper Pager
    {
        get
        {
            return this._PagerField;
        }
    }

    private System.Collections.Generic.List<string> Abbrevations
    {
        get
        {
            return this._AbbrevationsField;
        }
    }

    private string SortName
    {
        get
        {
            return this._SortNameField;
        }
    }

    private string SortArtist
    {
        get
        {
            return this._SortArtistField;
        }
    }

    private string SortYear
    {
        get
        {
            return this._SortYearField;
        }
    }

    private string SortRating
    {
        get
        {
            return this._SortRatingField;
        }
    }

    private string SortReleaseType
    {
        get
        {
            return this._SortReleaseTypeField;
        }
    }

    private string SortLength
    {
        get
        {
            return this._SortLengthField;
        }
    }

    private string SortItems
    {
        get
        {
            return this._SortItemsField;
        }
    }


public virtual void Initialize()
{
    if(!this.Errors.HasErrors)
    {
        bool _AlbumsValueAcquired = false;
        if(this.Session.ContainsKey("Albums"))
        {
            if((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>).IsAssignableFrom(this.Session["Albums"].GetType()) == false))
            {
                this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>\' of th" +
                        "e parameter \'Albums\' did not match the type of the data passed to the template.");
            }
            else
            {
                this._AlbumsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>)(this.Session["Albums"]));
                _AlbumsValueAcquired = true;
            }
        }
        if((_AlbumsValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Albums");
            if((data != null))
            {
                if((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>\' of th" +
                            "e parameter \'Albums\' did not match the type of the data passed to the template.");
                }
                else
                {
                    this._AlbumsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>)(data));
                }
            }
        }
        bool _PagerValueAcquired = false;
        if(this.Session.ContainsKey("Pager"))
        {
            if((typeof(RenbeZo.Helium.DB.Data.PagingHelper).IsAssignableFrom(this.Session["Pager"].GetType()) == false))
            {
                this.Error("The type \'RenbeZo.Helium.DB.Data.PagingHelper\' of the parameter \'Pager\' did not match " +
                        "the type of the data passed to the template.");
            }
            else
            {
                this._PagerField = ((RenbeZo.Helium.DB.Data.PagingHelper)(this.Session["Pager"]));
                _PagerValueAcquired = true;
            }
        }
        if((_PagerValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Pager");
            if((data != null))
            {
                if((typeof(RenbeZo.Helium.DB.Data.PagingHelper).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'RenbeZo.Helium.DB.Data.PagingHelper\' of the parameter \'Pager\' did not match " +
                            "the type of the data passed to the template.");
                }
                else
                {
                    this._PagerField = ((RenbeZo.Helium.DB.Data.PagingHelper)(data));
                }
            }
        }
        bool _AbbrevationsValueAcquired = false;
        if(this.Session.ContainsKey("Abbrevations"))
        {
            if((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(this.Session["Abbrevations"].GetType()) == false))
            {
                this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Abbrevations\' did no" +
                        "t match the type of the data passed to the template.");
            }
            else
            {
                this._AbbrevationsField = ((System.Collections.Generic.List<string>)(this.Session["Abbrevations"]));
                _AbbrevationsValueAcquired = true;
            }
        }
        if((_AbbrevationsValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Abbrevations");
            if((data != null))
            {
                if((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Abbrevations\' did no" +
                            "t match the type of the data passed to the template.");
                }
                else
                {
                    this._AbbrevationsField = ((System.Collections.Generic.List<string>)(data));
                }
            }
        }
        bool _SortNameValueAcquired = false;
        if(this.Session.ContainsKey("SortName"))
        {
            if((typeof(string).IsAssignableFrom(this.Session["SortName"].GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type of the data passed " +
                        "to the template.");
            }
            else
            {
                this._SortNameField = ((string)(this.Session["SortName"]));
                _SortNameValueAcquired = true;
            }
        }
        if((_SortNameValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortName");
            if((data != null))
            {
                if((typeof(string).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type of the data passed " +
                            "to the template.");
                }
                else
                {
                    this._SortNameField = ((string)(data));
                }
            }
        }
        bool _SortArtistValueAcquired = false;
        if(this.Session.ContainsKey("SortArtist"))
        {
            if((typeof(string).IsAssignableFrom(this.Session["SortArtist"].GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'SortArtist\' did not match the type of the data pass" +
                        "ed to the template.");
            }
            else
            {
                this._SortArtistField = ((string)(this.Session["SortArtist"]));
                _SortArtistValueAcquired = true;
            }
        }
        if((_SortArtistValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortArtist");
            if((data != null))
            {
                if((typeof(string).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'SortArtist\' did not match the type of the data pass" +
                            "ed to the template.");
                }
                else
                {
                    this._SortArtistField = ((string)(data));
                }
            }
        }
        bool _SortYearValueAcquired = false;
        if(this.Session.ContainsKey("SortYear"))
        {
            if((typeof(string).IsAssignableFrom(this.Session["SortYear"].GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'SortYear\' did not match the type of the data passed t" +
                        "o the template.");
            }
            else
            {
                this._SortYearField = ((string)(this.Session["SortYear"]));
                _SortYearValueAcquired = true;
            }
        }
        if((_SortYearValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortYear");
            if((data != null))
            {
                if((typeof(string).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'SortYear\' did not match the type of the data passed t" +
                            "o the template.");
                }
                else
                {
                    this._SortYearField = ((string)(data));
                }
            }
        }
        bool _SortRatingValueAcquired = false;
        if(this.Session.ContainsKey("SortRating"))
        {
            if((typeof(string).IsAssignableFrom(this.Session["SortRating"].GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'SortRating\' did not match the type of the data pass" +
                        "ed to the template.");
            }
            else
            {
                this._SortRatingField = ((string)(this.Session["SortRating"]));
                _SortRatingValueAcquired = true;
            }
        }
        if((_SortRatingValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortRating");
            if((data != null))
            {
                if((typeof(string).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'SortRating\' did not match the type of the data pass" +
                            "ed to the template.");
                }
                else
                {
                    this._SortRatingField = ((string)(data));
                }
            }
        }
        bool _SortReleaseTypeValueAcquired = false;
        if(this.Session.ContainsKey("SortReleaseType"))
        {
            if((typeof(string).IsAssignableFrom(this.Session["SortReleaseType"].GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'SortReleaseType\' did not match the type of the data" +
                        " passed to the template.");
            }
            else
            {
                this._SortReleaseTypeField = ((string)(this.Session["SortReleaseType"]));
                _SortReleaseTypeValueAcquired = true;
            }
        }
        if((_SortReleaseTypeValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortReleaseType");
            if((data != null))
            {
                if((typeof(string).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'SortReleaseType\' did not match the type of the data" +
                            " passed to the template.");
                }
                else
                {
                    this._SortReleaseTypeField = ((string)(data));
                }
            }
        }
        bool _SortLengthValueAcquired = false;
        if(this.Session.ContainsKey("SortLength"))
        {
            if((typeof(string).IsAssignableFrom(this.Session["SortLength"].GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'SortLength\' did not match the type of the data passe" +
                        "d to the template.");
            }
            else
            {
                this._SortLengthField = ((string)(this.Session["SortLength"]));
                _SortLengthValueAcquired = true;
            }
        }
        if((_SortLengthValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortLength");
            if((data != null))
            {
                if((typeof(string).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'SortLength\' did not match the type of the data passe" +
                            "d to the template.");
                }
                else
                {
                    this._SortLengthField = ((string)(data));
                }
            }
        }
        bool _SortItemsValueAcquired = false;
        if(this.Session.ContainsKey("SortItems"))
        {
            if((typeof(string).IsAssignableFrom(this.Session["SortItems"].GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'SortItems\' did not match the type of the data passed" +
                        " to the template.");
            }
            else
            {
                this._SortItemsField = ((string)(this.Session["SortItems"]));
                _SortItemsValueAcquired = true;
            }
        }
        if((_SortItemsValueAcquired == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortItems");
            if((data != null))
            {
                if((typeof(string).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'SortItems\' did not match the type of the data passed" +
                            " to the template.");
                }
                else
                {
                    this._SortItemsField = ((string)(data));
                }
            }
        }
    }
}
    }
}
