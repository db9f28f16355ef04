using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Text;
using Imploded.APIs.APIBase.Audio;
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB;

namespace RenbeZo.Helium.DB.PageTemplates
{
    /// <summary>
    /// Class to produce the output file.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBOnlineArtistPage : BSMIBOnlineArtistPageBase
    {
        private string _ArtistNameField;
        private string _BiographyField;
        private string _PictureField;
        private int _YearFormedField;
        private string _PlaceFormedField;
        private List<ReleaseItem7Digital> _ReleaseListField;

        public virtual string TransformText()
        {
            Write("\r\n");
            Write("\r\n");
            Write("\r\n");
            Write("\r\n");
            Write("\r\n");
            Write("\r\n");
            Write("\r\n \r\n");
            Write("\r\n");
            string templatePath = GeneralHelper.TemplatePath;
            PageHeadEx(templatePath, "fullwidth", "Online Artist Page");
            WriteNavigation();
            Write(" \r\n    <div class=\"main\">\r\n        <div class=\"container-fluid\">\r\n\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(ArtistName)));
            Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\" style=\"height: 190px;\">\r\n\t\t\t\t<div class=\"header-container span12\">   \r\n\t\t\t\t\t<div class=\"inner-container\"> \r\n\t\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t\t<div class=\"span2\"> \r\n\t\t\t\t\t\t\t\t<img src=\"");
            Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(Picture)));
            Write("\" style=\"margin-bottom: 10px;\" class=\"thumbnail\"/>\r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t<div class=\"span10\">\r\n\t\t\t\t\t\t\t\t<h1>");
            Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(ArtistName)));
            Write("</h1>\r\n\r\n\t\t\t\t\t\t\t\t<div class=\"main-info-container\">\r\n\t\t\t\t\t\t\t\t\t");
            if (YearFormed > 0)
            {
                Write("\t\t\t\t\t\t\t\t\t\t<b>Formed year: </b>");
                Write(ToStringHelper.ToStringWithCulture(YearFormed));
                Write("<br/>\r\n\t\t\t\t\t\t\t\t\t");
            }
            Write("\t\t\t\t\t\t\t\t\t");
            if (!string.IsNullOrEmpty(PlaceFormed))
            {
                Write("\t\t\t\t\t\t\t\t\t\t<b>Formed in: </b>");
                Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(PlaceFormed)));
                Write("<br/>\r\n\t\t\t\t\t\t\t\t\t");
            }
            Write("\t\t\t\t\t\t\t\t\t");
            Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(Biography)));
            Write("\r\n\t\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<h2>Releases</h2>\r\n\t\t\t\t\t<ul class=\"thumbnails\">\r\n\t\t\t\t\t");
            foreach (ReleaseItem7Digital release in ReleaseList)
            {
                WriteOnlineAlbumFluid(templatePath, release);
            }
            Write("\t\t\t\t\t</ul>    \r\n\r\n\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n\r\n");
            PageFooter();
            return GenerationEnvironment.ToString();
        }

        protected void GetTranslatedString(int index)
        {
            Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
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
            {
                bodyTag = "<body>";
            }
            else
            {
                bodyTag = string.Format("<body id=\"{0}\">", bodyID);
            }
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
            {
                bodyTag = "<body class=\"no-min-width\">";
            }
            else
            {
                bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
            }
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

        private static string JsStringContent(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value ?? string.Empty)
            {
                if (c < 128 && char.IsLetterOrDigit(c))
                    sb.Append(c);
                else
                    sb.AppendFormat("\\u{0:x4}", (int)c);
            }
            return sb.ToString();
        }

        protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
        {
            string yearCell = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
            if (track.Year <= 0)
            {
                yearCell = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
            }
            string rowClass = "";
            if (activeTrackId == track.DetailID)
            {
                rowClass = "ActiveTrackRow";
            }
            Write(" \r\n\t<tr id=\"");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" class=\"");
            Write(ToStringHelper.ToStringWithCulture(rowClass));
            Write("\">   \r\n\t<td>");
            Write(ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            Write("</td>\r\n\t");
            if (showFavourite)
            {
                Write("\t<td class=\"favourite\">");
                Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
                Write("</td>\r\n\t");
            }
            Write("\t<td>");
            Write(ToStringHelper.ToStringWithCulture(artString));
            Write("</td>\r\n\t<td><a title=\"");
            Write(ToStringHelper.ToStringWithCulture(track.TitleString));
            Write("\" href=\"did_");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(track.TitleString));
            Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            Write(ToStringHelper.ToStringWithCulture(yearCell));
            Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images\\rating");
            Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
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
            if (includeDiscover)
            {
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
            string rowClass = "";
            if (activeTrackId == track.DetailID)
            {
                rowClass = "ActiveTrackRow";
            }
            Write("\t<tr id=\"");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" class=\"");
            Write(ToStringHelper.ToStringWithCulture(rowClass));
            Write("\">\r\n\t\t<td class=\"favourite\">");
            Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
            Write("</td>\r\n\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(artString));
            Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            Write(ToStringHelper.ToStringWithCulture(track.TitleString));
            Write("\" href=\"did_");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(track.TitleString));
            Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(track.SongLength));
            Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images\\rating");
            Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            Write(".png\"/></td>\r\n\t</tr>\r\n");
        }

        protected void WriteFavouriteIcon(bool isFavourite)
        {
            string icon = "&nbsp;";
            if (isFavourite)
            {
                icon = "<div class=\"favourite\"></div>";
            }
            Write(" \r\n\t");
            Write(ToStringHelper.ToStringWithCulture(icon));
            Write("\r\n");
        }

        protected void WriteReleaseType(int value)
        {
            string releaseTypeText = GeneralHelper.GetReleaseTypeText(value);
            Write(" \r\n\t");
            Write(ToStringHelper.ToStringWithCulture(releaseTypeText));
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
            string letterClass;
            if (PageCount > 0)
            {
                Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
                if (Filter == "")
                {
                    letterClass = " class=\"span2 active\"";
                }
                else
                {
                    letterClass = " class=\"span2\"";
                }
                Write("\t\t\t\t\t<li");
                Write(ToStringHelper.ToStringWithCulture(letterClass));
                Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbumDetailsEx(0, ");
                Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
                Write(");\">*</a></li>\r\n\t\t\t\t\t");
                foreach (string letter in Letters)
                {
                    if (letter == Filter)
                    {
                        letterClass = " class=\"span2 active\"";
                    }
                    else
                    {
                        letterClass = " class=\"span2\"";
                    }
                    Write("\t\t\t\t\t<li");
                    Write(ToStringHelper.ToStringWithCulture(letterClass));
                    Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
                    Write(ToStringHelper.ToStringWithCulture(letter));
                    Write("'); window.external.ShowAlbumDetailsEx(0, ");
                    Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
                    Write(");\">");
                    Write(ToStringHelper.ToStringWithCulture(letter));
                    Write("</a></li>\r\n\t\t\t\t\t");
                }
                Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            }
            Write("\r\n\t\t");
            string typeClass;
            if (ReleaseTypes != null)
            {
                Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
                foreach (NameIDClass releaseType in ReleaseTypes)
                {
                    typeClass = string.Empty;
                    if (releaseType.ID == ReleaseTypeFilter)
                    {
                        typeClass = "active";
                    }
                    Write("\t\t\t<li class=\"");
                    Write(ToStringHelper.ToStringWithCulture(typeClass));
                    Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
                    Write(ToStringHelper.ToStringWithCulture(releaseType.ID));
                    Write(");\">");
                    Write(ToStringHelper.ToStringWithCulture(releaseType.Name));
                    Write("</a></li>\r\n\t\t\t");
                }
                Write("\t\t</ul>\r\n\t\t");
            }
            Write("    </div>\r\n");
        }

        protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
        {
            WriteNavigation();
        }

        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
            string favouriteClass = "favourite";
            if (!IsFavourite)
            {
                favouriteClass = "favourite hidden";
            }
            string itemsText = GeneralHelper.GetTranslatedString(191);
            int downsizedRating = GeneralHelper.DownsizeRating(Rating);
            string ratingClass = "ratingcontainer";
            if (!IsFavourite && downsizedRating == 0)
            {
                ratingClass = " ratingcontainer-hidden";
            }
            Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            Write(ToStringHelper.ToStringWithCulture(ArtistName));
            Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
            Write(ToStringHelper.ToStringWithCulture(ArtistId));
            Write("');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            Write(ToStringHelper.ToStringWithCulture(PictureFilename));
            Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            Write(ToStringHelper.ToStringWithCulture(ratingClass));
            Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(ToStringHelper.ToStringWithCulture(downsizedRating));
            Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            Write(ToStringHelper.ToStringWithCulture(favouriteClass));
            Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            Write(ToStringHelper.ToStringWithCulture(ArtistName));
            Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
            Write(ToStringHelper.ToStringWithCulture(ArtistId));
            Write("');\">");
            Write(ToStringHelper.ToStringWithCulture(ArtistName));
            Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            Write(ToStringHelper.ToStringWithCulture(TotalItems));
            Write(" ");
            Write(ToStringHelper.ToStringWithCulture(itemsText));
            Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(ArtistId));
            Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
            string favouriteClass = "favourite";
            if (!IsFavourite)
            {
                favouriteClass = "favourite hidden";
            }
            string itemsText = GeneralHelper.GetTranslatedString(191);
            int downsizedRating = GeneralHelper.DownsizeRating(Rating);
            string ratingClass = "ratingcontainer";
            if (!IsFavourite && downsizedRating == 0)
            {
                ratingClass = " ratingcontainer-hidden";
            }
            Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
            Write(ToStringHelper.ToStringWithCulture(PictureFilename));
            Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            Write(ToStringHelper.ToStringWithCulture(ratingClass));
            Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(ToStringHelper.ToStringWithCulture(downsizedRating));
            Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            Write(ToStringHelper.ToStringWithCulture(favouriteClass));
            Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
            Write(ToStringHelper.ToStringWithCulture(ArtistName));
            Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            Write(ToStringHelper.ToStringWithCulture(TotalItems));
            Write(" ");
            Write(ToStringHelper.ToStringWithCulture(itemsText));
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

        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, DiscographyArtistItem item)
        {
            Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(item.Artist)));
            Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
            Write(JsStringContent(ToStringHelper.ToStringWithCulture(item.MBID)));
            Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(item.PictureFilename)));
            Write("\" alt=\"");
            Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(item.Artist)));
            Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
            Write(JsStringContent(ToStringHelper.ToStringWithCulture(item.MBID)));
            Write("'); \">");
            Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(item.Artist)));
            Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
        {
            string favouriteClass = "favourite";
            if (!item.IsFavourite)
            {
                favouriteClass = "favourite hidden";
            }
            int downsizedRating = GeneralHelper.DownsizeRating(item.Rating);
            string ratingClass = "ratingcontainer";
            if (!item.IsFavourite && downsizedRating == 0)
            {
                ratingClass = " ratingcontainer-hidden";
            }
            Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(item.Artist));
            Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            Write(ToStringHelper.ToStringWithCulture(item.Artist));
            Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            Write(ToStringHelper.ToStringWithCulture(item.Artist));
            Write("\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PictureFilename));
            Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            Write(ToStringHelper.ToStringWithCulture(ratingClass));
            Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(ToStringHelper.ToStringWithCulture(downsizedRating));
            Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            Write(ToStringHelper.ToStringWithCulture(favouriteClass));
            Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(item.Artist));
            Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            Write(ToStringHelper.ToStringWithCulture(item.Artist));
            Write("\">");
            Write(ToStringHelper.ToStringWithCulture(item.Artist));
            Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(item.Artist));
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
            string favouriteClass = "favourite";
            if (!IsFavourite)
            {
                favouriteClass = "favourite hidden";
            }
            int downsizedRating = GeneralHelper.DownsizeRating(Rating);
            string ratingClass = "ratingcontainer";
            if (!IsFavourite && downsizedRating == 0)
            {
                ratingClass = " ratingcontainer-hidden";
            }
            Write("\t\t\t\t\t<li class=\"");
            Write(ToStringHelper.ToStringWithCulture(spanClass));
            Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            Write(ToStringHelper.ToStringWithCulture(AlbumName));
            Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            Write(ToStringHelper.ToStringWithCulture(AlbumId));
            Write("')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            Write(ToStringHelper.ToStringWithCulture(PictureFilename));
            Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            Write(ToStringHelper.ToStringWithCulture(ratingClass));
            Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(ToStringHelper.ToStringWithCulture(downsizedRating));
            Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            Write(ToStringHelper.ToStringWithCulture(favouriteClass));
            Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            if (writeArtist)
            {
                Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            }
            else
            {
                Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");
            }
            Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            Write(ToStringHelper.ToStringWithCulture(AlbumName));
            Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            Write(ToStringHelper.ToStringWithCulture(AlbumId));
            Write("')\">");
            Write(ToStringHelper.ToStringWithCulture(AlbumName));
            Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            if (writeArtist)
            {
                Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
                Write(ToStringHelper.ToStringWithCulture(AlbumArtist));
                Write("\" href=\"#\" id=\"");
                Write(ToStringHelper.ToStringWithCulture(AlbumArtist));
                Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
                Write(ToStringHelper.ToStringWithCulture(AlbumArtist));
                Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            }
            Write(" \r\n\t\t\t\t\t\t\t\t");
            if (ReleaseYear > 0)
            {
                Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear('");
                Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
                Write("'); \">");
                Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
                Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            }
            else
            {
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

        protected void WriteOnlineAlbumFluid(string tplPath, ReleaseItem7Digital item)
        {
            Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(item.AlbumName)));
            Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
            Write(JsStringContent(ToStringHelper.ToStringWithCulture(item.id)));
            Write("'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(item.AlbumName)));
            Write("\" src=\"");
            Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(item.PictureFilename)));
            Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(item.AlbumName)));
            Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
            Write(JsStringContent(ToStringHelper.ToStringWithCulture(item.id)));
            Write("'); \">");
            Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(item.AlbumName)));
            Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(item.Year)));
            Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            Write(ToStringHelper.ToStringWithCulture(item.TotalTracks));
            Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }

        protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
        {
            string itemsText = GeneralHelper.GetTranslatedString(316);
            Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PublisherName));
            Write("\" href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PublisherID));
            Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PublisherName));
            Write("\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PictureFilename));
            Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PublisherName));
            Write("\" href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PublisherID));
            Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(item.PublisherName));
            Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            Write(ToStringHelper.ToStringWithCulture(item.Count));
            Write(" ");
            Write(ToStringHelper.ToStringWithCulture(itemsText));
            Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PublisherName));
            Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }

        protected void TestMethodFluid()
        {
            Write("\t<h2>test</h2>\r\n");
        }

        protected void WriteArtistDetailTableHead(string tplPath)
        {
            string nameHeader = GeneralHelper.GetTranslatedString(17);
            string itemsHeader = GeneralHelper.GetTranslatedString(205);
            string formedHeader = GeneralHelper.GetTranslatedString(144);
            string disbandedHeader = GeneralHelper.GetTranslatedString(145);
            Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(nameHeader));
            Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(itemsHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(formedHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(disbandedHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
        {
            string nameHeader = GeneralHelper.GetTranslatedString(17);
            string itemsHeader = GeneralHelper.GetTranslatedString(205);
            string formedHeader = GeneralHelper.GetTranslatedString(144);
            string disbandedHeader = GeneralHelper.GetTranslatedString(145);
            Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(nameHeader));
            Write(ToStringHelper.ToStringWithCulture(SortName));
            Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(itemsHeader));
            Write(ToStringHelper.ToStringWithCulture(SortCount));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(formedHeader));
            Write(ToStringHelper.ToStringWithCulture(SortFormed));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(disbandedHeader));
            Write(ToStringHelper.ToStringWithCulture(SortDisbanded));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteArtistDetailTableHeadNoFav(string tplPath)
        {
            string nameHeader = GeneralHelper.GetTranslatedString(17);
            string itemsHeader = GeneralHelper.GetTranslatedString(205);
            string formedHeader = GeneralHelper.GetTranslatedString(144);
            string disbandedHeader = GeneralHelper.GetTranslatedString(145);
            Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(nameHeader));
            Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(itemsHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(formedHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(disbandedHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteAlbumDetailTableHead(string tplPath)
        {
            string nameHeader = GeneralHelper.GetTranslatedString(5);
            string artistHeader = GeneralHelper.GetTranslatedString(6);
            string releaseTypeHeader = GeneralHelper.GetTranslatedString(97);
            string itemsHeader = GeneralHelper.GetTranslatedString(205);
            string yearHeader = GeneralHelper.GetTranslatedString(284);
            string ratingHeader = GeneralHelper.GetTranslatedString(91);
            Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(nameHeader));
            Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(artistHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(releaseTypeHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(itemsHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(yearHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(ratingHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
        {
            string nameHeader = GeneralHelper.GetTranslatedString(5);
            string artistHeader = GeneralHelper.GetTranslatedString(6);
            string releaseTypeHeader = GeneralHelper.GetTranslatedString(97);
            string itemsHeader = GeneralHelper.GetTranslatedString(205);
            string yearHeader = GeneralHelper.GetTranslatedString(284);
            string ratingHeader = GeneralHelper.GetTranslatedString(91);
            Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(nameHeader));
            Write(ToStringHelper.ToStringWithCulture(sortName));
            Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(artistHeader));
            Write(ToStringHelper.ToStringWithCulture(sortArtist));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(releaseTypeHeader));
            Write(ToStringHelper.ToStringWithCulture(sortReleaseType));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(itemsHeader));
            Write(ToStringHelper.ToStringWithCulture(sortItems));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(yearHeader));
            Write(ToStringHelper.ToStringWithCulture(sortYear));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(ratingHeader));
            Write(ToStringHelper.ToStringWithCulture(sortRating));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
        {
            string nameHeader = GeneralHelper.GetTranslatedString(5);
            string artistHeader = GeneralHelper.GetTranslatedString(6);
            string releaseTypeHeader = GeneralHelper.GetTranslatedString(97);
            string itemsHeader = GeneralHelper.GetTranslatedString(205);
            string yearHeader = GeneralHelper.GetTranslatedString(284);
            string ratingHeader = GeneralHelper.GetTranslatedString(91);
            Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(nameHeader));
            Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(artistHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(releaseTypeHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(itemsHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(yearHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(ratingHeader));
            Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
        {
            string releaseTypeText = GeneralHelper.GetReleaseTypeText(releaseType);
            string yearLink = GeneralHelper.GetYearLink(releaseYear);
            string favouriteCell = "&nbsp;";
            if (isFavourite)
            {
                favouriteCell = "<div class=\"favourite\"></div>";
            }
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            Write(ToStringHelper.ToStringWithCulture(favouriteCell));
            Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
            Write(ToStringHelper.ToStringWithCulture(albumId));
            Write("')\">");
            Write(ToStringHelper.ToStringWithCulture(albumName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(albumArtist));
            Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(albumArtist));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(releaseTypeText));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(yearLink));
            Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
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
            string releaseTypeText = GeneralHelper.GetReleaseTypeText(releaseType);
            string yearLink = GeneralHelper.GetYearLink(releaseYear);
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
            Write(ToStringHelper.ToStringWithCulture(albumId));
            Write("')\">");
            Write(ToStringHelper.ToStringWithCulture(albumName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(albumArtist));
            Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(albumArtist));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(releaseTypeText));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(yearLink));
            Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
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
            string formedLink = GeneralHelper.GetYearLink(formed);
            string disbandedLink = GeneralHelper.GetYearLink(disbanded);
            string favouriteCell = "&nbsp;";
            if (isFavourite)
            {
                favouriteCell = "<div class=\"favourite\"></div>";
            }
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            Write(ToStringHelper.ToStringWithCulture(favouriteCell));
            Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            Write(ToStringHelper.ToStringWithCulture(artistId));
            Write("');\">");
            Write(ToStringHelper.ToStringWithCulture(artistName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(country));
            Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(country));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(formedLink));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(disbandedLink));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
        {
            WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
            string formedLink = GeneralHelper.GetYearLink(formed);
            string disbandedLink = GeneralHelper.GetYearLink(disbanded);
            string favouriteCell = "&nbsp;";
            if (isFavourite)
            {
                favouriteCell = "<div class=\"favourite\"></div>";
            }
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            Write(ToStringHelper.ToStringWithCulture(favouriteCell));
            Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            Write(ToStringHelper.ToStringWithCulture(artistId));
            Write("');\">");
            Write(ToStringHelper.ToStringWithCulture(artistName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(formedLink));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(disbandedLink));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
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
            string formedLink = GeneralHelper.GetYearLink(formed);
            string disbandedLink = GeneralHelper.GetYearLink(disbanded);
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            Write(ToStringHelper.ToStringWithCulture(artistId));
            Write("');\">");
            Write(ToStringHelper.ToStringWithCulture(artistName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(formedLink));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(disbandedLink));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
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

        private string ArtistName
        {
            get { return _ArtistNameField; }
        }

        private string Biography
        {
            get { return _BiographyField; }
        }

        private string Picture
        {
            get { return _PictureField; }
        }

        private int YearFormed
        {
            get { return _YearFormedField; }
        }

        private string PlaceFormed
        {
            get { return _PlaceFormedField; }
        }

        private List<ReleaseItem7Digital> ReleaseList
        {
            get { return _ReleaseListField; }
        }

        public virtual void Initialize()
        {
            if (!Errors.HasErrors)
            {
                LoadParameter("ArtistName", "System.String", ref _ArtistNameField);
                LoadParameter("Biography", "System.String", ref _BiographyField);
                LoadParameter("Picture", "System.String", ref _PictureField);
                LoadParameter("YearFormed", "System.Int32", ref _YearFormedField);
                LoadParameter("PlaceFormed", "System.String", ref _PlaceFormedField);
                LoadParameter("ReleaseList", "System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.ReleaseItem7Digital>", ref _ReleaseListField);
            }
        }

        private void LoadParameter<T>(string name, string typeName, ref T field)
        {
            bool found = false;
            if (Session.ContainsKey(name))
            {
                if (!typeof(T).IsAssignableFrom(Session[name].GetType()))
                {
                    Error("The type '" + typeName + "' of the parameter '" + name + "' did not match the type of the data passed to the template.");
                }
                else
                {
                    field = (T)Session[name];
                    found = true;
                }
            }
            if (!found)
            {
                object data = CallContext.LogicalGetData(name);
                if (data != null)
                {
                    if (!typeof(T).IsAssignableFrom(data.GetType()))
                    {
                        Error("The type '" + typeName + "' of the parameter '" + name + "' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        field = (T)data;
                    }
                }
            }
        }

        public BSMIBOnlineArtistPage()
        {
        }
    }
}
